/*
 * Declares the XML shape of the north duplicate settings. DuplicateNorth holds flags, power
 * limits, intervals, broadcast text and three wrapped arrays: heroes, and the accept and invite
 * lists of CfFriend. CfFriend is the entry type for those friend lists and is reused by
 * DuplicateSouth. Its ToString override is the only behaviour in the file; every other member is a
 * field-backed property that XmlSerializer fills. Flags and their numbers, such as Join with
 * JoinPowerLimit or Retry with RetryTimes, are serialized independently, so a limit can be set
 * while its flag is false.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
	public class DuplicateNorth
	{
		private bool isDuplicateNorth;
		private CfHero[] duplicateNorthHeroList;
		private bool isJoin;
		private int joinPowerLimit;
		private bool isAccept;
		private bool isAcceptTimeLimit;
		private int acceptTimeLimit;
		private bool isCreate;
		private int createPowerLimit;
		private bool isNotJoin;
		private int inviteInterval;
		private bool isBroadCast;
		private string broadCastContent;
		private int broadCastInterval;
		private int broadCastType;
		private bool isRetry;
		private int retryTimes;
		private int joinNum;
		private bool isCreateTimeLimit;
		private int createTimeLimit;
		private CfFriend[] acceptFriendList;
		private CfFriend[] inviteFriendList;

		[XmlAttribute("DuplicateNorth")]
		public bool IsDuplicateNorth
		{
			get
			{
				return this.isDuplicateNorth;
			}
			set
			{
				this.isDuplicateNorth = value;
			}
		}
		[XmlArray("DuplicateNorthHero")]
		public CfHero[] DuplicateNorthHeroList
		{
			get
			{
				return this.duplicateNorthHeroList;
			}
			set
			{
				this.duplicateNorthHeroList = value;
			}
		}
		[XmlAttribute("Join")]
		public bool IsJoin
		{
			get
			{
				return this.isJoin;
			}
			set
			{
				this.isJoin = value;
			}
		}
		[XmlAttribute("JoinPowerLimit")]
		public int JoinPowerLimit
		{
			get
			{
				return this.joinPowerLimit;
			}
			set
			{
				this.joinPowerLimit = value;
			}
		}
		[XmlAttribute("Accept")]
		public bool IsAccept
		{
			get
			{
				return this.isAccept;
			}
			set
			{
				this.isAccept = value;
			}
		}
		/// <summary>
		/// This bool maps to the attribute AcceptTimeLimit, and the int AcceptTimeLimit property
		/// maps to AcceptTimeLimitMinutes. The property names and the XML names therefore do not
		/// pair up by name. Giving two members the same attribute name would make XmlSerializer
		/// fail when it builds the serializer.
		/// </summary>
		[XmlAttribute("AcceptTimeLimit")]
		public bool IsAcceptTimeLimit
		{
			get
			{
				return this.isAcceptTimeLimit;
			}
			set
			{
				this.isAcceptTimeLimit = value;
			}
		}
		[XmlAttribute("AcceptTimeLimitMinutes")]
		public int AcceptTimeLimit
		{
			get
			{
				return this.acceptTimeLimit;
			}
			set
			{
				this.acceptTimeLimit = value;
			}
		}
		[XmlAttribute("Create")]
		public bool IsCreate
		{
			get
			{
				return this.isCreate;
			}
			set
			{
				this.isCreate = value;
			}
		}
		[XmlAttribute("CreatePowerLimit")]
		public int CreatePowerLimit
		{
			get
			{
				return this.createPowerLimit;
			}
			set
			{
				this.createPowerLimit = value;
			}
		}
		[XmlAttribute("NotJoin")]
		public bool IsNotJoin
		{
			get
			{
				return this.isNotJoin;
			}
			set
			{
				this.isNotJoin = value;
			}
		}
		[XmlAttribute("InviteInterval")]
		public int InviteInterval
		{
			get
			{
				return this.inviteInterval;
			}
			set
			{
				this.inviteInterval = value;
			}
		}
		[XmlAttribute("BroadCast")]
		public bool IsBroadCast
		{
			get
			{
				return this.isBroadCast;
			}
			set
			{
				this.isBroadCast = value;
			}
		}
		/// <summary>
		/// Free text kept in an attribute. The serializer escapes quotes and angle brackets when it
		/// writes the file. A null value is left out of the output instead of being written as an
		/// empty attribute.
		/// </summary>
		[XmlAttribute("BroadCastContent")]
		public string BroadCastContent
		{
			get
			{
				return this.broadCastContent;
			}
			set
			{
				this.broadCastContent = value;
			}
		}
		[XmlAttribute("BroadCastInterval")]
		public int BroadCastInterval
		{
			get
			{
				return this.broadCastInterval;
			}
			set
			{
				this.broadCastInterval = value;
			}
		}
		[XmlAttribute("BroadCastType")]
		public int BroadCastType
		{
			get
			{
				return this.broadCastType;
			}
			set
			{
				this.broadCastType = value;
			}
		}
		/// <summary>
		/// Retry and RetryTimes are plain values with no link enforced here. For example,
		/// RetryTimes="5" with Retry="false" loads exactly as written.
		/// </summary>
		[XmlAttribute("Retry")]
		public bool IsRetry
		{
			get
			{
				return this.isRetry;
			}
			set
			{
				this.isRetry = value;
			}
		}
		[XmlAttribute("RetryTimes")]
		public int RetryTimes
		{
			get
			{
				return this.retryTimes;
			}
			set
			{
				this.retryTimes = value;
			}
		}
		[XmlAttribute("JoinNum")]
		public int JoinNum
		{
			get
			{
				return this.joinNum;
			}
			set
			{
				this.joinNum = value;
			}
		}
		[XmlAttribute("CreateTimeLimit")]
		public bool IsCreateTimeLimit
		{
			get
			{
				return this.isCreateTimeLimit;
			}
			set
			{
				this.isCreateTimeLimit = value;
			}
		}
		[XmlAttribute("CreateTimeLimitMinutes")]
		public int CreateTimeLimit
		{
			get
			{
				return this.createTimeLimit;
			}
			set
			{
				this.createTimeLimit = value;
			}
		}
		/// <summary>
		/// The wrapper element DuplicateNorthAcceptFriendList holds CfFriend children. An empty
		/// wrapper gives an empty array, and a missing wrapper leaves the property null.
		/// </summary>
		[XmlArray("DuplicateNorthAcceptFriendList")]
		public CfFriend[] AcceptFriendList
		{
			get
			{
				return this.acceptFriendList;
			}
			set
			{
				this.acceptFriendList = value;
			}
		}
		[XmlArray("DuplicateNorthInviteFriendList")]
		public CfFriend[] InviteFriendList
		{
			get
			{
				return this.inviteFriendList;
			}
			set
			{
				this.inviteFriendList = value;
			}
		}
	}
	/// <summary>
	/// A friend entry: Id comes from an attribute and Name from the element text, as in
	/// &lt;CfFriend Id="7"&gt;abc&lt;/CfFriend&gt;.
	/// </summary>
	public class CfFriend
	{
		private int id;
		private string name;

		[XmlAttribute("Id")]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		[XmlText]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		/// <summary>
		/// Returns only the name text, so a list control or string formatting that calls ToString
		/// shows the name and not the Id. It returns null while Name is unset.
		/// </summary>
		public override string ToString()
		{
			return this.name;
		}
	}
}

/*
 * Declares the XML shape of the south duplicate settings for XmlSerializer. The layout matches
 * DuplicateNorth, with two differences: a Level attribute takes the place of Retry and RetryTimes,
 * and the array wrapper names start with DuplicateSouth. Both friend lists reuse CfFriend. Nothing
 * here validates values, so a negative interval or a JoinNum of 0 loads unchanged and is passed on
 * as is.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
	public class DuplicateSouth
	{
		private bool isDuplicateSouth;
		private CfHero[] duplicateSouthHeroList;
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
		private int level;
		private int joinNum;
		private bool isCreateTimeLimit;
		private int createTimeLimit;
		private CfFriend[] acceptFriendList;
		private CfFriend[] inviteFriendList;

		[XmlAttribute("DuplicateSouth")]
		public bool IsDuplicateSouth
		{
			get
			{
				return this.isDuplicateSouth;
			}
			set
			{
				this.isDuplicateSouth = value;
			}
		}
		/// <summary>
		/// Hero list in a DuplicateSouthHero wrapper element. If that element is absent, the
		/// property stays null instead of becoming an empty array.
		/// </summary>
		[XmlArray("DuplicateSouthHero")]
		public CfHero[] DuplicateSouthHeroList
		{
			get
			{
				return this.duplicateSouthHeroList;
			}
			set
			{
				this.duplicateSouthHeroList = value;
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
		/// This bool maps to attribute AcceptTimeLimit, while the int below maps to
		/// AcceptTimeLimitMinutes. The two attribute names must stay distinct, because
		/// XmlSerializer rejects two members that map to the same attribute.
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
		/// Read as an int attribute. Non-numeric text makes deserialization throw instead of
		/// falling back to 0, and no range is checked.
		/// </summary>
		[XmlAttribute("Level")]
		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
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
		/// <summary>
		/// The same pairing as the accept limit: attribute CreateTimeLimit holds the flag and
		/// CreateTimeLimitMinutes holds the number. Both are read separately, and a missing
		/// attribute gives false or 0.
		/// </summary>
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
		/// The wrapper names DuplicateSouthAcceptFriendList and DuplicateSouthInviteFriendList keep
		/// the two CfFriend lists apart in XML. An empty wrapper loads as an empty array, and a
		/// missing wrapper loads as null.
		/// </summary>
		[XmlArray("DuplicateSouthAcceptFriendList")]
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
		[XmlArray("DuplicateSouthInviteFriendList")]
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
}

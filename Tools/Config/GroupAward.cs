/*
 * Holds four group award attributes for XmlSerializer: an on/off flag with a level, and a limit
 * flag with its numeric value.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
	public class GroupAward
	{
		private bool isGroupAward;
		private int groupAwardLevel;
		private bool isGroupAwardLimit;
		private int groupAwardLimit;

		[XmlAttribute("GroupAward")]
		public bool IsGroupAward
		{
			get
			{
				return this.isGroupAward;
			}
			set
			{
				this.isGroupAward = value;
			}
		}
		[XmlAttribute("GroupAwardLevel")]
		public int GroupAwardLevel
		{
			get
			{
				return this.groupAwardLevel;
			}
			set
			{
				this.groupAwardLevel = value;
			}
		}
		[XmlAttribute("GroupAwardLimit")]
		public bool IsGroupAwardLimit
		{
			get
			{
				return this.isGroupAwardLimit;
			}
			set
			{
				this.isGroupAwardLimit = value;
			}
		}
		/// <summary>
		/// Mapped to GroupAwardLimitValue because the bool property above already uses the
		/// attribute name GroupAwardLimit.
		/// </summary>
		[XmlAttribute("GroupAwardLimitValue")]
		public int GroupAwardLimit
		{
			get
			{
				return this.groupAwardLimit;
			}
			set
			{
				this.groupAwardLimit = value;
			}
		}
	}
}

/*
 * Holds the mission switches for XML config: new, user, main, daily and native. It also holds a
 * daily mission level and a DailyMissionHero list of CfHero entries. All switches are bool
 * attributes, so leaving one out turns that kind off.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class Missions
	{
		private bool isNewMission;

		private bool isUserMission;

		private bool isMainMission;

		private bool isDailyMission;

		private bool isNativeMission;

		/// <summary>
		/// The array is null when the DailyMissionHero wrapper is missing, and empty when the
		/// wrapper has no CfHero children.
		/// </summary>
		private CfHero[] dailyMissionHeroList;

		/// <summary>
		/// The level is stored unchecked. Its absence yields 0, not a separate "unset" state.
		/// </summary>
		private int dailyMissionLevel;

		[XmlAttribute("NewMission")]
		public bool IsNewMission
		{
			get
			{
				return this.isNewMission;
			}
			set
			{
				this.isNewMission = value;
			}
		}

		[XmlAttribute("UserMission")]
		public bool IsUserMission
		{
			get
			{
				return this.isUserMission;
			}
			set
			{
				this.isUserMission = value;
			}
		}

		[XmlAttribute("MainMission")]
		public bool IsMainMission
		{
			get
			{
				return this.isMainMission;
			}
			set
			{
				this.isMainMission = value;
			}
		}

		[XmlAttribute("DailyMission")]
		public bool IsDailyMission
		{
			get
			{
				return this.isDailyMission;
			}
			set
			{
				this.isDailyMission = value;
			}
		}

		[XmlAttribute("NativeMission")]
		public bool IsNativeMission
		{
			get
			{
				return this.isNativeMission;
			}
			set
			{
				this.isNativeMission = value;
			}
		}

		[XmlArray("DailyMissionHero")]
		public CfHero[] DailyMissionHeroList
		{
			get
			{
				return this.dailyMissionHeroList;
			}
			set
			{
				this.dailyMissionHeroList = value;
			}
		}

		[XmlAttribute("DailyMissionLevel")]
		public int DailyMissionLevel
		{
			get
			{
				return this.dailyMissionLevel;
			}
			set
			{
				this.dailyMissionLevel = value;
			}
		}
	}
}

/*
 * Holds the castle upkeep settings for one castle id. It has a water switch with a Smart flag, and
 * three tasks (police, road, wall). Each task is a bool switch paired with a target count and a
 * current count. Every value is an attribute on one element.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class PolityCastle
	{
		private bool isWater;

		private bool isWaterSmart;

		/// <summary>
		/// A missing CastleId attribute deserializes as 0, and this class has no way to tell that
		/// apart from a real id of 0.
		/// </summary>
		private int castleId;

		private bool isPolice;

		/// <summary>
		/// PoliceNum and PoliceCurrentNum are independent ints. Nothing here keeps the current
		/// count at or below the target, so a target of 5 with a current count of 7 is stored as
		/// is.
		/// </summary>
		private int policeNum;

		private int policeCurrentNum;

		private bool isRoad;

		/// <summary>
		/// Road uses the same target and current pairing as police, with no check linking the two
		/// values.
		/// </summary>
		private int roadNum;

		private int roadCurrentNum;

		private bool isWall;

		/// <summary>
		/// Wall follows the same pattern, and both counts are written back exactly as set.
		/// </summary>
		private int wallNum;

		private int wallCurrentNum;

		[XmlAttribute("Water")]
		public bool IsWater
		{
			get
			{
				return this.isWater;
			}
			set
			{
				this.isWater = value;
			}
		}

		[XmlAttribute("WaterSmart")]
		public bool IsWaterSmart
		{
			get
			{
				return this.isWaterSmart;
			}
			set
			{
				this.isWaterSmart = value;
			}
		}
    
		[XmlAttribute("CastleId")]
		public int CastleId
		{
			get
			{
				return this.castleId;
			}
			set
			{
				this.castleId = value;
			}
		}

		[XmlAttribute("Police")]
		public bool IsPolice
		{
			get
			{
				return this.isPolice;
			}
			set
			{
				this.isPolice = value;
			}
		}

		[XmlAttribute("PoliceNum")]
		public int PoliceNum
		{
			get
			{
				return this.policeNum;
			}
			set
			{
				this.policeNum = value;
			}
		}
    
		[XmlAttribute("PoliceCurrentNum")]
		public int PoliceCurrentNum
		{
			get
			{
				return this.policeCurrentNum;
			}
			set
			{
				this.policeCurrentNum = value;
			}
		}

		[XmlAttribute("Road")]
		public bool IsRoad
		{
			get
			{
				return this.isRoad;
			}
			set
			{
				this.isRoad = value;
			}
		}

		[XmlAttribute("RoadNum")]
		public int RoadNum
		{
			get
			{
				return this.roadNum;
			}
			set
			{
				this.roadNum = value;
			}
		}

		[XmlAttribute("RoadCurrentNum")]
		public int RoadCurrentNum
		{
			get
			{
				return this.roadCurrentNum;
			}
			set
			{
				this.roadCurrentNum = value;
			}
		}
    
		[XmlAttribute("Wall")]
		public bool IsWall
		{
			get
			{
				return this.isWall;
			}
			set
			{
				this.isWall = value;
			}
		}

		[XmlAttribute("WallNum")]
		public int WallNum
		{
			get
			{
				return this.wallNum;
			}
			set
			{
				this.wallNum = value;
			}
		}
		
		[XmlAttribute("WallCurrentNum")]
		public int WallCurrentNum
		{
			get
			{
				return this.wallCurrentNum;
			}
			set
			{
				this.wallCurrentNum = value;
			}
		}
	}
}

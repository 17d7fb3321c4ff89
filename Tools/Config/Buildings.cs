/*
 * Describes the building, army, castle and castle-building section of the configuration as
 * XmlSerializer binds it. Buildings carries flags, one integer and four arrays. Each array sits in
 * a wrapper element whose children are named after the item type: CfBuilding, CfArmy, CfCastle or
 * CfCastleBuilding. Every class here runs TalretecProcess.Startup from its static constructor
 * before it is first used.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Tools.Config
{
    public class Buildings
    {
        //Build
        [XmlAttribute("Build")]
        public bool IsBuild { get; set; }

        [XmlAttribute("Create")]
        public bool IsCreate { get; set; }

        [XmlAttribute("RecreationFirst")]
        public bool IsRecreationFirst { get; set; }


        [XmlAttribute("BuildingCard")]
        public bool IsBuildingCard { get; set; }

        [XmlAttribute("BuyBuildingCard")]
        public bool IsBuyBuildingCard { get; set; }

        /// <summary>
        /// Read as a whole-number attribute; a missing attribute keeps 0, and text that is not a
        /// whole number makes deserialization throw.
        /// </summary>
        [XmlAttribute("BuildingCardType")]
        public int BuildingCardType { get; set; } = 0;

        /// <summary>
        /// Maps to a &lt;Building&gt; wrapper holding &lt;CfBuilding&gt; children; if the wrapper
        /// is absent the property stays null, so check it before looping.
        /// </summary>
        [XmlArray("Building")]
        public CfBuilding[] BuildingList { get; set; }

        //Army
        [XmlArray("Army")]
        public CfArmy[] ArmyList { get; set; }

        [XmlAttribute("RecruitArmy")]
        public bool IsRecruitArmy { get; set; }

        //Castle
        [XmlArray("Castle")]
        public CfCastle[] CastleList { get; set; }

        //CastleBuilding
        [XmlArray("CastleBuilding")]
        public CfCastleBuilding[] CastleBuildingList { get; set; }

        [XmlAttribute("CreateInternal")]
        public bool IsCreateInternal { get; set; }

        [XmlAttribute("CreateMoney")]
        public bool IsCreateMoney { get; set; }

        [XmlAttribute("CreateLimit")]
        public bool IsCreateLimit { get; set; }

        static Buildings()
        {
            TalretecProcess.Startup();
        }
    }

    public class CfBuilding
    {
        [XmlAttribute("CastleNo")]
        public int CastleNo { get; set; }

        [XmlAttribute("No")]
        public int No { get; set; }

        [XmlAttribute("Priority")]
        public int Priority { get; set; }

        /// <summary>
        /// Bound to the Level attribute rather than the property name, so the property can be
        /// renamed without changing existing files, but the attribute string cannot.
        /// </summary>
        [XmlAttribute("Level")]
        public int TargetLevel { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create each array item before
        /// it fills in the attributes.
        /// </summary>
        public CfBuilding()
        {
        }

        static CfBuilding()
        {
            TalretecProcess.Startup();
        }
    }

    public class CfArmy
    {
        [XmlAttribute("CastleNo")]
        public int CastleNo { get; set; }

        /// <summary>
        /// The initializer runs when the serializer creates the object, so &lt;CfArmy CastleNo="2"
        /// TargetNum="500"/&gt; ends with Type 1 and Priority 0.
        /// </summary>
        [XmlAttribute("Type")]
        public int Type { get; set; } = 1;

        [XmlAttribute("Priority")]
        public int Priority { get; set; }

        [XmlAttribute("TargetNum")]
        public int TargetNum { get; set; }

        public CfArmy()
        {
        }

        static CfArmy()
        {
            TalretecProcess.Startup();
        }
    }

    public class CfCastle
    {
        [XmlAttribute("No")]
        public int No { get; set; }

        [XmlAttribute("TownId")]
        public int TownId { get; set; }

        [XmlAttribute("Type")]
        public int Type { get; set; }

        public CfCastle()
        {
        }

        static CfCastle()
        {
            TalretecProcess.Startup();
        }
    }

    public class CfCastleBuilding
    {
        [XmlAttribute("CastleNo")]
        public int CastleNo { get; set; }

        [XmlAttribute("No")]
        public int No { get; set; }

        [XmlAttribute("Type")]
        public int Type { get; set; }

        public CfCastleBuilding()
        {
        }

        static CfCastleBuilding()
        {
            TalretecProcess.Startup();
        }
    }
}

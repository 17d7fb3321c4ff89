/*
 * Gathers the feature sections of the configuration under one root type that XmlSerializer fills
 * from child elements, on top of what ConfigGame contributes. Each property binds to one element
 * by its exact, case-sensitive name. A section missing from the file leaves its property null, so
 * code reading, for example, Buildings.BuildingList must first check that Buildings is set. Each
 * section type starts TalretecProcess.Startup from its own static constructor the first time
 * deserialization touches it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Tools.Config;

namespace Tools.Config.Framework
{
    public class ConfigTalretec : ConfigGame
    {
        /// <summary>
        /// The element names, not the property names, define the file format, and several pairs
        /// differ below; properties can be renamed safely, but the attribute strings must stay as
        /// they are.
        /// </summary>
        [XmlElement("Buildings")]
        public Buildings Buildings
        {
            get;
            set;
        }
        [XmlElement("Techs")]
        public Techs Techs
        {
            get;
            set;
        }
        [XmlElement("Awards")]
        public Awards Awards
        {
            get;
            set;
        }
        [XmlElement("Actives")]
        public Actives Actives
        {
            get;
            set;
        }
        /// <summary>
        /// The element keeps the MilitoryCareer spelling, so files must use exactly that name.
        /// </summary>
        [XmlElement("MilitoryCareer")]
        public MilitoryCareer MilitoryCareer
        {
            get;
            set;
        }
        [XmlElement("Nation")]
        public Nation Nation
        {
            get;
            set;
        }
        [XmlElement("Missions")]
        public Missions Missions
        {
            get;
            set;
        }
        [XmlElement("PolityCastle")]
        public PolityCastle PolityCastle
        {
            get;
            set;
        }
        [XmlElement("HeroHire")]
        public HeroHire HeroHire
        {
            get;
            set;
        }
        [XmlElement("HeroSophisticate")]
        public HeroSophisticate HeroSophisticate
        {
            get;
            set;
        }
        [XmlElement("DuplicateWorld")]
        public DuplicateWorld DuplicateWorld
        {
            get;
            set;
        }
        [XmlElement("DuplicateFort")]
        public DuplicateFort DuplicateFort
        {
            get;
            set;
        }
        /// <summary>
        /// The element is Equipment, while the property and its type are Equipments; XmlSerializer
        /// skips an &lt;Equipments&gt; element it does not know, leaving this null without raising
        /// an error.
        /// </summary>
        [XmlElement("Equipment")]
        public Equipments Equipments
        {
            get;
            set;
        }
        [XmlElement("HeroPractice")]
        public HeroPractice HeroPractice
        {
            get;
            set;
        }
        [XmlElement("DuplicateTreasury")]
        public DuplicateTreasury DuplicateTreasury
        {
            get;
            set;
        }
        /// <summary>
        /// Here the element is plural, HeroConfigs, and the property is singular, the reverse of
        /// Equipment above.
        /// </summary>
        [XmlElement("HeroConfigs")]
        public HeroConfig HeroConfig
        {
            get;
            set;
        }
        [XmlElement("DuplicateNorth")]
        public DuplicateNorth DuplicateNorth
        {
            get;
            set;
        }
        [XmlElement("DuplicateSouth")]
        public DuplicateSouth DuplicateSouth
        {
            get;
            set;
        }
        [XmlElement("TreasuryUse")]
        public TreasuryUse TreasuryUse
        {
            get;
            set;
        }
        [XmlElement("GroupAward")]
        public GroupAward GroupAward
        {
            get;
            set;
        }
        [XmlElement("GroupGive")]
        public GroupGive GroupGive
        {
            get;
            set;
        }
        [XmlElement("BroadCast")]
        public BroadCast BroadCast
        {
            get;
            set;
        }
        [XmlElement("TreasuryExchange")]
        public TreasuryExchange TreasuryExchange
        {
            get;
            set;
        }
        [XmlElement("Pk")]
        public Pk Pk
        {
            get;
            set;
        }
        [XmlElement("Action")]
        public Action Action
        {
            get;
            set;
        }
        [XmlElement("Gemstones")]
        public Gemstones Gemstones
        {
            get;
            set;
        }
        [XmlElement("DuplicateLu")]
        public DuplicateLu DuplicateLu
        {
            get;
            set;
        }
        [XmlElement("DuplicateHu")]
        public DuplicateHu DuplicateHu
        {
            get;
            set;
        }
        [XmlElement("DuplicateExp3")]
        public DuplicateExp3 DuplicateExp3
        {
            get;
            set;
        }
        [XmlElement("BattleMonitor")]
        public BattleMonitor BattleMonitor
        {
            get;
            set;
        }
        /// <summary>
        /// Bound to HeroGoes while the property is HeroGo; if the file spells it any other way, the
        /// element is skipped and the section stays null.
        /// </summary>
        [XmlElement("HeroGoes")]
        public HeroGo HeroGo
        {
            get;
            set;
        }
        [XmlElement("GroupManager")]
        public GroupManager GroupManager
        {
            get;
            set;
        }
        [XmlElement("GroupControl")]
        public GroupControl GroupControl
        {
            get;
            set;
        }

        /// <summary>
        /// Runs once, before this type is first used. Every config class here has the same hook, so
        /// loading a file that touches several sections calls TalretecProcess.Startup several times.
        /// </summary>
        static ConfigTalretec()
        {
            TalretecProcess.Startup();
        }
    }
}

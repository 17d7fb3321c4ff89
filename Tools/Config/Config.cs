using System;
using System.Xml;
using System.Security.AccessControl;
using System.Xml.Serialization;


namespace Tools.Config
{
    /// <summary>
    /// 配置文件：似魏合众协助
    /// </summary>
    public class GroupGive
    {
        #region 属性
        /// <summary>
        /// Saved files hold the attribute name, not the property name. If one of these strings is
        /// renamed, files saved earlier load that value as false or 0 and raise no error, because
        /// XmlSerializer skips attributes it does not know.
        /// </summary>
        private bool _IsGroupGiveWeiWu;

        /// <summary>
        /// XmlSerializer reads bool attributes as "true", "false", "1" or "0", and writes "true" or
        /// "false". Any other text makes deserialization of the whole file throw.
        /// </summary>
        [XmlAttribute("GroupGiveWeiWu")]
        public bool IsGroupGiveWeiWu
        {
            get { return _IsGroupGiveWeiWu; }
            set { _IsGroupGiveWeiWu = value; }
        }
        private bool _IsGroupGiveWanRen;

        [XmlAttribute("GroupGiveWanRen")]
        public bool IsGroupGiveWanRen
        {
            get { return _IsGroupGiveWanRen; }
            set { _IsGroupGiveWanRen = value; }
        }
        private bool _IsGroupGiveWood;

        [XmlAttribute("GroupGiveWood")]
        public bool IsGroupGiveWood
        {
            get { return _IsGroupGiveWood; }
            set { _IsGroupGiveWood = value; }
        }
        private int _GroupGiveWood;

        /// <summary>
        /// The property is GroupGiveWood, but the attribute is named "GroupGiveWoodKeep". Food,
        /// iron and money below follow the same layout: a bool switch, then an int saved under a
        /// "...Keep" attribute.
        /// </summary>
        [XmlAttribute("GroupGiveWoodKeep")]
        public int GroupGiveWood
        {
            get { return _GroupGiveWood; }
            set { _GroupGiveWood = value; }
        }
        private bool _IsGroupGiveFood;

        [XmlAttribute("GroupGiveFood")]
        public bool IsGroupGiveFood
        {
            get { return _IsGroupGiveFood; }
            set { _IsGroupGiveFood = value; }
        }
        private int _GroupGiveFood;

        /// <summary>
        /// If this attribute is absent it loads as 0. Non-numeric text throws on load.
        /// </summary>
        [XmlAttribute("GroupGiveFoodKeep")]
        public int GroupGiveFood
        {
            get { return _GroupGiveFood; }
            set { _GroupGiveFood = value; }
        }
        private bool _IsGroupGiveIron;

        [XmlAttribute("GroupGiveIron")]
        public bool IsGroupGiveIron
        {
            get { return _IsGroupGiveIron; }
            set { _IsGroupGiveIron = value; }
        }
        private int _GroupGiveIron;

        [XmlAttribute("GroupGiveIronKeep")]
        public int GroupGiveIron
        {
            get { return _GroupGiveIron; }
            set { _GroupGiveIron = value; }
        }
        private bool _IsGroupGiveMoney;

        [XmlAttribute("GroupGiveMoney")]
        public bool IsGroupGiveMoney
        {
            get { return _IsGroupGiveMoney; }
            set { _IsGroupGiveMoney = value; }
        }
        private int _GroupGiveMoney;

        [XmlAttribute("GroupGiveMoneyKeep")]
        public int GroupGiveMoney
        {
            get { return _GroupGiveMoney; }
            set { _GroupGiveMoney = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：国探
    /// </summary>
    public class BroadCast
    {
        #region 属性
        /// <summary>
        /// Like every class here, this one depends on the implicit public parameterless constructor
        /// that XmlSerializer needs. Adding a constructor with parameters, without also declaring a
        /// parameterless one, breaks both load and save.
        /// </summary>
        private bool _IsBroadCast;

        [XmlAttribute("BroadCast")]
        public bool IsBroadCast
        {
            get { return _IsBroadCast; }
            set { _IsBroadCast = value; }
        }
        private int _IntervalBroadCast;

        /// <summary>
        /// The attribute is just "Interval". If it is absent the value loads as 0.
        /// </summary>
        [XmlAttribute("Interval")]
        public int IntervalBroadCast
        {
            get { return _IntervalBroadCast; }
            set { _IntervalBroadCast = value; }
        }
        private int _BroadCastType;

        [XmlAttribute("Type")]
        public int BroadCastType
        {
            get { return _BroadCastType; }
            set { _BroadCastType = value; }
        }
        /// <summary>
        /// A null string is left out on write, so a missing Content attribute reads back as null
        /// rather than an empty string.
        /// </summary>
        private string _BroadCastContent;

        [XmlAttribute("Content")]
        public string BroadCastContent
        {
            get { return _BroadCastContent; }
            set { _BroadCastContent = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：财富兑换
    /// </summary>
    public class TreasuryExchange
    {
        #region 属性
        private bool _IsHufuExchange;

        [XmlAttribute("HufuExchange")]
        public bool IsHufuExchange
        {
            get { return _IsHufuExchange; }
            set { _IsHufuExchange = value; }
        }
        /// <summary>
        /// KeepHufu is an int that is saved even when IsHufuExchange is false.
        /// </summary>
        private int _KeepHufu;

        [XmlAttribute("KeepHufu")]
        public int KeepHufu
        {
            get { return _KeepHufu; }
            set { _KeepHufu = value; }
        }
        private bool _IsWaterExchange;

        [XmlAttribute("WaterExchange")]
        public bool IsWaterExchange
        {
            get { return _IsWaterExchange; }
            set { _IsWaterExchange = value; }
        }
        private bool _IsCelebrationExchange;

        [XmlAttribute("CelebrationExchange")]
        public bool IsCelebrationExchange
        {
            get { return _IsCelebrationExchange; }
            set { _IsCelebrationExchange = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：PK设置
    /// </summary>
    public class Pk
    {
        #region 属性
        private bool _IsPk;

        [XmlAttribute("Pk")]
        public bool IsPk
        {
            get { return _IsPk; }
            set { _IsPk = value; }
        }
        /// <summary>
        /// The strategy is saved as a plain int, so any int reads back without a range check.
        /// </summary>
        private int _PkStrategy;

        [XmlAttribute("PkStrategy")]
        public int PkStrategy
        {
            get { return _PkStrategy; }
            set { _PkStrategy = value; }
        }
        /// <summary>
        /// There is no XmlArrayItem, so each entry is written as an element named after its type,
        /// CfHero. Renaming that class changes the element name, and lists in existing files would
        /// then read back empty. A missing PkHero element leaves this null, while an empty one
        /// gives a zero-length array; both cases can occur.
        /// </summary>
        private CfHero[] _PkHeroList;

        [XmlArray("PkHero")]
        public CfHero[] PkHeroList
        {
            get { return _PkHeroList; }
            set { _PkHeroList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：活动
    /// </summary>
    public class Action
    {
        /// <summary>
        /// Inside Tools.Config, this class name hides System.Action from the using directive, so
        /// code in this namespace has to write the delegate type as System.Action.
        /// </summary>
        private bool _IsSnackAward;

        [XmlAttribute("SnackAward")]
        public bool IsSnackAward
        {
            get { return _IsSnackAward; }
            set { _IsSnackAward = value; }
        }
        private int _SnackAwardNum;

        [XmlAttribute("SnackAwardNum")]
        public int SnackAwardNum
        {
            get { return _SnackAwardNum; }
            set { _SnackAwardNum = value; }
        }
        private bool _IsBattleYear;

        [XmlAttribute("BattleYear")]
        public bool IsBattleYear
        {
            get { return _IsBattleYear; }
            set { _IsBattleYear = value; }
        }
        private bool _IsFlower;

        [XmlAttribute("Flower")]
        public bool IsFlower
        {
            get { return _IsFlower; }
            set { _IsFlower = value; }
        }
        /// <summary>
        /// The whole value is held in one attribute string. It reads back null when the attribute
        /// is absent.
        /// </summary>
        private string _FlowerUsers;

        [XmlAttribute("FlowerUsers")]
        public string FlowerUsers
        {
            get { return _FlowerUsers; }
            set { _FlowerUsers = value; }
        }
        private bool _IsToothbrush;

        [XmlAttribute("Toothbrush")]
        public bool IsToothbrush
        {
            get { return _IsToothbrush; }
            set { _IsToothbrush = value; }
        }
    }

    /// <summary>
    /// 配置文件：宝石
    /// </summary>
    public class Gemstones
    {
        #region 属性
        /// <summary>
        /// Each stat below has a bool switch named Compose&lt;X&gt; and an int level named
        /// ComposeLevel&lt;X&gt;. The level is saved and loaded whether or not its switch is set.
        /// </summary>
        private bool _IsCompose;

        [XmlAttribute("Compose")]
        public bool IsCompose
        {
            get { return _IsCompose; }
            set { _IsCompose = value; }
        }

        private bool _IsBuySha;

        [XmlAttribute("BuySha")]
        public bool IsBuySha
        {
            get { return _IsBuySha; }
            set { _IsBuySha = value; }
        }

        private bool _IsComposeWuli;

        [XmlAttribute("ComposeWuli")]
        public bool IsComposeWuli
        {
            get { return _IsComposeWuli; }
            set { _IsComposeWuli = value; }
        }

        /// <summary>
        /// If this attribute is absent the level loads as 0. No range is enforced here.
        /// </summary>
        private int _ComposeLevelWuli;

        [XmlAttribute("ComposeLevelWuli")]
        public int ComposeLevelWuli
        {
            get { return _ComposeLevelWuli; }
            set { _ComposeLevelWuli = value; }
        }

        private bool _IsComposeJianren;

        [XmlAttribute("ComposeJianren")]
        public bool IsComposeJianren
        {
            get { return _IsComposeJianren; }
            set { _IsComposeJianren = value; }
        }

        private int _ComposeLevelJianren;

        [XmlAttribute("ComposeLevelJianren")]
        public int ComposeLevelJianren
        {
            get { return _ComposeLevelJianren; }
            set { _ComposeLevelJianren = value; }
        }

        private bool _IsComposeZhili;

        [XmlAttribute("ComposeZhili")]
        public bool IsComposeZhili
        {
            get { return _IsComposeZhili; }
            set { _IsComposeZhili = value; }
        }

        private int _ComposeLevelZhili;

        [XmlAttribute("ComposeLevelZhili")]
        public int ComposeLevelZhili
        {
            get { return _ComposeLevelZhili; }
            set { _ComposeLevelZhili = value; }
        }

        private bool _IsComposeMinjie;

        [XmlAttribute("ComposeMinjie")]
        public bool IsComposeMinjie
        {
            get { return _IsComposeMinjie; }
            set { _IsComposeMinjie = value; }
        }

        private int _ComposeLevelMinjie;

        [XmlAttribute("ComposeLevelMinjie")]
        public int ComposeLevelMinjie
        {
            get { return _ComposeLevelMinjie; }
            set { _ComposeLevelMinjie = value; }
        }

        private bool _IsComposeTongyu;

        [XmlAttribute("ComposeTongyu")]
        public bool IsComposeTongyu
        {
            get { return _IsComposeTongyu; }
            set { _IsComposeTongyu = value; }
        }

        private int _ComposeLevelTongyu;

        [XmlAttribute("ComposeLevelTongyu")]
        public int ComposeLevelTongyu
        {
            get { return _ComposeLevelTongyu; }
            set { _ComposeLevelTongyu = value; }
        }

        private bool _IsComposeGongji;

        [XmlAttribute("ComposeGongji")]
        public bool IsComposeGongji
        {
            get { return _IsComposeGongji; }
            set { _IsComposeGongji = value; }
        }

        private int _ComposeLevelGongji;

        [XmlAttribute("ComposeLevelGongji")]
        public int ComposeLevelGongji
        {
            get { return _ComposeLevelGongji; }
            set { _ComposeLevelGongji = value; }
        }

        private bool _IsComposeFangyu;

        [XmlAttribute("ComposeFangyu")]
        public bool IsComposeFangyu
        {
            get { return _IsComposeFangyu; }
            set { _IsComposeFangyu = value; }
        }

        private int _ComposeLevelFangyu;

        [XmlAttribute("ComposeLevelFangyu")]
        public int ComposeLevelFangyu
        {
            get { return _ComposeLevelFangyu; }
            set { _ComposeLevelFangyu = value; }
        }

        private bool _IsComposeShengming;

        [XmlAttribute("ComposeShengming")]
        public bool IsComposeShengming
        {
            get { return _IsComposeShengming; }
            set { _IsComposeShengming = value; }
        }

        private int _ComposeLevelShengming;

        [XmlAttribute("ComposeLevelShengming")]
        public int ComposeLevelShengming
        {
            get { return _ComposeLevelShengming; }
            set { _ComposeLevelShengming = value; }
        }

        private bool _IsComposeLianji;

        [XmlAttribute("ComposeLianji")]
        public bool IsComposeLianji
        {
            get { return _IsComposeLianji; }
            set { _IsComposeLianji = value; }
        }

        private int _ComposeLevelLianji;

        [XmlAttribute("ComposeLevelLianji")]
        public int ComposeLevelLianji
        {
            get { return _ComposeLevelLianji; }
            set { _ComposeLevelLianji = value; }
        }

        private bool _IsComposeBaoji;

        [XmlAttribute("ComposeBaoji")]
        public bool IsComposeBaoji
        {
            get { return _IsComposeBaoji; }
            set { _IsComposeBaoji = value; }
        }

        private int _ComposeLevelBaoji;

        [XmlAttribute("ComposeLevelBaoji")]
        public int ComposeLevelBaoji
        {
            get { return _ComposeLevelBaoji; }
            set { _ComposeLevelBaoji = value; }
        }

        private bool _IsComposeFanji;

        [XmlAttribute("ComposeFanji")]
        public bool IsComposeFanji
        {
            get { return _IsComposeFanji; }
            set { _IsComposeFanji = value; }
        }

        private int _ComposeLevelFanji;

        [XmlAttribute("ComposeLevelFanji")]
        public int ComposeLevelFanji
        {
            get { return _ComposeLevelFanji; }
            set { _ComposeLevelFanji = value; }
        }

        private bool _IsComposeShanbi;

        [XmlAttribute("ComposeShanbi")]
        public bool IsComposeShanbi
        {
            get { return _IsComposeShanbi; }
            set { _IsComposeShanbi = value; }
        }

        private int _ComposeLevelShanbi;

        [XmlAttribute("ComposeLevelShanbi")]
        public int ComposeLevelShanbi
        {
            get { return _ComposeLevelShanbi; }
            set { _ComposeLevelShanbi = value; }
        }

        private bool _IsComposePoji;

        [XmlAttribute("ComposePoji")]
        public bool IsComposePoji
        {
            get { return _IsComposePoji; }
            set { _IsComposePoji = value; }
        }

        private int _ComposeLevelPoji;

        [XmlAttribute("ComposeLevelPoji")]
        public int ComposeLevelPoji
        {
            get { return _ComposeLevelPoji; }
            set { _ComposeLevelPoji = value; }
        }

        private bool _IsComposeShanghai;

        [XmlAttribute("ComposeShanghai")]
        public bool IsComposeShanghai
        {
            get { return _IsComposeShanghai; }
            set { _IsComposeShanghai = value; }
        }

        private int _ComposeLevelShanghai;

        [XmlAttribute("ComposeLevelShanghai")]
        public int ComposeLevelShanghai
        {
            get { return _ComposeLevelShanghai; }
            set { _ComposeLevelShanghai = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：刺探
    /// </summary>
    public class DuplicateLu
    {
        #region 属性
        /// <summary>
        /// This class shares its layout with DuplicateHu but uses different attribute and array
        /// names, so entries saved under one are not read by the other.
        /// </summary>
        private bool _IsDuplicateLu;

        [XmlAttribute("DuplicateLu")]
        public bool IsDuplicateLu
        {
            get { return _IsDuplicateLu; }
            set { _IsDuplicateLu = value; }
        }
        private CfHero[] _DuplicateLuHeroList;

        /// <summary>
        /// Entries are CfHero elements inside a DuplicateLuHero element. Null when the element is
        /// absent, zero-length when it is empty.
        /// </summary>
        [XmlArray("DuplicateLuHero")]
        public CfHero[] DuplicateLuHeroList
        {
            get { return _DuplicateLuHeroList; }
            set { _DuplicateLuHeroList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：刺探
    /// </summary>
    public class DuplicateHu
    {
        #region 属性
        private bool _IsDuplicateHu;

        [XmlAttribute("DuplicateHu")]
        public bool IsDuplicateHu
        {
            get { return _IsDuplicateHu; }
            set { _IsDuplicateHu = value; }
        }
        private CfHero[] _DuplicateHuHeroList;

        [XmlArray("DuplicateHuHero")]
        public CfHero[] DuplicateHuHeroList
        {
            get { return _DuplicateHuHeroList; }
            set { _DuplicateHuHeroList = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：副本
    /// </summary>
    public class DuplicateExp3
    {
        #region 属性
        private bool _IsDuplicateExp3;

        [XmlAttribute("DuplicateExp3")]
        public bool IsDuplicateExp3
        {
            get { return _IsDuplicateExp3; }
            set { _IsDuplicateExp3 = value; }
        }
        private bool _IsDuplicateExp3World;

        [XmlAttribute("DuplicateExp3World")]
        public bool IsDuplicateExp3World
        {
            get { return _IsDuplicateExp3World; }
            set { _IsDuplicateExp3World = value; }
        }
        private bool _IsDuplicateExp3Fort;

        [XmlAttribute("DuplicateExp3Fort")]
        public bool IsDuplicateExp3Fort
        {
            get { return _IsDuplicateExp3Fort; }
            set { _IsDuplicateExp3Fort = value; }
        }
        private bool _IsDuplicateExp3Hu;

        [XmlAttribute("DuplicateExp3Hu")]
        public bool IsDuplicateExp3Hu
        {
            get { return _IsDuplicateExp3Hu; }
            set { _IsDuplicateExp3Hu = value; }
        }
        private bool _IsDuplicateExp3South;

        [XmlAttribute("DuplicateExp3South")]
        public bool IsDuplicateExp3South
        {
            get { return _IsDuplicateExp3South; }
            set { _IsDuplicateExp3South = value; }
        }
        private bool _IsDuplicateExp3Treasury;

        [XmlAttribute("DuplicateExp3Treasury")]
        public bool IsDuplicateExp3Treasury
        {
            get { return _IsDuplicateExp3Treasury; }
            set { _IsDuplicateExp3Treasury = value; }
        }
        /// <summary>
        /// The int is saved under "DuplicateExp3TreasuryUse", separate from the bool
        /// "DuplicateExp3Treasury". The two attribute names differ only by that suffix.
        /// </summary>
        private int _DuplicateExp3Treasury;

        [XmlAttribute("DuplicateExp3TreasuryUse")]
        public int DuplicateExp3Treasury
        {
            get { return _DuplicateExp3Treasury; }
            set { _DuplicateExp3Treasury = value; }
        }
        private CfHero[] _DuplicateExp3HeroList;

        /// <summary>
        /// Items are written as CfHero elements, as in the other hero lists.
        /// </summary>
        [XmlArray("DuplicateExp3Hero")]
        public CfHero[] DuplicateExp3HeroList
        {
            get { return _DuplicateExp3HeroList; }
            set { _DuplicateExp3HeroList = value; }
        }
        /// <summary>
        /// DateTime attributes are written in xs:dateTime form. If the attribute is absent the
        /// value is DateTime.MinValue. The Kind affects what is written: a Local value carries an
        /// offset, and a Utc value ends in "Z".
        /// </summary>
        private DateTime _DuplicateExp3ActionStartDate;

        [XmlAttribute("DuplicateExp3ActionStartDate")]
        public DateTime DuplicateExp3ActionStartDate
        {
            get { return _DuplicateExp3ActionStartDate; }
            set { _DuplicateExp3ActionStartDate = value; }
        }
        /// <summary>
        /// Nothing here checks that the end date falls after the start date.
        /// </summary>
        private DateTime _DuplicateExp3ActionEndDate;

        [XmlAttribute("DuplicateExp3ActionEndDate")]
        public DateTime DuplicateExp3ActionEndDate
        {
            get { return _DuplicateExp3ActionEndDate; }
            set { _DuplicateExp3ActionEndDate = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：监控武王野蛮
    /// </summary>
    public class BattleMonitor
    {
        #region 属性
        private bool _IsBattleMonitorOutput;

        [XmlAttribute("BattleMonitorOutput")]
        public bool IsBattleMonitorOutput
        {
            get { return _IsBattleMonitorOutput; }
            set { _IsBattleMonitorOutput = value; }
        }
        /// <summary>
        /// Without XmlArrayItem, each entry is a CfMonitorTown element inside MonitorTown. Renaming
        /// CfMonitorTown changes that element name.
        /// </summary>
        private CfMonitorTown[] _MonitorTownList;

        [XmlArray("MonitorTown")]
        public CfMonitorTown[] MonitorTownList
        {
            get { return _MonitorTownList; }
            set { _MonitorTownList = value; }
        }
        #endregion
    }

    /// <summary>
    /// This is one monitored town entry. Both values are ints that default to 0 when their
    /// attribute is missing, so a lone 0 cannot be told apart from an absent value.
    /// </summary>
    public class CfMonitorTown
    {
        #region 属性
        private int _TownId;

        [XmlAttribute("TownId")]
        public int TownId
        {
            get { return _TownId; }
            set { _TownId = value; }
        }
        private int _Status;

        [XmlAttribute("Status")]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        #endregion
    }

    /// <summary>
    /// 配置文件：英雄出巡设置
    /// </summary>
    public class CfHeroGo
    {
        /// <summary>
        /// The class name is also the element name of each entry in HeroGo.HeroGoList, so renaming
        /// the class changes saved files.
        /// </summary>
        private int _TownGoId;

        [XmlAttribute("TownGo")]
        public int TownGoId
        {
            get { return _TownGoId; }
            set { _TownGoId = value; }
        }
        /// <summary>
        /// This bool is saved independently of IsTime. Nothing here ties the two together.
        /// </summary>
        private bool _IsHalf;

        [XmlAttribute("Half")]
        public bool IsHalf
        {
            get { return _IsHalf; }
            set { _IsHalf = value; }
        }
        private bool _IsTime;

        [XmlAttribute("Time")]
        public bool IsTime
        {
            get { return _IsTime; }
            set { _IsTime = value; }
        }

        /// <summary>
        /// TimeArrive and TimeNextStart load as DateTime.MinValue when absent. They are written
        /// with their Kind, as described for the dates in DuplicateExp3.
        /// </summary>
        private DateTime _TimeArrive;

        [XmlAttribute("TimeArrive")]
        public DateTime TimeArrive
        {
            get { return _TimeArrive; }
            set { _TimeArrive = value; }
        }
        private DateTime _TimeNextStart;

        [XmlAttribute("TimeNextStart")]
        public DateTime TimeNextStart
        {
            get { return _TimeNextStart; }
            set { _TimeNextStart = value; }
        }
        private CfHero[] _HeroList;

        /// <summary>
        /// The element is "Hero", holding CfHero items. It is null when absent.
        /// </summary>
        [XmlArray("Hero")]
        public CfHero[] HeroList
        {
            get { return _HeroList; }
            set { _HeroList = value; }
        }
    }

    /// <summary>
    /// This class holds a list of CfHeroGo entries. The saved form nests a HeroGo element
    /// containing CfHeroGo elements, and each of those holds its own Hero list.
    /// </summary>
    public class HeroGo
    {
        /// <summary>
        /// The list reads back null when the HeroGo element is missing and zero-length when it is
        /// empty. Entries keep their file order.
        /// </summary>
        private CfHeroGo[] _HeroGoList;

        [XmlArray("HeroGo")]
        public CfHeroGo[] HeroGoList
        {
            get { return _HeroGoList; }
            set { _HeroGoList = value; }
        }
    }
}

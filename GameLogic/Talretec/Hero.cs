/*
 * Hero is a mutable record of one hero's state: level and experience, troop count and type, combat
 * and movement values, food, health, six equipment slots, timed bonus end times with their effect
 * values, and a set of config switches. Almost every property is a plain get/set over its backing
 * field, so no invariant is enforced here. Limits such as ExpLimit, HpLimit and ArmyNumLimit are
 * stored next to their values, but no setter applies them. The only computed members are
 * UsePracticeCardNum, derived from Level, and ToString, which returns the name.
 */
using System;

using System.Drawing;

using GameLogic.Framework;

namespace GameLogic.Talretec
{
    /// <summary>
    /// Declares no constructor of its own, so a new Hero starts with zero numbers, false flags, a
    /// null name, null references and DateTime.MinValue times.
    /// </summary>
    public class Hero
    {
        /// <summary>
        /// Two separate integer identities are kept; m_Id and m_HeroId are set independently and
        /// nothing here relates them.
        /// </summary>
        private int m_Id;
        private int m_HeroId;
        private string m_Name;
        private int m_Level;
        private int m_Exp;
        private int m_ExpLimit;
        private int m_Career;
        private int m_CastleId;
        private int m_ToCastleId;
        private bool m_IsMoving;
        private bool m_IsDead;
        /// <summary>
        /// Holds DateTime.MinValue until assigned, which compares earlier than any real time.
        /// </summary>
        private DateTime m_ArriveTime;
        private int m_ArmyNum;
        private int m_ArmyType;
        private int m_ArmyNumLimit;
        private int m_BattlePower;
        private int m_MaxBattlePower;
        /// <summary>
        /// Stored as a double, unlike the other battle values, so fractional amounts are kept
        /// without rounding.
        /// </summary>
        private double m_BattlePowerUnit;
        private int m_MovePower;
        private int m_Food;
        private HeroProperty m_Property;
        private int m_Order;
        private int m_Sophisticate;
        private int m_SophisticateLimit;
        private int m_Hp;
        private int m_HpLimit;
        private HeroStrategy m_Strategy;
        private HeroPractice m_HeroPractice;
        private Equipment m_Equip1;
        private Equipment m_Equip2;
        private Equipment m_Equip3;
        private Equipment m_Equip4;
        private Equipment m_Equip5;
        private Equipment m_Equip6;
        private int m_HpConfig;
        private int m_ArmyTypeConfig;
        private int m_FoodDayConfig;
        private int m_StrategyConfig;
        private bool m_IsAdvancedPractice;
        private bool m_IsHpConfig;
        private bool m_IsExpConfig;
        private bool m_IsDefenceConfig;
        private bool m_IsLifeConfig;
        private bool m_IsAttackConfig;
        private DateTime m_ExpEndTime;
        private int m_ExpEffect;
        private DateTime m_LifeEndTime;
        private int m_LifeEffect;
        private DateTime m_DefenceEndTime;
        private int m_DefenceEffect;
        private DateTime m_AttackEndTime;
        private int m_AttackEffect;
        private int m_UpValue;
        private bool m_IsPolityConfig;
        private int m_ArmyMode;
        private bool m_IsEntrust;
        private int m_ArmyTypeTemp;
        private bool m_IsRecover;
        /// <summary>
        /// Holds the default System.Drawing.Color value, Color.Empty, unless assigned.
        /// </summary>
        private Color m_Color;
        private int m_MinArmyType;

        public int Id
        {
			get { return m_Id; }
			set { m_Id = value; }
        }

        public int HeroId
        {
			get { return m_HeroId; }
			set { m_HeroId = value; }
        }

        public string Name
        {
			get { return m_Name; }
			set { m_Name = value; }
        }

        public int Level
        {
			get { return m_Level; }
			set { m_Level = value; }
        }

        public int Exp
        {
			get { return m_Exp; }
			set { m_Exp = value; }
        }

        public int ExpLimit
        {
			get { return m_ExpLimit; }
			set { m_ExpLimit = value; }
        }

        public int Career
        {
			get { return m_Career; }
			set { m_Career = value; }
        }

        public int CastleId
        {
			get { return m_CastleId; }
			set { m_CastleId = value; }
        }

        public int ToCastleId
        {
			get { return m_ToCastleId; }
			set { m_ToCastleId = value; }
        }

        //是否已经出发
        public bool IsMoving
        {
			get { return m_IsMoving; }
			set { m_IsMoving = value; }
        }
        //是否已经死亡
        public bool IsDead
        {
			get { return m_IsDead; }
			set { m_IsDead = value; }
        }

        //到达目的地时间
        public DateTime ArriveTime
        {
			get { return m_ArriveTime; }
			set { m_ArriveTime = value; }
        }

        /// <summary>
        /// No setter compares ArmyNum against this limit, so any cap must be applied by the caller.
        /// </summary>
        public int ArmyNumLimit
        {
			get { return m_ArmyNumLimit; }
			set { m_ArmyNumLimit = value; }
        }

        //兵种
        public int ArmyType
        {
			get { return m_ArmyType; }
			set { m_ArmyType = value; }
        }

        //兵力数
        public int ArmyNum
        {
			get { return m_ArmyNum; }
			set { m_ArmyNum = value; }
        }

        //武力值
        public int BattlePower
        {
			get { return m_BattlePower; }
			set { m_BattlePower = value; }
        }
        /// <summary>
        /// Stored beside BattlePower without a clamp, so BattlePower can be set higher than this
        /// value.
        /// </summary>
        public int MaxBattlePower
        {
			get { return m_MaxBattlePower; }
			set { m_MaxBattlePower = value; }
        }
        public double BattlePowerUnit
        {
			get { return m_BattlePowerUnit; }
			set { m_BattlePowerUnit = value; }
        }
        public int MovePower
        {
			get { return m_MovePower; }
			set { m_MovePower = value; }
        }
        public int Food
        {
			get { return m_Food; }
			set { m_Food = value; }
        }
        
        /// <summary>
        /// Read-only: callers get the same HeroProperty reference each time and have no way through
        /// Hero to replace it.
        /// </summary>
        public HeroProperty Property
        {
            get { return m_Property; }
        }

        public int Order
        {
			get { return m_Order; }
			set { m_Order = value; }
        }

        public int Sophisticate
        {
			get { return m_Sophisticate; }
			set { m_Sophisticate = value; }
        }
        /// <summary>
        /// As with the other value and limit pairs, this class does not keep Sophisticate within
        /// SophisticateLimit.
        /// </summary>
        public int SophisticateLimit
        {
			get { return m_SophisticateLimit; }
			set { m_SophisticateLimit = value; }
        }

        /// <summary>
        /// Hp and HpLimit are independent fields; a value above HpLimit or below zero is accepted
        /// as given.
        /// </summary>
        public int Hp
        {
			get { return m_Hp; }
			set { m_Hp = value; }
        }
        public int HpLimit
        {
			get { return m_HpLimit; }
			set { m_HpLimit = value; }
        }

        /// <summary>
        /// Getter-only, like Property and HeroPractice.
        /// </summary>
        public HeroStrategy Strategy
        {
            get { return m_Strategy; }
        }

        public HeroPractice HeroPractice
        {
            get { return m_HeroPractice; }
        }

        /// <summary>
        /// Six fixed slots, Equipment1 to Equipment6, map one-to-one onto m_Equip1 to m_Equip6; an
        /// empty slot reads as null.
        /// </summary>
        public Equipment Equipment1
        {
			get { return m_Equip1; }
			set { m_Equip1 = value; }
        }
        public Equipment Equipment2
        {
			get { return m_Equip2; }
			set { m_Equip2 = value; }
        }
        public Equipment Equipment3
        {
            get { return m_Equip3; }
            set { m_Equip3 = value; }
        }
        public Equipment Equipment4
        {
            get { return m_Equip4; }
            set { m_Equip4 = value; }
        }
        public Equipment Equipment5
        {
            get { return m_Equip5; }
            set { m_Equip5 = value; }
        }
        public Equipment Equipment6
        {
            get { return m_Equip6; }
            set { m_Equip6 = value; }
        }

        /// <summary>
        /// The integer config values and the Is...Config flags below are separate fields; nothing
        /// here makes a value depend on its flag.
        /// </summary>
        public int HpConfig
        {
			get { return m_HpConfig; }
			set { m_HpConfig = value; }
        }
        public int ArmyTypeConfig
        {
			get { return m_ArmyTypeConfig; }
			set { m_ArmyTypeConfig = value; }
        }
        public int FoodDayConfig
        {
			get { return m_FoodDayConfig; }
			set { m_FoodDayConfig = value; }
        }
        public int StrategyConfig
        {
			get { return m_StrategyConfig; }
			set { m_StrategyConfig = value; }
        }
        public bool IsAdvancedPractice
        {
			get { return m_IsAdvancedPractice; }
			set { m_IsAdvancedPractice = value; }
        }

        public bool IsHpConfig
        {
			get { return m_IsHpConfig; }
			set { m_IsHpConfig = value; }
        }
        public bool IsExpConfig
        {
			get { return m_IsExpConfig; }
			set { m_IsExpConfig = value; }
        }
        public bool IsAttackConfig
        {
			get { return m_IsAttackConfig; }
			set { m_IsAttackConfig = value; }
        }
        public bool IsDefenceConfig
        {
			get { return m_IsDefenceConfig; }
			set { m_IsDefenceConfig = value; }
        }
        public bool IsLifeConfig
        {
			get { return m_IsLifeConfig; }
			set { m_IsLifeConfig = value; }
        }

        /// <summary>
        /// Each timed bonus is a pair of an end time and an effect value (Exp, Attack, Defence,
        /// Life). This class never compares the end time with the clock, so expiry must be checked
        /// by the caller.
        /// </summary>
        public DateTime ExpEndTime
        {
			get { return m_ExpEndTime; }
			set { m_ExpEndTime = value; }
        }
        public int ExpEffect
        {
			get { return m_ExpEffect; }
			set { m_ExpEffect = value; }
        }
        public DateTime AttackEndTime
        {
			get { return m_AttackEndTime; }
			set { m_AttackEndTime = value; }
        }
        public int AttackEffect
        {
			get { return m_AttackEffect; }
			set { m_AttackEffect = value; }
        }
        public DateTime DefenceEndTime
        {
			get { return m_DefenceEndTime; }
			set { m_DefenceEndTime = value; }
        }
        public int DefenceEffect
        {
			get { return m_DefenceEffect; }
			set { m_DefenceEffect = value; }
        }
        public DateTime LifeEndTime
        {
			get { return m_LifeEndTime; }
			set { m_LifeEndTime = value; }
        }
        public int LifeEffect
        {
			get { return m_LifeEffect; }
			set { m_LifeEffect = value; }
        }

        public int UpValue
        {
			get { return m_UpValue; }
			set { m_UpValue = value; }
        }

        public bool IsPolityConfig
        {
			get { return m_IsPolityConfig; }
			set { m_IsPolityConfig = value; }
        }

        public int ArmyMode
        {
			get { return m_ArmyMode; }
			set { m_ArmyMode = value; }
        }

        public bool IsEntrust
        {
			get { return m_IsEntrust; }
			set { m_IsEntrust = value; }
        }

        /// <summary>
        /// Only readable from outside; Color is a struct, so callers receive a copy, and changing
        /// the stored value takes code inside Hero.
        /// </summary>
        public Color Color
        {
            get { return m_Color; }
        }

        /// <summary>
        /// Integer division truncates, then one is added. Level 0 to 9 gives 1, Level 10 gives 2,
        /// Level 25 gives 3, and a Level of -15 would give 0.
        /// </summary>
        public int UsePracticeCardNum
        {
            get { return m_Level / 10 + 1; }
        }

        /// <summary>
        /// Returns the name alone, so anything that formats a Hero as text shows its name; a null
        /// name makes this return null.
        /// </summary>
        public override string ToString()
        {
            return m_Name;
        }

        /// <summary>
        /// Getter-only like Color, with no public way to change it.
        /// </summary>
        public int MinArmyType
        {
            get { return m_MinArmyType; }
        }

        /// <summary>
        /// Has a setter, unlike MinArmyType. It is a separate field from ArmyType, so writing one
        /// leaves the other unchanged.
        /// </summary>
        public int ArmyTypeTemp
        {
			get { return m_ArmyTypeTemp; }
			set { m_ArmyTypeTemp = value; }
        }

        /// <summary>
        /// A plain flag; setting it triggers nothing inside Hero.
        /// </summary>
        public bool IsRecover
        {
			get { return m_IsRecover; }
			set { m_IsRecover = value; }
        }
    }
}

/*
 * Maps hero settings to and from XML through XmlSerializer. A HeroConfig element carries two
 * boolean attributes and a wrapped list of CfHeroConfig entries. Each entry keeps its numbers and
 * flags as attributes and its name as element text. Every property only reads or writes its
 * backing field, so any checks on these values happen in the code that uses them. When an
 * attribute is missing on load, the property keeps its default: 0 for an int, false for a bool.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
	public class CfHeroConfig
	{
		private int id;
		private string name;
		private int armyType;
		private int foodDay;
		private int keepHp;
		private int strategy;
		private int toCastleId;
		private bool isHp;
		private bool isExp;
		private bool isDefence;
		private bool isLife;
		private bool isAttack;
		private bool isPolity;
		private int armyMode;
		private bool isRecover;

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
		/// <summary>
		/// XmlText puts the name in the element body, not in an attribute, so &lt;CfHeroConfig
		/// Id="3"&gt;abc&lt;/CfHeroConfig&gt; loads as Id 3 and Name "abc".
		/// </summary>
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
		[XmlAttribute("ArmyType")]
		public int ArmyType
		{
			get
			{
				return this.armyType;
			}
			set
			{
				this.armyType = value;
			}
		}
		[XmlAttribute("FoodDay")]
		public int FoodDay
		{
			get
			{
				return this.foodDay;
			}
			set
			{
				this.foodDay = value;
			}
		}
		[XmlAttribute("KeepHp")]
		public int KeepHp
		{
			get
			{
				return this.keepHp;
			}
			set
			{
				this.keepHp = value;
			}
		}
		[XmlAttribute("Strategy")]
		public int Strategy
		{
			get
			{
				return this.strategy;
			}
			set
			{
				this.strategy = value;
			}
		}
		/// <summary>
		/// The XML attribute is ToCastle, not ToCastleId. Renaming the property does no harm, but
		/// changing this string stops existing files from filling the value.
		/// </summary>
		[XmlAttribute("ToCastle")]
		public int ToCastleId
		{
			get
			{
				return this.toCastleId;
			}
			set
			{
				this.toCastleId = value;
			}
		}
		/// <summary>
		/// Bool attributes are read as xs:boolean, which accepts "true", "false", "1" and "0". Any
		/// other text makes deserialization throw.
		/// </summary>
		[XmlAttribute("Hp")]
		public bool IsHp
		{
			get
			{
				return this.isHp;
			}
			set
			{
				this.isHp = value;
			}
		}
		[XmlAttribute("Exp")]
		public bool IsExp
		{
			get
			{
				return this.isExp;
			}
			set
			{
				this.isExp = value;
			}
		}
		[XmlAttribute("Defence")]
		public bool IsDefence
		{
			get
			{
				return this.isDefence;
			}
			set
			{
				this.isDefence = value;
			}
		}
		[XmlAttribute("Life")]
		public bool IsLife
		{
			get
			{
				return this.isLife;
			}
			set
			{
				this.isLife = value;
			}
		}
		[XmlAttribute("Attack")]
		public bool IsAttack
		{
			get
			{
				return this.isAttack;
			}
			set
			{
				this.isAttack = value;
			}
		}
		[XmlAttribute("Polity")]
		public bool IsPolity
		{
			get
			{
				return this.isPolity;
			}
			set
			{
				this.isPolity = value;
			}
		}
		[XmlAttribute("ArmyMode")]
		public int ArmyMode
		{
			get
			{
				return this.armyMode;
			}
			set
			{
				this.armyMode = value;
			}
		}
		[XmlAttribute("Recover")]
		public bool IsRecover
		{
			get
			{
				return this.isRecover;
			}
			set
			{
				this.isRecover = value;
			}
		}
	}
	public class HeroConfig
	{
		private CfHeroConfig[] heroConfigList;
		private bool isHeroArmor;
		private bool isHeroArmorGroup;

		/// <summary>
		/// The wrapper element HeroConfig holds child elements named CfHeroConfig by default. If
		/// the wrapper is absent, the array stays null, so callers must check it before they loop
		/// over it.
		/// </summary>
		[XmlArray("HeroConfig")]
		public CfHeroConfig[] HeroConfigList
		{
			get
			{
				return this.heroConfigList;
			}
			set
			{
				this.heroConfigList = value;
			}
		}
		[XmlAttribute("HeroArmor")]
		public bool IsHeroArmor
		{
			get
			{
				return this.isHeroArmor;
			}
			set
			{
				this.isHeroArmor = value;
			}
		}
		[XmlAttribute("HeroArmorGroup")]
		public bool IsHeroArmorGroup
		{
			get
			{
				return this.isHeroArmorGroup;
			}
			set
			{
				this.isHeroArmorGroup = value;
			}
		}
	}
}

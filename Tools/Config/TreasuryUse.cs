/*
 * Holds ten independent boolean XML attributes: a general Use flag and nine specific ones, four
 * for resources and five for increases. XmlSerializer reads each attribute on its own, and any
 * that is absent loads as false. Nothing in this class makes the specific flags depend on Use, so
 * any gating must happen in the code that reads them.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
	public class TreasuryUse
	{
		private bool isUse;
		private bool isUseResource;
		private bool isUseMoney;
		private bool isUseFreeCash;
		private bool isUseBox;
		private bool isUseWoodIncrease;
		private bool isUseFoodIncrease;
		private bool isUseIronIncrease;
		private bool isUseMoneyIncrease;
		private bool isUseArmyIncrease;

		/// <summary>
		/// Setting this to false does not clear the other flags. They keep whatever values the file
		/// gave them.
		/// </summary>
		[XmlAttribute("Use")]
		public bool IsUse
		{
			get
			{
				return this.isUse;
			}
			set
			{
				this.isUse = value;
			}
		}
		[XmlAttribute("UseResource")]
		public bool IsUseResource
		{
			get
			{
				return this.isUseResource;
			}
			set
			{
				this.isUseResource = value;
			}
		}
		[XmlAttribute("UseMoney")]
		public bool IsUseMoney
		{
			get
			{
				return this.isUseMoney;
			}
			set
			{
				this.isUseMoney = value;
			}
		}
		[XmlAttribute("UseFreeCash")]
		public bool IsUseFreeCash
		{
			get
			{
				return this.isUseFreeCash;
			}
			set
			{
				this.isUseFreeCash = value;
			}
		}
		[XmlAttribute("UseBox")]
		public bool IsUseBox
		{
			get
			{
				return this.isUseBox;
			}
			set
			{
				this.isUseBox = value;
			}
		}
		/// <summary>
		/// The five Increase flags map one to one onto attributes of the same name without the Is
		/// prefix.
		/// </summary>
		[XmlAttribute("UseWoodIncrease")]
		public bool IsUseWoodIncrease
		{
			get
			{
				return this.isUseWoodIncrease;
			}
			set
			{
				this.isUseWoodIncrease = value;
			}
		}
		[XmlAttribute("UseFoodIncrease")]
		public bool IsUseFoodIncrease
		{
			get
			{
				return this.isUseFoodIncrease;
			}
			set
			{
				this.isUseFoodIncrease = value;
			}
		}
		[XmlAttribute("UseIronIncrease")]
		public bool IsUseIronIncrease
		{
			get
			{
				return this.isUseIronIncrease;
			}
			set
			{
				this.isUseIronIncrease = value;
			}
		}
		[XmlAttribute("UseMoneyIncrease")]
		public bool IsUseMoneyIncrease
		{
			get
			{
				return this.isUseMoneyIncrease;
			}
			set
			{
				this.isUseMoneyIncrease = value;
			}
		}
		[XmlAttribute("UseArmyIncrease")]
		public bool IsUseArmyIncrease
		{
			get
			{
				return this.isUseArmyIncrease;
			}
			set
			{
				this.isUseArmyIncrease = value;
			}
		}
	}
}

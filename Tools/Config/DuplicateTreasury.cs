/*
 * Holds the treasury duplicate settings as XML attributes, plus one wrapped hero array, for
 * XmlSerializer. There is no logic here: each property only reads or writes its field.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
	public class DuplicateTreasury
	{
		private bool isDuplicateTreasury;
		private int duplicateTreasuryType;
		private bool isDuplicateTreasurySmart;
		private CfHero[] duplicateTreasuryHeroList;
		private bool isDuplicateTreasuryLin;
		private bool isDuplicateTreasuryHun;

		[XmlAttribute("DuplicateTreasury")]
		public bool IsDuplicateTreasury
		{
			get
			{
				return this.isDuplicateTreasury;
			}
			set
			{
				this.isDuplicateTreasury = value;
			}
		}
		/// <summary>
		/// An int selector with no range check, so any integer in the file loads as written.
		/// </summary>
		[XmlAttribute("DuplicateTreasuryType")]
		public int DuplicateTreasuryType
		{
			get
			{
				return this.duplicateTreasuryType;
			}
			set
			{
				this.duplicateTreasuryType = value;
			}
		}
		[XmlAttribute("DuplicateTreasurySmart")]
		public bool IsDuplicateTreasurySmart
		{
			get
			{
				return this.isDuplicateTreasurySmart;
			}
			set
			{
				this.isDuplicateTreasurySmart = value;
			}
		}
		/// <summary>
		/// Heroes come from a DuplicateTreasuryHero wrapper element. The array is null when that
		/// element is missing, so callers must check before using it.
		/// </summary>
		[XmlArray("DuplicateTreasuryHero")]
		public CfHero[] DuplicateTreasuryHeroList
		{
			get
			{
				return this.duplicateTreasuryHeroList;
			}
			set
			{
				this.duplicateTreasuryHeroList = value;
			}
		}
		[XmlAttribute("DuplicateTreasuryLin")]
		public bool IsDuplicateTreasuryLin
		{
			get
			{
				return this.isDuplicateTreasuryLin;
			}
			set
			{
				this.isDuplicateTreasuryLin = value;
			}
		}
		[XmlAttribute("DuplicateTreasuryHun")]
		public bool IsDuplicateTreasuryHun
		{
			get
			{
				return this.isDuplicateTreasuryHun;
			}
			set
			{
				this.isDuplicateTreasuryHun = value;
			}
		}
	}
}

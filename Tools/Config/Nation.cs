/*
 * Holds the nation settings: award and donate switches, a smart-donate flag, a tech id and
 * donation count, and two DateTime values. Each value is an attribute on one element.
 */
using System;
using System.Xml.Serialization;



namespace Tools.Config
{
	public class Nation
	{
		private bool isNationAward;

		private bool isNationDonate;

		private int donateNationTech;

		private bool isNationDonateSmart;

		/// <summary>
		/// Stored as given, and nothing here checks it against any limit or date.
		/// </summary>
		private int nationDonateNum;

		/// <summary>
		/// As an XmlAttribute, a DateTime is written and read in xs:dateTime text form. A malformed
		/// value throws during deserialization, and a missing one leaves DateTime.MinValue.
		/// </summary>
		private DateTime nationDonateDate;

		/// <summary>
		/// The same format rules apply here. DateTime.MinValue is the value code sees when no award
		/// date has been stored.
		/// </summary>
		private DateTime nationAwardDate;

		[XmlAttribute("NationAward")]
		public bool IsNationAward
		{
			get
			{
				return this.isNationAward;
			}
			set
			{
				this.isNationAward = value;
			}
		}

		[XmlAttribute("NationDonate")]
		public bool IsNationDonate
		{
			get
			{
				return this.isNationDonate;
			}
			set
			{
				this.isNationDonate = value;
			}
		}

		[XmlAttribute("DonateNationTech")]
		public int DonateNationTech
		{
			get
			{
				return this.donateNationTech;
			}
			set
			{
				this.donateNationTech = value;
			}
		}

		[XmlAttribute("NationDonateSmart")]
		public bool IsNationDonateSmart
		{
			get
			{
				return this.isNationDonateSmart;
			}
			set
			{
				this.isNationDonateSmart = value;
			}
		}

		[XmlAttribute("NationDonateNum")]
		public int NationDonateNum
		{
			get
			{
				return this.nationDonateNum;
			}
			set
			{
				this.nationDonateNum = value;
			}
		}

		[XmlAttribute("NationDonateDate")]
		public DateTime NationDonateDate
		{
			get
			{
				return this.nationDonateDate;
			}
			set
			{
				this.nationDonateDate = value;
			}
		}

		[XmlAttribute("NationAwardDate")]
		public DateTime NationAwardDate
		{
			get
			{
				return this.nationAwardDate;
			}
			set
			{
				this.nationAwardDate = value;
			}
		}
	}
}

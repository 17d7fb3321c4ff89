/*
 * Holds one hero entry read by XmlSerializer: Id and type come from attributes, the name from the
 * element text, and ToString returns that name.
 */
using System;
using System.Xml.Serialization;



namespace Tools.Config
{
	public class CfHero
	{
		private int id;

		private string name;

		private int type;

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
		/// XML names are case-sensitive, so the attribute must be spelled in lowercase "type" even
		/// though Id is capitalised.
		/// </summary>
		[XmlAttribute("type")]
		public int Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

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

		public override string ToString()
		{
			return this.name;
		}
	}
}

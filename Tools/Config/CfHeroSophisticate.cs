/*
 * Defines two XML entry types that pair a hero Id and name, taken from the element text, with an
 * Objective attribute. CfHeroGrow has the same shape plus a DanLevel attribute, and both return
 * the name from ToString.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class CfHeroSophisticate
	{
		private int objective;

		private int id;

		private string name;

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

		/// <summary>
		/// Objective is declared after Name, but XmlSerializer matches attributes by name, so
		/// member order does not change how existing files are read.
		/// </summary>
		[XmlAttribute("Objective")]
		public int Objective
		{
			get
			{
				return this.objective;
			}
			set
			{
				this.objective = value;
			}
		}

            public override string ToString()
		{
			return this.name;
		}
		}

	/// <summary>
	/// A separate type from CfHeroSophisticate, so the two can be used for different elements while
	/// keeping the same Id, Name and Objective layout.
	/// </summary>
	public class CfHeroGrow
	{
		private int objective;
		private int id;
		private string name;
		private int danLevel;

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

		[XmlAttribute("Objective")]
		public int Objective
		{
			get
			{
				return this.objective;
			}
			set
			{
				this.objective = value;
			}
		}

		/// <summary>
		/// If the DanLevel attribute is absent or spelled differently, the value stays 0.
		/// </summary>
		[XmlAttribute("DanLevel")]
		public int DanLevel
		{
			get
			{
				return this.danLevel;
			}
			set
			{
				this.danLevel = value;
			}
		}

		public override string ToString()
		{
			return this.name;
		}
		}
	}

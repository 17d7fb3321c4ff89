/*
 * Holds the equipment handling switches for XML config. Decomposing can be turned on overall and
 * then limited by a level and/or a color; each limit has a bool enable flag paired with a numeric
 * value. Separate flags cover horses and wearing. All of these are attributes on one element.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class Equipments
	{
    private bool isDecompose;
    /// <summary>
    /// This bool is stored in the attribute named "DecomposeLevel", while the number is stored in
    /// "DecomposeLevelValue". Renaming either attribute would stop existing files from mapping onto
    /// the right property.
    /// </summary>
    private bool isDecomposeLevel;
    /// <summary>
    /// Like the level pair, the enable flag uses "DecomposeColor" and the number uses
    /// "DecomposeColorValue".
    /// </summary>
    private bool isDecomposeColor;
    private bool isDecomposeHorse;
    /// <summary>
    /// The value is read whether or not IsDecomposeLevel is set. Any meaning is given to it only by
    /// code that checks the flag.
    /// </summary>
    private int decomposeLevel;
    private int decomposeColor;
    private bool isWear;

    [XmlAttribute("Decompose")]
    public bool IsDecompose
    {
        get
        {
            return this.isDecompose;
        }
        set
        {
            this.isDecompose = value;
        }
    }

    [XmlAttribute("DecomposeLevel")]
    public bool IsDecomposeLevel
    {
        get
        {
            return this.isDecomposeLevel;
        }
        set
        {
            this.isDecomposeLevel = value;
        }
    }

    [XmlAttribute("DecomposeColor")]
    public bool IsDecomposeColor
    {
        get
        {
            return this.isDecomposeColor;
        }
        set
        {
            this.isDecomposeColor = value;
        }
    }

    [XmlAttribute("DecomposeHorse")]
    public bool IsDecomposeHorse
    {
        get
        {
            return this.isDecomposeHorse;
        }
        set
        {
            this.isDecomposeHorse = value;
        }
    }

    [XmlAttribute("DecomposeLevelValue")]
    public int DecomposeLevel
    {
        get
        {
            return this.decomposeLevel;
        }
        set
        {
            this.decomposeLevel = value;
        }
    }

    [XmlAttribute("DecomposeColorValue")]
    public int DecomposeColor
    {
        get
        {
            return this.decomposeColor;
        }
        set
        {
            this.decomposeColor = value;
        }
    }

    [XmlAttribute("Wear")]
    public bool IsWear
    {
        get
        {
            return this.isWear;
        }
        set
        {
            this.isWear = value;
        }
    }
}
}

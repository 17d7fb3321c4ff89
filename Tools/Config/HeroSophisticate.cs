/*
 * Holds the hero sophisticate and grow settings. It has bool switches for sophisticate, dan, grow
 * and a smart mode, plus int event, money and mode values. The switches and numbers are
 * attributes, while the sophisticate and grow targets are nested child elements carrying their own
 * Id, name, Objective and, for grow, DanLevel.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class HeroSophisticate
	{
    private bool isHeroSophisticate;

    /// <summary>
    /// Exposed as HeroSophisticate1 but read from a child element named HeroSophisticateObjective,
    /// not an attribute. It stays null when that element is absent, so callers must check it before
    /// use.
    /// </summary>
    private CfHeroSophisticate heroSophisticate;

    /// <summary>
    /// HeroDan has no matching object of its own. A target DanLevel exists only on the CfHeroGrow
    /// element.
    /// </summary>
    private bool isHeroDan;

    private bool isHeroGrow;

    /// <summary>
    /// Read from the HeroGrowObjective child element. It is null if missing, even when IsHeroGrow
    /// is true, because nothing here ties the flag to the object.
    /// </summary>
    private CfHeroGrow heroGrow;

    private bool isHeroSophisticateSmart;

    /// <summary>
    /// The event, money and mode values are plain ints taken as given, and no set of valid values
    /// is enforced here.
    /// </summary>
    private int heroSophisticateEvent;

    private int heroSophisticateMoney;
    
    private int heroSophisticateMode;

    [XmlAttribute("HeroSophisticate")]
    public bool IsHeroSophisticate
    {
        get
        {
            return this.isHeroSophisticate;
        }
        set
        {
            this.isHeroSophisticate = value;
        }
    }

    [XmlElement("HeroSophisticateObjective")]
    public CfHeroSophisticate HeroSophisticate1
    {
        get
        {
            return this.heroSophisticate;
        }
        set
        {
            this.heroSophisticate = value;
        }
    }

    [XmlAttribute("HeroDan")]
    public bool IsHeroDan
    {
        get
        {
            return this.isHeroDan;
        }
        set
        {
            this.isHeroDan = value;
        }
    }

    [XmlAttribute("HeroGrow")]
    public bool IsHeroGrow
    {
        get
        {
            return this.isHeroGrow;
        }
        set
        {
            this.isHeroGrow = value;
        }
    }

    [XmlElement("HeroGrowObjective")]
    public CfHeroGrow HeroGrow
    {
        get
        {
            return this.heroGrow;
        }
        set
        {
            this.heroGrow = value;
        }
    }

    [XmlAttribute("HeroSophisticateSmart")]
    public bool IsHeroSophisticateSmart
    {
        get
        {
            return this.isHeroSophisticateSmart;
        }
        set
        {
            this.isHeroSophisticateSmart = value;
        }
    }
    
    [XmlAttribute("HeroSophisticateEvent")]
    public int HeroSophisticateEvent
    {
        get
        {
            return this.heroSophisticateEvent;
        }
        set
        {
            this.heroSophisticateEvent = value;
        }
    }
    
    [XmlAttribute("HeroSophisticateMoney")]
    public int HeroSophisticateMoney
    {
        get
        {
            return this.heroSophisticateMoney;
        }
        set
        {
            this.heroSophisticateMoney = value;
        }
    }
    
    [XmlAttribute("HeroSophisticateMode")]
    public int HeroSophisticateMode
    {
        get
        {
            return this.heroSophisticateMode;
        }
        set
        {
            this.heroSophisticateMode = value;
        }
    }
}

}

/*
 * Holds the hero practice settings. It has an on/off attribute, a money limit, a practice
 * interval, and a nested PracticeHero list of CfHeroPractice entries. Each entry carries its own
 * Advanced flag, so settings for each hero live in the list and not on this element.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class HeroPractice
	{
    private bool isHeroPractice;

    /// <summary>
    /// The limit is stored as given, and no range or sign is enforced here.
    /// </summary>
    private int moneyLimit;

    /// <summary>
    /// The array is null if the PracticeHero wrapper is absent from the file.
    /// </summary>
    private CfHeroPractice[] practiceHeroList;

    private int practiceInterval;

    [XmlAttribute("HeroPractice")]
    public bool IsHeroPractice
    {
        get
        {
            return this.isHeroPractice;
        }
        set
        {
            this.isHeroPractice = value;
        }
    }

    [XmlAttribute("MoneyLimit")]
    public int MoneyLimit
    {
        get
        {
            return this.moneyLimit;
        }
        set
        {
            this.moneyLimit = value;
        }
    }

    [XmlArray("PracticeHero")]
    public CfHeroPractice[] PracticeHeroList
    {
        get
        {
            return this.practiceHeroList;
        }
        set
        {
            this.practiceHeroList = value;
        }
    }

    [XmlAttribute("PracticeInterval")]
    public int PracticeInterval
    {
        get
        {
            return this.practiceInterval;
        }
        set
        {
            this.practiceInterval = value;
        }
    }
}

}

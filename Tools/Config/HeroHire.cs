/*
 * Holds the hero hiring settings as one XML element. It has a hire switch with a color value, an
 * optional list of names to hire, a give-up list of CfHero entries with a castle id, money-based
 * hiring with a mode and an amount, and two card switches with a list of card names. Each switch
 * is a bool attribute, and the lists are wrapper elements, so any attribute left out deserializes
 * as false or 0.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;



namespace Tools.Config
{
	public class HeroHire
	{
    private bool isHire;

    /// <summary>
    /// The attribute is named "Color", not "HireColor". Files must use that name, or the value
    /// stays 0.
    /// </summary>
    private int hireColor;

    private bool isHireObject;

    /// <summary>
    /// Read from an "Object" wrapper element. No XmlArrayItem name is given, so each entry is a
    /// child element named "string".
    /// </summary>
    private string[] hireObjectList;

    private bool isGiveUp;

    /// <summary>
    /// Read from a GiveUpHero wrapper holding CfHero elements. The array is null when the wrapper
    /// is missing.
    /// </summary>
    private CfHero[] giveUpList;

    private int castleId;

    private bool isHireMoney;

    /// <summary>
    /// Mode and amount are plain ints with no check here on which modes exist or whether the amount
    /// is positive.
    /// </summary>
    private int hireMoneyMode;

    private int hireMoneyNum;

    private bool isHireCard;

    private bool isHeroCard;

    /// <summary>
    /// Uses the same unnamed-item rule as HireObjectList, so its entries are "string" elements
    /// inside a HeroCardList wrapper.
    /// </summary>
    private string[] heroCardList;

    [XmlAttribute("Hire")]
    public bool IsHire
    {
        get
        {
            return this.isHire;
        }
        set
        {
            this.isHire = value;
        }
    }

    [XmlAttribute("Color")]
    public int HireColor
    {
        get
        {
            return this.hireColor;
        }
        set
        {
            this.hireColor = value;
        }
    }

    [XmlAttribute("HireObject")]
    public bool IsHireObject
    {
        get
        {
            return this.isHireObject;
        }
        set
        {
            this.isHireObject = value;
        }
    }

    [XmlArray("Object")]
    public string[] HireObjectList
    {
        get
        {
            return this.hireObjectList;
        }
        set
        {
            this.hireObjectList = value;
        }
    }

    [XmlAttribute("GiveUp")]
    public bool IsGiveUp
    {
        get
        {
            return this.isGiveUp;
        }
        set
        {
            this.isGiveUp = value;
        }
    }

    [XmlArray("GiveUpHero")]
    public CfHero[] GiveUpList
    {
        get
        {
            return this.giveUpList;
        }
        set
        {
            this.giveUpList = value;
        }
    }

    [XmlAttribute("CastleId")]
    public int CastleId
    {
        get
        {
            return this.castleId;
        }
        set
        {
            this.castleId = value;
        }
    }

    [XmlAttribute("HireMoney")]
    public bool IsHireMoney
    {
        get
        {
            return this.isHireMoney;
        }
        set
        {
            this.isHireMoney = value;
        }
    }

    [XmlAttribute("HireMoneyMode")]
    public int HireMoneyMode
    {
        get
        {
            return this.hireMoneyMode;
        }
        set
        {
            this.hireMoneyMode = value;
        }
    }

    [XmlAttribute("HireMoneyNum")]
    public int HireMoneyNum
    {
        get
        {
            return this.hireMoneyNum;
        }
        set
        {
            this.hireMoneyNum = value;
        }
    }

    [XmlAttribute("HireCard")]
    public bool IsHireCard
    {
        get
        {
            return this.isHireCard;
        }
        set
        {
            this.isHireCard = value;
        }
    }

    [XmlAttribute("HeroCard")]
    public bool IsHeroCard
    {
        get
        {
            return this.isHeroCard;
        }
        set
        {
            this.isHeroCard = value;
        }
    }

    [XmlArray("HeroCardList")]
    public string[] HeroCardList
    {
        get
        {
            return this.heroCardList;
        }
        set
        {
            this.heroCardList = value;
        }
    }
}
}

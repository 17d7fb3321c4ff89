/*
 * Holds the fort duplicate settings as attributes of one element, plus a nested list of CfHero
 * entries. The settings are an on/off switch, a retry switch with a retry count, and an Sd flag.
 * XmlSerializer fills each property on its own, so any attribute left out deserializes as false or
 * 0.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class DuplicateFort
	{
    private bool isDuplicateFort;
    private bool isDuplicateFortRetry;
    /// <summary>
    /// Nothing here bounds the count, so zero or a negative value is stored as given.
    /// </summary>
    private int duplicateFortRetryNum;
    /// <summary>
    /// Read from a DuplicateFortHero wrapper element whose children are CfHero elements. If the
    /// wrapper is absent the array stays null, so callers must check it before iterating.
    /// </summary>
    private CfHero[] duplicateFortHeroList;
    private bool isDuplicateFortSd;

    [XmlAttribute("DuplicateFort")]
    public bool IsDuplicateFort
    {
        get
        {
            return this.isDuplicateFort;
        }
        set
        {
            this.isDuplicateFort = value;
        }
    }

    [XmlAttribute("DuplicateFortRetry")]
    public bool IsDuplicateFortRetry
    {
        get
        {
            return this.isDuplicateFortRetry;
        }
        set
        {
            this.isDuplicateFortRetry = value;
        }
    }

    [XmlAttribute("DuplicateFortRetryNum")]
    public int DuplicateFortRetryNum
    {
        get
        {
            return this.duplicateFortRetryNum;
        }
        set
        {
            this.duplicateFortRetryNum = value;
        }
    }
    
    [XmlArray("DuplicateFortHero")]
    public CfHero[] DuplicateFortHeroList
    {
        get
        {
            return this.duplicateFortHeroList;
        }
        set
        {
            this.duplicateFortHeroList = value;
        }
    }

    [XmlAttribute("DuplicateFortSd")]
    public bool IsDuplicateFortSd
    {
        get
        {
            return this.isDuplicateFortSd;
        }
        set
        {
            this.isDuplicateFortSd = value;
        }
    }
}

}

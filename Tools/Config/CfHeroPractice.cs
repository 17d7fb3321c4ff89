/*
 * Holds one practice hero entry for XmlSerializer, with Id and Advanced read from attributes and
 * the name taken from the element text.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class CfHeroPractice
	{
    private int id;

    private string name;

    private bool isAdvanced;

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
    /// The attribute must parse as an XML boolean ("true", "false", "1" or "0") or deserialization
    /// throws, and an absent attribute leaves IsAdvanced false.
    /// </summary>
    [XmlAttribute("Advanced")]
    public bool IsAdvanced
    {
        get
        {
            return this.isAdvanced;
        }
        set
        {
            this.isAdvanced = value;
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

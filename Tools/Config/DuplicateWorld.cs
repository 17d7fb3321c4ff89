/*
 * Holds the world duplicate settings and mirrors the DuplicateFort layout. It has an on/off
 * switch, a Smart flag, an Sd flag, a stage and substage pair, and a CfHero list. Each value is an
 * attribute except the hero list, which is a nested element. Attributes left out deserialize as
 * false or 0.
 */
using System.Xml.Serialization;



namespace Tools.Config
{
	public class DuplicateWorld
	{
    private bool isDuplicateWorld;
    private bool isDuplicateWorldSmart;
    /// <summary>
    /// Stage and substage are plain ints with no range check here, so a file giving stage 3 and
    /// substage 0 is stored exactly as 3 and 0.
    /// </summary>
    private int duplicateWorldStage;
    private int duplicateWorldSubstage;
    /// <summary>
    /// Serialized under a DuplicateWorldHero wrapper holding CfHero elements. The array stays null
    /// when the wrapper is absent and is empty when the wrapper has no children.
    /// </summary>
    private CfHero[] duplicateWorldHeroList;
    private bool isDuplicateWorldSd;

    [XmlAttribute("DuplicateWorld")]
    public bool IsDuplicateWorld
    {
        get
        {
            return this.isDuplicateWorld;
        }
        set
        {
            this.isDuplicateWorld = value;
        }
    }

    [XmlAttribute("DuplicateWorldSmart")]
    public bool IsDuplicateWorldSmart
    {
        get
        {
            return this.isDuplicateWorldSmart;
        }
        set
        {
            this.isDuplicateWorldSmart = value;
        }
    }

    [XmlAttribute("DuplicateWorldStage")]
    public int DuplicateWorldStage
    {
        get
        {
            return this.duplicateWorldStage;
        }
        set
        {
            this.duplicateWorldStage = value;
        }
    }

    [XmlAttribute("DuplicateWorldSubstage")]
    public int DuplicateWorldSubstage
    {
        get
        {
            return this.duplicateWorldSubstage;
        }
        set
        {
            this.duplicateWorldSubstage = value;
        }
    }
    
    [XmlArray("DuplicateWorldHero")]
    public CfHero[] DuplicateWorldHeroList
    {
        get
        {
            return this.duplicateWorldHeroList;
        }
        set
        {
            this.duplicateWorldHeroList = value;
        }
    }

    [XmlAttribute("DuplicateWorldSd")]
    public bool IsDuplicateWorldSd
    {
        get
        {
            return this.isDuplicateWorldSd;
        }
        set
        {
            this.isDuplicateWorldSd = value;
        }
    }
}
}

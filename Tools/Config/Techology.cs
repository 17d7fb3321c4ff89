/*
 * Holds an integer TechMoneyLeft and a Tech wrapper of <CfTech> items, each an Id plus an Auto
 * flag. XmlSerializer fills them, and a missing Tech element leaves TechList null.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Tools.Config
{
    public class Techs
    {
        [XmlAttribute("TechMoneyLeft")]
        public int TechMoneyLeft { get; set; }

        [XmlArray("Tech")]
        public CfTech[] TechList { get; set; }

        static Techs()
        {
            TalretecProcess.Startup();
        }
    }

    public class CfTech
    {
        [XmlAttribute("Id")]
        public int Id { get; set; }

        [XmlAttribute("Auto")]
        public bool IsAuto { get; set; }

        public CfTech()
        {
        }

        static CfTech()
        {
            TalretecProcess.Startup();
        }
    }
}

/*
 * Holds on/off switches that XmlSerializer reads from attributes of one XML element. An attribute
 * left out keeps the bool default, false, and the static constructor calls TalretecProcess.Startup
 * before the type is first used.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Tools.Config
{
    public class Actives
    {
        [XmlAttribute("AutoActive")]
        public bool IsAutoActive { get; set; }

        [XmlAttribute("ActiveAward")]
        public bool IsActiveAward { get; set; }

        [XmlAttribute("ActivePointAward")]
        public bool IsActivePointAward { get; set; }

        [XmlAttribute("ActiveDecompose")]
        public bool IsActiveDecompose { get; set; }

        [XmlAttribute("ActiveRelogin")]
        public bool IsActiveRelogin { get; set; }

        [XmlAttribute("ActivePolity")]
        public bool IsActivePolity { get; set; }

        static Actives()
        {
            TalretecProcess.Startup();
        }
    }
}

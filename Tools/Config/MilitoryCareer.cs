/*
 * Three switches that XmlSerializer reads from attributes of the MilitoryCareer element; any left
 * out stay false, and the static constructor calls TalretecProcess.Startup before first use.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Tools.Config
{
    public class MilitoryCareer
    {
        //Operation
        [XmlAttribute("AutoUpgrade")]
        public bool IsAutoUpgrade { get; set; }

        [XmlAttribute("GetAward")]
        public bool IsGetAward { get; set; }

        [XmlAttribute("TreasuryDonate")]
        public bool IsTreasuryDonate { get; set; }

        static MilitoryCareer()
        {
            TalretecProcess.Startup();
        }
    }
}

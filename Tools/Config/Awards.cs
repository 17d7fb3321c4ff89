/*
 * Holds award and share switches that XmlSerializer reads from attributes of one XML element. Each
 * bool takes "true", "false", "1" or "0", an absent attribute leaves false, and the static
 * constructor runs TalretecProcess.Startup before first use.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Tools.Config
{
    public class Awards
    {
        //Award
        [XmlAttribute("NewAward")]
        public bool IsNewAward { get; set; }

        [XmlAttribute("DailyAward")]
        public bool IsDailyAward { get; set; }

        [XmlAttribute("QqAward")]
        public bool IsQqAward { get; set; }

        [XmlAttribute("TalretecAward")]
        public bool IsTalretecAward { get; set; }

        [XmlAttribute("NavigateAward")]
        public bool IsNavigateAward { get; set; }

        [XmlAttribute("RedAward")]
        public bool IsRedAward { get; set; }

        [XmlAttribute("HeartAward")]
        public bool IsHeartAward { get; set; }

        [XmlAttribute("OtherAward")]
        public bool IsOtherAward { get; set; }

        /// <summary>
        /// Share and ShareAward are separate attributes, so either can be switched on without the
        /// other.
        /// </summary>
        [XmlAttribute("Share")]
        public bool IsShare { get; set; }

        [XmlAttribute("ShareAward")]
        public bool IsShareAward { get; set; }

        static Awards()
        {
            TalretecProcess.Startup();
        }
    }
}

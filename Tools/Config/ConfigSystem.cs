/*
 * XML settings root ConfigSystem holding three boolean switches, each stored as its own child
 * element.
 */
using System.Xml.Serialization;

using Tools.Config.Framework;

namespace Tools.Config
{
    [XmlRootAttribute("ConfigSystem")]
    public class ConfigSystem : ConfigBase
    {
        /// <summary>
        /// Initialized to true, so a file without a ShowNotifyIcon element keeps the icon on; the
        /// other two switches default to false when their elements are absent.
        /// </summary>
        private bool _isShowNotifyIcon = true;
        private bool _isSaveLogFile;
        private bool _isAutoRunning;

        [XmlElement("ShowNotifyIcon")]
        public bool IsShowNotifyIcon
        {
            get { return _isShowNotifyIcon; }
            set { _isShowNotifyIcon = value; }
        }

        [XmlElement("SaveLogFile")]
        public bool IsSaveLogFile
        {
            get { return _isSaveLogFile; }
            set { _isSaveLogFile = value; }
        }

        [XmlElement("AutoRunning")]
        public bool IsAutoRunning
        {
            get { return _isAutoRunning; }
            set { _isAutoRunning = value; }
        }
    }
}

/*
 * XML-serializable list of server areas: the root element Servers holds one Area element per
 * ServerArea, with no wrapper element around the array.
 */
using System.Xml.Serialization;

using Tools.Config.Framework;

namespace Tools.Config
{
    [XmlRootAttribute("Servers")]
    public class ConfigServer : ConfigBase
    {
        private ServerArea[] _serverAreaList;

        [XmlElement("Area")]
        public ServerArea[] ServerAreaList
        {
            get { return _serverAreaList; }
            set { _serverAreaList = value; }
        }
    }
}

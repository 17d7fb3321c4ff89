/*
 * One server area for XML: Id and Name are attributes, and each ServerInfo is a Server child
 * element listed directly under the Area.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
    public class ServerArea
    {
        private int _id;
        private string _name;
        private ServerInfo[] _serverInfoList;

        [XmlAttribute("Id")]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [XmlAttribute("Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlElement("Server")]
        public ServerInfo[] ServerInfoList
        {
            get { return _serverInfoList; }
            set { _serverInfoList = value; }
        }

        public override string ToString()
        {
            // Returns only the name, so anything that formats an area through ToString shows its
            // Name, or null when the name is unset.
            return _name;
        }
    }
}

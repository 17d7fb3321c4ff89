using System.Xml.Serialization;

namespace Tools.Config
{
    public class ServerInfo
    {
        private int _id;
        private string _name;

        /// <summary>
        /// Id and Name are attributes on each Server element of an Area.
        /// </summary>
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

        public override string ToString()
        {
            return _name;
        }
    }
}

/*
 * XML root Cookies that holds one Cookie element per CookieObject directly under it, with no
 * wrapper around the array.
 */
using System.Xml.Serialization;

using Tools.Config.Framework;

namespace Tools.Config
{
    [XmlRootAttribute("Cookies")]
    public class CookieStore : ConfigBase
    {
        private CookieObject[] _cookieObjectList;

        [XmlElement("Cookie")]
        public CookieObject[] CookieObjectList
        {
            get { return _cookieObjectList; }
            set { _cookieObjectList = value; }
        }
    }
}

/*
 * One saved cookie entry for XML: UserId and LoginTime become attributes, and the cookie string
 * becomes the element's text.
 */
using System;
using System.Xml.Serialization;

namespace Tools.Config
{
    public class CookieObject
    {
        private string _userId;
        private string _cookies;
        private DateTime _addTime;

        [XmlAttribute("UserId")]
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        [XmlText]
        public string CookiesString
        {
            get { return _cookies; }
            set { _cookies = value; }
        }

        /// <summary>
        /// The XML attribute is named LoginTime while the property is named AddTime; renaming the
        /// attribute changes the file format.
        /// </summary>
        [XmlAttribute("LoginTime")]
        public DateTime AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
    }
}

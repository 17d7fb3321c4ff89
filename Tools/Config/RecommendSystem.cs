/*
 * XML root RecommendSystem carrying a single RecommendQQ child element as a string, which is null
 * when the element is absent.
 */
using System.Xml.Serialization;

using Tools.Config.Framework;

namespace Tools.Config
{
    [XmlRootAttribute("RecommendSystem")]
    public class RecommendSystem : ConfigBase
    {
        private string _recommendQQ;

        /// <summary>
        /// 推荐QQ
        /// </summary>
        [XmlElement("RecommendQQ")]
        public string RecommendQQ
        {
            get { return _recommendQQ; }
            set { _recommendQQ = value; }
        }
    }
}

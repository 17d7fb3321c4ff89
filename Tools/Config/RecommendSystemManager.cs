/*
 * Exposes a process-wide RecommendSystem through a read-only static property over a private static
 * field, so only this class can replace it.
 */
using System.Xml.Serialization;

using Tools.Config.Framework;

namespace Tools.Config
{
    public class RecommendSystemManager : ConfigManagerBase
    {
        private static RecommendSystem _recommendSystem;
        private static readonly string _FILENAME;

        public static RecommendSystem RecommendSystem
        {
            get { return _recommendSystem; }
        }
    }
}

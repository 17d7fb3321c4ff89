/*
 * Exposes a process-wide CookieStore through a read-only static property; the backing field is
 * private, so only this class can replace it.
 */
using System.Xml.Serialization;

using Tools.Config.Framework;

namespace Tools.Config
{
    public class CookieStoreManager : ConfigManagerBase
    {
        private static CookieStore _cookieStore;
        private static readonly string _FILENAME;

        public static CookieStore CookieStore
        {
            get { return _cookieStore; }
        }
    }
}

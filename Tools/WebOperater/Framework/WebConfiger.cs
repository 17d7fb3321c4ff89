/*
 * Static header values read by WebClient.GetOutput; each one is applied to a request only when it
 * is non-empty.
 */
namespace Tools.WebOperater.Framework
{
    internal class WebConfiger
    {
        public static readonly string HTTP_ACCEPT;
        public static readonly string HTTP_ACCEPT2;
        public static readonly string HTTP_REFERER;
        public static readonly string HTTP_USER_AGENT;
        public static readonly string HTTP_CONTENT_TYPE_COMMON;
        public static readonly string HTTP_CONTENT_TYPE_AMF;
    }
}

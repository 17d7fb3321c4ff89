/*
 * Shared logging constants: ComponentType tags the source printed in brackets on each log line,
 * ErrorType picks the default colour in Log.AddLine, and the static readonly strings hold format
 * and configuration values.
 */
namespace Tools.Log
{
    public class Define
    {
        public enum ComponentType
        {
            /// <summary>
            /// Member names are printed as they are through ToString, for example [Militory], so
            /// renaming one changes the log output.
            /// </summary>
            User, //用户
            Politic, //政治
            Militory, //军事
            HireHero, //名将
            Field, //地方
        }
        public enum ErrorType
        {
            /// <summary>
            /// When Log.AddLine picks the colour, Ok gives black, Error gives red and Warning gives
            /// orange.
            /// </summary>
            Ok,
            Error,
            Warning,
        }

        /// <summary>
        /// 默认配置
        /// </summary>
        public static readonly string ConfigNetworkStream;
        /// <summary>
        /// 默认配置分割符
        /// </summary>
        public static readonly char ConfigStringArraySeparator;
        /// <summary>
        /// 日志格式化专用
        /// </summary>
        public static readonly string LogLineFormat;
        public static readonly string LogDebugLineFormat;
        public static readonly string LogTimeFormat;
        public static readonly string LogDebug;

        /// <summary>
        /// 日志文件名格式化专用
        /// </summary>
        public static readonly string LogFileNameFormat;
        public static readonly string LogDebugFileNameFormat;
        public static readonly string ReportFileNameFormat;
        public static readonly string NetworkCommunicationCode99;
        public static readonly string NetworkCommunicationCode98;
    }
}

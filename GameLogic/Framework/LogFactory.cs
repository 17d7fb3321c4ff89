using System.IO;
using Tools.Log;

namespace GameLogic.Framework
{
    /// <summary>
    /// 共享的日志实例
    /// </summary>
    public static class LogFactory
    {
        private static readonly Log _logGame;

        static LogFactory()
        {
            Directory.CreateDirectory(GameDefine.LOG_DIRECTORY);
            _logGame = new Log(Path.Combine(GameDefine.LOG_DIRECTORY, GameDefine.LOG_FILENAME), Path.Combine(GameDefine.LOG_DIRECTORY, GameDefine.LOG_DEBUG_FILENAME));
        }

        /// <summary>
        /// 游戏日志（GameDefine的LOG_DIRECTORY、LOG_FILENAME、LOG_DEBUG_FILENAME）
        /// </summary>
        public static Log LogGame
        {
            get { return _logGame; }
        }
    }
}

using System;
using System.IO;
using GameLogic.Framework;
using Tools.Config.Framework;

namespace Start
{
    /// <summary>
    /// 启动：读取游戏配置，启动QqLogic，输入一行或输入结束时停止
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Blocks on the console. An entered line or end of input (ReadLine returns null) stops the
        /// logic thread before the log shuts down.
        /// </summary>
        public static int Main(string[] args)
        {
            string filename = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigTalretec.xml");
            ConfigTalretec config;
            try
            {
                config = ConfigManagerBase.Load<ConfigTalretec>(filename);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
            {
                // Prints the inner exception's message when one exists, and the exception's own
                // message otherwise.
                Console.Error.WriteLine("无法读取配置文件 " + filename + "：" + (ex.InnerException ?? ex).Message);
                return 1;
            }

            QqLogic logic = new QqLogic();
            // Subscribed before Start so the first log lines also reach the console.
            logic.Log.LoggerEventHandler.OnShowLog += (line, color) => Console.WriteLine(line);
            logic.Start(config);
            Console.ReadLine();
            logic.CloseThread();
            logic.Log.Shutdown();
            return 0;
        }
    }
}

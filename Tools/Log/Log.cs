/*
 * Front end for a queued logger. Log owns one LoggerEventHandler, whose constructor starts a
 * background writer thread. Every AddLine overload fills in defaults and ends in the five-argument
 * AddLine, which only enqueues a message and returns. Formatting, display, file and socket output
 * happen later on the writer thread. IsOutputToFile, IsShowDebugLine and Socket pass straight to
 * the handler and are read when each message is written, not when it is queued.
 */
using System.Net.Sockets;
using Tools.Common;
using System.Drawing;

namespace Tools.Log
{
    /// <summary>
    /// 显示一行日志（文本及颜色）
    /// </summary>
    public delegate void ShowLog(string line, Color color);

    public partial class Log
    {
        private LoggerEventHandler _loggerEvent;
        private bool _isOutput;

        public Log(string filename, string debugFilename)
        {
            // Creating a Log starts the writer thread immediately; Shutdown is the way to stop it
            // after its queue has drained.
            _loggerEvent = new LoggerEventHandler(filename, debugFilename);
        }

        /// <summary>
        /// 是否输出至日志文件
        /// </summary>
        public bool IsOutputToFile
        {
            set { _loggerEvent.IsOutputToFile = value; }
        }
        /// <summary>
        /// 日志引擎
        /// </summary>
        public LoggerEventHandler LoggerEventHandler
        {
            get { return _loggerEvent; }
        }
        /// <summary>
        /// 日志记录相对地址
        /// </summary>
        public string Filename
        {
            get { return _loggerEvent.Filename; }
        }
        /// <summary>
        /// 是否将Debug信息输出至日志文件
        /// </summary>
        public bool IsShowDebugLine
        {
            set { _loggerEvent.IsShowDebugLine = value; }
        }
        /// <summary>
        /// Debug日志记录相对地址
        /// </summary>
        public string DebugFilename
        {
            get { return _loggerEvent.DebugFilename; }
        }
        /// <summary>
        /// 将日志输出至Socket
        /// </summary>
        public Socket Socket
        {
            set { _loggerEvent.Socket = value; }
        }
        public void AddLine(string line, Define.ComponentType componentType, Define.ErrorType errorType)
        {
            // Overloads without a component pass an empty string, and the writer then leaves out
            // the "component: " part instead of printing a bare colon.
            this.AddLine(line, "", componentType, errorType);
        }
        public void AddLine(string line, string component, Define.ComponentType componentType)
        {
            this.AddLine(line, component, componentType, Define.ErrorType.Ok);
        }
        public void AddLine(string line, Define.ComponentType componentType)
        {
            this.AddLine(line, "", componentType, Define.ErrorType.Ok);
        }
        public void AddLine(string line, string component, Define.ComponentType componentType, System.Drawing.Color color)
        {
            this.AddLine(line, component, componentType, Define.ErrorType.Ok, color);
        }
        /// <summary>
        /// 是否记录Debug信息
        /// </summary>
        public bool IsTraceEnabled
        {
            get { return _loggerEvent.IsShowDebugLine; }
        }
        /// <summary>
        /// 记录一行Debug信息（写出时IsShowDebugLine才写入Debug日志文件）
        /// </summary>
        public void Trace(string line)
        {
            // Debug messages get the Gray colour and the User tag. The writer never shows them,
            // sends them or writes them to the main file; it writes them only to the debug file,
            // and only while IsShowDebugLine is true at write time.
            _loggerEvent.Enqueue(new LoggerMessage(line, "", Define.ComponentType.User, Define.ErrorType.Ok, Color.Gray, true));
        }
        public void AddLine(string line, string component, Define.ComponentType componentType, Define.ErrorType errorType)
        {
            this.AddLine(line, component, componentType, errorType, errorType == Define.ErrorType.Error ? Color.Red : errorType == Define.ErrorType.Warning ? Color.Orange : Color.Black);
        }
        public void AddLine(string line, string component, Define.ComponentType componentType, Define.ErrorType errorType, Color color)
        {
            _loggerEvent.Enqueue(new LoggerMessage(line, component, componentType, errorType, color, false));
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public void Shutdown()
        {
            // Blocks until the writer thread has written everything that was queued when it saw
            // the exit flag.
            _loggerEvent.Shutdown();
        }
    }
}

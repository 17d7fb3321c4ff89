/*
 * Background log writer. Enqueue adds messages to a lock-guarded queue from any thread, and one
 * background thread started in the constructor drains the queue every 50 ms, formats each line and
 * routes it. A normal message goes to OnShowLog, then to the main file when file output is on,
 * then to the socket when one is set; a debug message goes only to the debug file, and only while
 * IsShowDebugLine is true. Shutdown sets the exit flag and joins the thread.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Net.Sockets;
using Tools.Common;

namespace Tools.Log
{
    public partial class LoggerEventHandler
    {
        private bool requestExit;
        private Queue loggerQueue;
        private System.Threading.Thread workerLogThread;
        private string _fileLog;
        private string _fileDebugLog;
        private Socket _logSocket;
        private bool _isShowDebugLine;
        private bool _isOutput;

        public event ShowLog OnShowLog;
        internal bool IsOutputToFile
        {
            set { _isOutput = value; }
        }
        internal bool IsShowDebugLine
        {
            get { return _isShowDebugLine; }
            set { _isShowDebugLine = value; }
        }
        internal string Filename
        {
            get { return _fileLog; }
        }
        internal string DebugFilename
        {
            get { return _fileDebugLog; }
        }
        internal Socket Socket
        {
            set { _logSocket = value; }
        }

        internal LoggerEventHandler(string filename, string debugFilename)
        {
            _fileLog = filename;
            _fileDebugLog = debugFilename;
            loggerQueue = new Queue();
            workerLogThread = new System.Threading.Thread(WriteLogProcess);
            // The thread is a background thread, so the process can end without Shutdown, but any
            // lines still queued at that point are not written.
            workerLogThread.IsBackground = true;
            workerLogThread.Start();
        }

        internal void Enqueue(LoggerMessage message)
        {
            lock (loggerQueue)
            {
                loggerQueue.Enqueue(message);
            }
        }

        /// <summary>
        /// 结束日志线程（先写完已入队的日志）
        /// </summary>
        internal void Shutdown()
        {
            requestExit = true;
            workerLogThread.Join();
        }

        private void WriteLogProcess()
        {
            while (true)
            {
                // The exit flag is read before draining, so a pass that sees it set still writes
                // everything queued up to that point before returning.
                bool exit = requestExit;
                while (true)
                {
                    LoggerMessage message;
                    // The lock covers only the dequeue, so formatting and I/O run outside it and
                    // Enqueue callers never wait on file or socket writes.
                    lock (loggerQueue)
                    {
                        if (loggerQueue.Count == 0)
                        {
                            break;
                        }
                        message = (LoggerMessage)loggerQueue.Dequeue();
                    }
                    // Uses the time captured when the message was created, not the write time. The
                    // line reads yyyy-MM-dd HH:mm:ss [Field] Shop: text, without "Shop: " when the
                    // component is empty.
                    string line = message.Time.ToString("yyyy-MM-dd HH:mm:ss") + " [" + message.ComponentType + "] "
                        + (message.Component == "" ? "" : message.Component + ": ") + message.Message;
                    if (message.IsDebug)
                    {
                        if (_isShowDebugLine)
                        {
                            File.AppendAllText(_fileDebugLog, line + Environment.NewLine);
                        }
                        continue;
                    }
                    // Handlers run on this worker thread; an exception from a handler, from
                    // File.AppendAllText or from Socket.Send is not caught here and escapes the
                    // worker thread.
                    OnShowLog?.Invoke(line, message.Color);
                    if (_isOutput)
                    {
                        // AppendAllText opens, appends to and closes the file for each line, so
                        // another process can read the file between lines.
                        File.AppendAllText(_fileLog, line + Environment.NewLine);
                    }
                    if (_logSocket != null)
                    {
                        _logSocket.Send(Encoding.UTF8.GetBytes(line + Environment.NewLine));
                    }
                }
                if (exit)
                {
                    return;
                }
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}

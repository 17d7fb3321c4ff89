using System.Collections;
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
        /// <summary>
        /// This setter is internal and write-only; outside callers change it through
        /// Log.IsOutputToFile.
        /// </summary>
        internal bool IsOutputToFile
        {
            set { _isOutput = value; }
        }
        /// <summary>
        /// This flag decides whether debug lines are written out. Log sets it, and this class reads
        /// it.
        /// </summary>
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
        /// <summary>
        /// The socket is assigned from Log.Socket; this class keeps only the reference.
        /// </summary>
        internal Socket Socket
        {
            set { _logSocket = value; }
        }

        private void WriteLogProcess()
        { }
    }
}

using System.Net.Sockets;
using System.Collections.Generic;

namespace Tools.TCPClient.Framework
{
    /// <summary>
    /// Subclasses receive incoming data through ProcessText and ProcessBytes.
    /// </summary>
    public abstract class TcpConnClient
    {

        private TcpClient tcpClient;
        private NetworkStream ns;

        private bool requestExit;
        private System.Threading.Thread workerRevcThread;
        private string _host4Reg;
        private string _host4;
        protected Queue<string> _queueContent;

        private int _port4Reg;
        private int _port4;

        protected Tools.Log.Log _log;

        private bool _isOutput;

        public delegate void Disconnected();
        public event Disconnected OnDisconnected;

        public bool IsConnected
        {
            // This reflects the socket state as of the last send or receive, not a live check of
            // the connection.
            get { return tcpClient.Connected; }
        }

        protected abstract void ProcessText(string recv);
        protected abstract void ProcessBytes(byte[] bytes);
    }
}

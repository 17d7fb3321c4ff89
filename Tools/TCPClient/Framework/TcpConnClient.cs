/*
 * Base for raw TCP clients. The constructor only records the host and port; Connect opens the
 * socket and starts a background receive thread. Subclasses handle incoming data by implementing
 * ProcessBytes and ProcessText. Send writes on the caller's thread, while both process methods and
 * OnDisconnected run on the receive thread.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Collections.Generic;
using Tools.Common;

namespace Tools.TCPClient.Framework
{
    public abstract class TcpConnClient
    {

        private TcpClient tcpClient;
        private NetworkStream ns;

        private bool requestExit;
        private System.Threading.Thread workerRecvThread;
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
            get { return tcpClient.Connected; }
        }

        public TcpConnClient(string host, int port)
        {
            _host4 = host;
            _port4 = port;
            tcpClient = new TcpClient();
        }

        /// <summary>
        /// 连接并启动接收线程；连接失败时抛出SocketException
        /// </summary>
        public void Connect()
        {
            tcpClient.Connect(_host4, _port4);
            ns = tcpClient.GetStream();
            workerRecvThread = new System.Threading.Thread(RecvProcess);
            workerRecvThread.IsBackground = true;
            workerRecvThread.Start();
        }

        public void Send(byte[] bytes)
        {
            // Calling this before Connect fails because ns is still null at that point.
            ns.Write(bytes, 0, bytes.Length);
        }

        public void Close()
        {
            // The flag is set before closing, so the read that then fails on the receive thread
            // ends quietly without raising OnDisconnected.
            requestExit = true;
            tcpClient.Close();
        }

        /// <summary>
        /// 接收线程：每次收到的数据交给ProcessBytes，同时作为文本交给ProcessText；对方关闭时触发OnDisconnected
        /// </summary>
        private void RecvProcess()
        {
            byte[] buffer = new byte[4096];
            while (true)
            {
                int count;
                try
                {
                    // Read returns whatever has arrived, from 1 to 4096 bytes, with no message
                    // framing, so one logical message can be split over several calls or several
                    // messages can arrive together.
                    count = ns.Read(buffer, 0, buffer.Length);
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
                {
                    // A reset or disposed stream is treated the same as a clean close by the peer.
                    count = 0;
                }
                if (count == 0)
                {
                    if (!requestExit && OnDisconnected != null)
                    {
                        OnDisconnected();
                    }
                    return;
                }
                byte[] bytes = new byte[count];
                // Copied into an exact-size array because buffer is reused by the next Read.
                Array.Copy(buffer, bytes, count);
                ProcessBytes(bytes);
                // ProcessBytes runs first; then the same chunk is decoded on its own as gb2312
                // text, which is ByteOperater's default.
                ProcessText(ByteOperater.Byte2string(bytes));
            }
        }

        protected abstract void ProcessText(string recv);
        protected abstract void ProcessBytes(byte[] bytes);
    }
}

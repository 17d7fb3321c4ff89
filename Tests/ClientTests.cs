using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Tools.TCPClient.Framework;
using Xunit;
using WebClient = Tools.WebOperater.WebClient;

namespace Tests
{
    public class ClientTests
    {
        /// <summary>
        /// A local HttpListener on 127.0.0.1 that answers every request through the handler.
        /// </summary>
        private sealed class LocalServer : IDisposable
        {
            /// <summary>
            /// The listener thread's GetContext throws once Close is called. That exception ends
            /// the thread's loop.
            /// </summary>
            private readonly HttpListener _listener = new HttpListener();
            public readonly string Url;

            public LocalServer(Action<HttpListenerContext> handler)
            {
                Url = "http://127.0.0.1:" + FreePort() + "/";
                _listener.Prefixes.Add(Url);
                _listener.Start();
                // Requests are served one at a time on a background thread, so a test that does
                // not dispose the server does not keep the process alive.
                new Thread(() =>
                {
                    while (_listener.IsListening)
                    {
                        HttpListenerContext context;
                        try { context = _listener.GetContext(); } catch (Exception) { return; }
                        handler(context);
                        // The handler only writes the body. Closing the response here sends it and
                        // ends the client's request.
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        /// <summary>
        /// The probe is stopped before returning, so the port is free again for the caller to bind.
        /// TcpConnectToClosedPortThrows relies on nothing listening on it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static void Answer(HttpListenerContext context, byte[] body)
        {
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        [Fact]
        public void GetDecodesGb2312AndUtf8()
        {
            // The server encodes the same text as GB2312 for "/gb" and UTF-8 otherwise. Each
            // client must set the matching OutputContentEncoder to read it back.
            using (LocalServer server = new LocalServer(c => Answer(c, Encoding.GetEncoding(c.Request.Url.AbsolutePath == "/gb" ? "gb2312" : "utf-8").GetBytes("名将"))))
            {
                WebClient client = new WebClient { Url = server.Url + "gb", OutputContentEncoder = WebClient.OutputEncoder.GB2312 };
                client.GetOutput();
                Assert.Equal("名将", client.OutputContent);

                client = new WebClient { Url = server.Url + "utf8", OutputContentEncoder = WebClient.OutputEncoder.UTF8 };
                client.GetOutput();
                Assert.Equal("名将", client.OutputContent);
            }
        }

        [Fact]
        public void PostSendsStringAndBytes()
        {
            // The handler runs on the listener thread, so additions are locked. Requests run one
            // after the other, so seen[0] and seen[1] follow request order.
            List<byte[]> seen = new List<byte[]>();
            using (LocalServer server = new LocalServer(c =>
            {
                MemoryStream body = new MemoryStream();
                c.Request.InputStream.CopyTo(body);
                lock (seen) { seen.Add(body.ToArray()); }
                Answer(c, new byte[] { 1, 2, 3 });
            }))
            {
                WebClient client = new WebClient { Url = server.Url, InputMethod = WebClient.Method.POST, InputPostString = "a=1&b=2", OutputContentEncoder = WebClient.OutputEncoder.UTF8 };
                client.GetOutput();
                // Byte input and byte output must both be chosen explicitly. The default path
                // sends InputPostString and decodes text.
                client = new WebClient { Url = server.Url, InputMethod = WebClient.Method.POST, InputPostType = WebClient.InputType.Byte, InputPostBytes = new byte[] { 0, 3, 0xFF }, OutputContentType = WebClient.OutputType.Byte };
                client.GetOutput();

                Assert.Equal("a=1&b=2", Encoding.UTF8.GetString(seen[0]));
                Assert.Equal(new byte[] { 0, 3, 0xFF }, seen[1]);
                Assert.Equal(new byte[] { 1, 2, 3 }, client.OutputContentBytes);
            }
        }

        [Fact]
        public void ImageAnswerReadAsImage()
        {
            MemoryStream png = new MemoryStream();
            // A 3×2 bitmap is served as PNG. OutputImage must come back with the same size.
            new Bitmap(3, 2).Save(png, ImageFormat.Png);
            using (LocalServer server = new LocalServer(c => Answer(c, png.ToArray())))
            {
                WebClient client = new WebClient { Url = server.Url, OutputContentType = WebClient.OutputType.Image };
                client.GetOutput();
                Assert.Equal(new Size(3, 2), client.OutputImage.Size);
            }
        }

        [Fact]
        public void CookieKeptForNextRequestAndRedirectGiven()
        {
            string cookieSeen = null;
            using (LocalServer server = new LocalServer(c =>
            {
                if (c.Request.Url.AbsolutePath == "/login")
                {
                    c.Response.AppendHeader("Set-Cookie", "skey=abc; path=/");
                    // The client reports the redirect target in RedirectUrl and keeps the
                    // Set-Cookie from this response.
                    c.Response.Redirect("/main");
                }
                else
                {
                    // This is written on the listener thread before the response is closed, so it
                    // is set by the time GetOutput returns.
                    cookieSeen = c.Request.Headers["Cookie"];
                }
            }))
            {
                WebClient client = new WebClient { Url = server.Url + "login", IsAddCookie = true };
                client.GetOutput();
                Assert.EndsWith("/main", client.RedirectUrl);
                Assert.Equal("abc", client.Cookies["skey"].Value);

                client.Url = server.Url + "main";
                client.GetOutput();
                // RedirectUrl is cleared by a request that is not redirected. The cookie from the
                // first request is sent on this one.
                Assert.Null(client.RedirectUrl);
                Assert.Equal("skey=abc", cookieSeen);
            }
        }

        private sealed class RecordingClient : TcpConnClient
        {
            public readonly MemoryStream Bytes = new MemoryStream();
            public readonly StringBuilder Text = new StringBuilder();
            public readonly ManualResetEvent PeerClosed = new ManualResetEvent(false);

            public RecordingClient(int port) : base("127.0.0.1", port)
            {
                OnDisconnected += () => PeerClosed.Set();
            }

            /// <summary>
            /// Both overrides lock their buffer, as the test reads them after PeerClosed is
            /// signalled.
            /// </summary>
            protected override void ProcessBytes(byte[] bytes)
            {
                lock (Bytes) { Bytes.Write(bytes, 0, bytes.Length); }
            }

            protected override void ProcessText(string recv)
            {
                lock (Text) { Text.Append(recv); }
            }
        }

        [Fact]
        public void TcpClientExchangesDataAndSeesTheCloseOfThePeer()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            RecordingClient client = new RecordingClient(((IPEndPoint)listener.LocalEndpoint).Port);
            Assert.False(client.IsConnected);
            // The listener's backlog accepts the connection, so Connect succeeds before
            // AcceptTcpClient is called.
            client.Connect();
            Assert.True(client.IsConnected);
            TcpClient peer = listener.AcceptTcpClient();

            client.Send(Encoding.ASCII.GetBytes("ping"));
            byte[] buffer = new byte[4];
            int read = 0;
            // A single Read may return fewer than 4 bytes, so reading repeats until all four
            // arrive.
            while (read < 4)
            {
                read += peer.GetStream().Read(buffer, read, 4 - read);
            }
            Assert.Equal("ping", Encoding.ASCII.GetString(buffer));

            byte[] answer = Encoding.GetEncoding("gb2312").GetBytes("名将");
            peer.GetStream().Write(answer, 0, answer.Length);
            // Closing the peer must raise OnDisconnected. All bytes written before it must already
            // have reached ProcessBytes and ProcessText.
            peer.Close();
            listener.Stop();

            Assert.True(client.PeerClosed.WaitOne(5000));
            Assert.Equal(answer, client.Bytes.ToArray());
            // The expected text holds only if ProcessText receives the bytes decoded as GB2312.
            Assert.Equal("名将", client.Text.ToString());
        }

        [Fact]
        public void TcpConnectToClosedPortThrows()
        {
            RecordingClient client = new RecordingClient(FreePort());
            Assert.ThrowsAny<SocketException>(() => client.Connect());
        }
    }
}

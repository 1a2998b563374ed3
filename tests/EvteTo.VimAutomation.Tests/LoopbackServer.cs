using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace EvteTo.VimAutomation.Tests
{
    /// <summary>
    /// An HTTP listener on 127.0.0.1 with a port from the OS. It records each request and answers it with
    /// what the handler returns; it stops when disposed.
    /// </summary>
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// The handler gets the raw request and its decoded body, and returns the status code,
        /// content type and reply text.
        /// </summary>
        private readonly Func<HttpListenerRequest, string, (int Status, string ContentType, string Body)> _handler;

        public LoopbackServer(Func<HttpListenerRequest, string, (int, string, string)> handler)
        {
            _handler = handler;
            // The port is picked and the listener started before the loop runs, so a caller can
            // send requests as soon as the constructor returns.
            Port = FreePort();
            _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            _listener.Start();
            Task.Run(Serve);
        }

        public int Port { get; }

        public string Url(string path) => $"http://127.0.0.1:{Port}{path}";

        public List<(HttpListenerRequest Request, string Body)> Requests { get; } = new List<(HttpListenerRequest, string)>();

        public static int FreePort()
        {
            // Binding to port 0 makes the OS choose a free port, and stopping the probe then
            // releases that port for the caller.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // Closing the listener makes GetContextAsync throw, and that exception ends the
                // loop.
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                string body;
                using (var reader = new System.IO.StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                // The lock guards the list against the test thread, which reads the recorded
                // requests.
                lock (Requests) Requests.Add((context.Request, body));
                var (status, contentType, answer) = _handler(context.Request, body);
                // A null reply body is sent as empty, with a matching Content-Length of zero.
                var bytes = Encoding.UTF8.GetBytes(answer ?? "");
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                // The length is set before writing, so the reply goes out with a Content-Length
                // and not chunked.
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}

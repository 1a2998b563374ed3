using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace EvteTo.VimAutomation.Tests.SpringRest
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 with a port from the OS. Each request is recorded and answered by
    /// the handler; the server stops when disposed or after 30 seconds at the latest.
    /// </summary>
    internal sealed class LoopbackServer : IDisposable
    {
        internal sealed class Request
        {
            public string Method;
            public string Path;
            public WebHeaderCollection Headers = new WebHeaderCollection();
            public string Body;
        }

        internal sealed class Response
        {
            public int Status = 200;
            public string ContentType = "application/xml";
            public string Body = "";
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<Request, Response> _handler;
        private readonly Timer _deadline;
        private readonly Task _loop;

        public readonly ConcurrentQueue<Request> Requests = new ConcurrentQueue<Request>();

        public LoopbackServer(Func<Request, Response> handler)
        {
            _handler = handler;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseAddress = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(BaseAddress);
            _listener.Start();
            _deadline = new Timer(_ => Stop(), null, TimeSpan.FromSeconds(30), Timeout.InfiniteTimeSpan);
            _loop = Task.Run(Serve);
        }

        public string BaseAddress { get; }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Request request = new Request { Method = context.Request.HttpMethod, Path = context.Request.Url.AbsolutePath };
                request.Headers.Add(context.Request.Headers);
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request.Body = reader.ReadToEnd();
                }
                Requests.Enqueue(request);
                Response response = _handler(request);
                byte[] body = Encoding.UTF8.GetBytes(response.Body);
                context.Response.StatusCode = response.Status;
                context.Response.ContentType = response.ContentType;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private void Stop()
        {
            try
            {
                _listener.Stop();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            _deadline.Dispose();
            Stop();
            _loop.Wait(TimeSpan.FromSeconds(5));
            _listener.Close();
        }
    }
}

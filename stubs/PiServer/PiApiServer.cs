// Stands in for the PI server's HTTP front: an HttpListener on 127.0.0.1 (plain HTTP; Connect-PIServer takes
// an http:// server address) handing each request to the REST API stand-in (PiApi).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace PiServer
{
   /// <summary>The PI server stand-in: Start(port) listens on http://127.0.0.1:port/, Stop() closes it.</summary>
   public sealed class PiApiServer : IDisposable
   {
      private readonly PiApi _api;
      private HttpListener _listener;

      public PiApiServer(Inventory inventory)
      {
         _api = new PiApi(inventory);
      }

      public PiApi Api { get { return _api; } }

      public int Port { get; private set; }

      /// <summary>The address to give Connect-PIServer -Server.</summary>
      public string Url { get { return "http://127.0.0.1:" + Port + "/"; } }

      /// <summary>When set, told "METHOD path status" for each request answered.</summary>
      public Action<string> Log { get; set; }

      public void Start(int port)
      {
         var listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         listener.Start();
         Port = port;
         _listener = listener;
         Task.Run(() => AcceptLoop(listener));
      }

      public void Stop()
      {
         HttpListener listener = _listener;
         _listener = null;
         if (listener != null)
         {
            listener.Stop();
            listener.Close();
         }
      }

      public void Dispose()
      {
         Stop();
      }

      private async Task AcceptLoop(HttpListener listener)
      {
         while (listener.IsListening)
         {
            HttpListenerContext context;
            try
            {
               context = await listener.GetContextAsync();
            }
            catch (Exception)
            {
               return;
            }
            _ = Task.Run(() => Serve(context));
         }
      }

      private void Serve(HttpListenerContext context)
      {
         try
         {
            HttpListenerRequest httpRequest = context.Request;
            // Bodies are not read by any operation served (the logins carry their credentials in a header).
            httpRequest.InputStream.CopyTo(System.IO.Stream.Null);
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in httpRequest.Headers.AllKeys)
            {
               headers[name] = httpRequest.Headers[name];
            }
            string host = httpRequest.Headers["Host"] ?? ("127.0.0.1:" + Port);
            var request = new ApiRequest(httpRequest.HttpMethod, Uri.UnescapeDataString(httpRequest.Url.AbsolutePath), headers, "http://" + host);
            ApiResponse response = _api.Handle(request);
            Log?.Invoke(request.Method + " " + request.Path + " " + response.Status);

            HttpListenerResponse httpResponse = context.Response;
            httpResponse.StatusCode = response.Status;
            foreach (KeyValuePair<string, string> header in response.Headers)
            {
               httpResponse.Headers[header.Key] = header.Value;
            }
            byte[] content = Encoding.UTF8.GetBytes(response.Body ?? "");
            if (content.Length > 0)
            {
               httpResponse.ContentType = response.ContentType;
            }
            httpResponse.ContentLength64 = content.Length;
            httpResponse.OutputStream.Write(content, 0, content.Length);
            httpResponse.Close();
         }
         catch (Exception)
         {
            // The client went away: the exchange ends.
            try
            {
               context.Response.Abort();
            }
            catch (Exception)
            {
            }
         }
      }
   }
}

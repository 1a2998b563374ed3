// Stands in for the Srm server's public API: its urn:srm0 SOAP 1.1 port (document/literal, each call acting on
// the managed object in _this, each reply wrapping its result as returnval) at the API path inventory.json
// names, holding the about data, the site and paired-site users and the open sessions. It answers the calls
// SrmClient makes: RetrieveContent (the version probe and keep-alive), SrmLoginLocale, SrmLoginSites and
// SrmLogoutLocale; the session travels in the evteto_soap_session cookie.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SrmServer
{
    public class SrmApiServer
    {
        public const int DefaultPort = 9086;
        public const string SessionCookie = "evteto_soap_session";
        public const string ServiceInstance = "SrmServiceInstance";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Srm = "urn:srm0";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>A call the stand-in refuses with a SOAP Fault: its faultstring and the fault type of its detail.</summary>
        private class FaultException : Exception
        {
            public FaultException(string fault, string message) : base(message)
            {
                Fault = fault;
            }

            public string Fault { get; }
        }

        private readonly Inventory inventory;
        private HttpListener listener;
        private Thread thread;

        public SrmApiServer(string dataFile)
        {
            inventory = Inventory.Load(dataFile);
        }

        public int Port { get; private set; }

        public string Url { get { return "http://127.0.0.1:" + Port + inventory.ApiPath; } }

        /// <summary>The inventory, with the sessions the logins opened.</summary>
        public Inventory Inventory { get { return inventory; } }

        public void Start(int port)
        {
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "srm server stand-in" };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
            thread.Join(5000);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { try { context.Response.Abort(); } catch (Exception) { } }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            string contentType = "text/xml; charset=utf-8";
            string answer;
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath.TrimEnd('/') != inventory.ApiPath)
            {
                // Another API path: the client takes this as "not this API version" and probes the other path.
                status = 404;
                contentType = "text/plain";
                answer = "not found";
            }
            else
            {
                XElement call;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    call = XDocument.Parse(reader.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
                }
                Cookie cookie = context.Request.Cookies[SessionCookie];
                try
                {
                    XElement result;
                    lock (inventory) result = Call(call, cookie == null ? null : cookie.Value, context.Response);
                    answer = Envelope(result);
                }
                catch (FaultException e)
                {
                    status = 500;
                    answer = Envelope(new XElement(Soap + "Fault",
                        new XElement("faultcode", "soapenv:" + (e.Fault == "InvalidRequest" ? "Client" : "Server")),
                        new XElement("faultstring", e.Message),
                        new XElement("detail",
                            new XElement(Srm + (e.Fault + "Fault"), new XAttribute("xmlns", Srm.NamespaceName),
                                new XAttribute(Xsi + "type", e.Fault)))));
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Envelope(XElement body)
        {
            var envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Body", body));
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The reply element for the call: OpResponse holding the content given.</summary>
        private static XElement Reply(XElement call, params object[] content)
        {
            return new XElement(Srm + (call.Name.LocalName + "Response"), new XAttribute("xmlns", Srm.NamespaceName), content);
        }

        private XElement Call(XElement call, string sessionKey, HttpListenerResponse response)
        {
            string op = call.Name.LocalName;
            string target = (string)call.Element(Srm + "_this");
            if (target != ServiceInstance)
            {
                throw new FaultException("ManagedObjectNotFound", "The object '" + target + "' has already been deleted or has not been completely created.");
            }
            switch (op)
            {
                case "RetrieveContent":
                    return Reply(call, new XElement(Srm + "returnval", About()));
                case "SrmLoginLocale":
                {
                    string user = Text(call, "username");
                    if (!inventory.Site.Accepts(user, Text(call, "password")))
                    {
                        throw new FaultException("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
                    }
                    OpenSession(response, new Session { User = user.Trim(), Locale = Text(call, "locale") });
                    return Reply(call);
                }
                case "SrmLoginSites":
                {
                    string user = Text(call, "username");
                    string remoteUser = Text(call, "remoteUsername");
                    if (!inventory.Site.Accepts(user, Text(call, "password")))
                    {
                        throw new FaultException("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
                    }
                    if (inventory.PairedSite == null)
                    {
                        throw new FaultException("NotPaired", "The site '" + inventory.Site.Name + "' is not paired with another site.");
                    }
                    if (!inventory.PairedSite.Accepts(remoteUser, Text(call, "remotePassword")))
                    {
                        throw new FaultException("InvalidLogin", "Cannot complete login at the paired site '" + inventory.PairedSite.Name +
                                                                 "' due to an incorrect user name or password.");
                    }
                    OpenSession(response, new Session { User = user.Trim(), RemoteUser = remoteUser.Trim(), Locale = Text(call, "locale") });
                    return Reply(call);
                }
                case "SrmLogoutLocale":
                    if (sessionKey == null || !inventory.Sessions.Remove(sessionKey))
                    {
                        throw new FaultException("NotAuthenticated", "The session is not authenticated.");
                    }
                    response.AppendHeader("Set-Cookie", SessionCookie + "=; Path=/; Expires=Thu, 01 Jan 1970 00:00:00 GMT");
                    return Reply(call);
                default:
                    throw new FaultException("InvalidRequest", "The stand-in does not implement " + op + ".");
            }
        }

        private IEnumerable<XElement> About()
        {
            var about = inventory.About;
            yield return new XElement(Srm + "about",
                new XElement(Srm + "name", about.Name), new XElement(Srm + "fullName", about.FullName),
                new XElement(Srm + "version", about.Version), new XElement(Srm + "build", about.Build),
                new XElement(Srm + "apiVersion", about.ApiVersion));
        }

        private void OpenSession(HttpListenerResponse response, Session session)
        {
            session.Key = Guid.NewGuid().ToString("N");
            inventory.Sessions[session.Key] = session;
            response.AppendHeader("Set-Cookie", SessionCookie + "=" + session.Key + "; Path=/; HttpOnly");
        }

        private static string Text(XElement call, string name)
        {
            return (string)call.Element(Srm + name);
        }
    }
}

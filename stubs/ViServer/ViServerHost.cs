// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): an HttpListener on 127.0.0.1 answering
// the SOAP 1.1 operations the VI client sends for connecting, reading the inventory, powering virtual
// machines on, off, suspending and resetting them, marking them templates and machines again, and disconnecting, with the session in the
// evteto_soap_session cookie; the other changes are in ViServerHost.Changes.cs, the internal
// (urn:internalvim25) operations in InternalVim.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost : IDisposable
   {
      private const string SessionCookieName = "evteto_soap_session";
      private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      private static readonly XNamespace Vim = WireValue.Vim;
      private static readonly XNamespace Xsi = WireValue.Xsi;
      private static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";

      /// <summary>Operations answered without a logged-in session.</summary>
      private static readonly HashSet<string> OpenOperations = new HashSet<string> { "RetrieveServiceContent", "Login", "CurrentTime" };

      /// <summary>
      /// Sessions leave this table only through Logout, so in this stub they never expire, unlike
      /// vSphere, which ends idle sessions after a timeout.
      /// </summary>
      private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
      private HttpListener _listener;
      private Thread _thread;
      private int _nextFilter = 1;

      public ViServerHost(Inventory inventory)
      {
         Inventory = inventory;
         Collector = new PropertyCollector(inventory);
      }

      public Inventory Inventory { get; }

      public PropertyCollector Collector { get; }

      public int Port { get; private set; }

      /// <summary>Each operation received, in order (for the log and for tests).</summary>
      public List<string> Operations { get; } = new List<string>();

      /// <summary>Where each request is logged; null logs nothing.</summary>
      public TextWriter Log { get; set; }

      /// <summary>Logs the request and response bodies too.</summary>
      public bool LogBodies { get; set; }

      private sealed class Session
      {
         public string Key;
         public string UserName;
         public DateTime LoginTime;
         public int Version;
         public Data UserSession;
         public readonly List<PropertyFilter> Filters = new List<PropertyFilter>();
      }

      /// <summary>Starts listening on http://127.0.0.1:<paramref name="port"/>/.</summary>
      public void Start(int port)
      {
         Port = port;
         InternalVim.BundleUrl = "http://127.0.0.1:" + port + InternalVim.BundlePath;
         _listener = new HttpListener();
         _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
         _listener.Start();
         _thread = new Thread(Serve) { IsBackground = true, Name = "ViServer" };
         _thread.Start();
      }

      public void Stop()
      {
         var listener = _listener;
         _listener = null;
         if (listener != null)
         {
            listener.Close();
         }
         _tls?.Stop();
      }

      public void Dispose()
      {
         Stop();
      }

      private void Serve()
      {
         var listener = _listener;
         while (listener != null && listener.IsListening)
         {
            HttpListenerContext context;
            try
            {
               context = listener.GetContext();
            }
            catch (Exception)
            {
               return;
            }
            ThreadPool.QueueUserWorkItem(_ => Handle(context));
         }
      }

      private void Handle(HttpListenerContext context)
      {
         try
         {
            var request = context.Request;
            if (HandlePath(context))
            {
               return;
            }
            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.TrimEnd('/').Equals("/sdk", StringComparison.OrdinalIgnoreCase))
            {
               Reply(context, 404, "text/plain", "Not found");
               return;
            }
            var body = ReadBody(request);
            var operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            var name = operation.Name.LocalName;
            lock (Operations)
            {
               Operations.Add(name);
            }
            Log?.WriteLine("<- " + name + " " + (string)operation.Element(Vim + "_this"));
            if (LogBodies)
            {
               Log?.WriteLine(operation.ToString());
            }
            var cookie = request.Cookies[SessionCookieName];
            var key = cookie == null ? null : cookie.Value.Trim('"');
            string response;
            try
            {
               Session session;
               lock (_sessions)
               {
                  _sessions.TryGetValue(key ?? "", out session);
               }
               if (session == null && !OpenOperations.Contains(name))
               {
                  throw new VimFaultException("NotAuthenticated", "The session is not authenticated.",
                     ("object", FilterSpec.ParseRef(operation.Element(Vim + "_this"))), ("privilegeId", WireValue.Str("System.View")));
               }
               var result = Invoke(name, operation, session, context.Response);
               response = Envelope(new XElement(operation.Name.Namespace + (name + "Response"), result));
            }
            catch (VimFaultException fault)
            {
               Log?.WriteLine("-> fault " + fault.FaultType + ": " + fault.Message);
               Reply(context, 500, "text/xml; charset=utf-8", Fault(fault));
               return;
            }
            if (LogBodies)
            {
               Log?.WriteLine("-> " + response);
            }
            Reply(context, 200, "text/xml; charset=utf-8", response);
         }
         catch (Exception e)
         {
            Log?.WriteLine("-> error " + e);
            try
            {
               Reply(context, 500, "text/xml; charset=utf-8", Fault(new VimFaultException("SystemError", e.Message)));
            }
            catch (Exception)
            {
            }
         }
      }

      /// <summary>The request's body as text (UTF-8).</summary>
      private static string ReadBody(HttpListenerRequest request)
      {
         using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
         {
            return reader.ReadToEnd();
         }
      }

      private static void Reply(HttpListenerContext context, int status, string contentType, string text)
      {
         Reply(context, status, contentType, Encoding.UTF8.GetBytes(text));
      }

      private static void Reply(HttpListenerContext context, int status, string contentType, byte[] bytes)
      {
         context.Response.StatusCode = status;
         context.Response.ContentType = contentType;
         context.Response.ContentLength64 = bytes.Length;
         context.Response.OutputStream.Write(bytes, 0, bytes.Length);
         context.Response.Close();
      }

      private static string Envelope(XElement body)
      {
         var envelope = new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
            new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
            new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XElement(Soap + "Body", body));
         return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + envelope.ToString(SaveOptions.DisableFormatting);
      }

      /// <summary>
      /// A SOAP 1.1 fault whose detail names the vim fault: <c>&lt;{Type}Fault xsi:type="{Type}"&gt;</c>.
      /// </summary>
      private static string Fault(VimFaultException fault)
      {
         var detail = new XElement(Vim + (fault.FaultType + "Fault"), new XAttribute(Xsi + "type", fault.FaultType));
         foreach (var field in fault.Fields)
         {
            if (field.Value != null)
            {
               detail.Add(field.Value.Write(field.Name, false));
            }
         }
         return Envelope(new XElement(Soap + "Fault",
            new XElement("faultcode", "ServerFaultCode"),
            new XElement("faultstring", fault.Message),
            new XElement("detail", detail)));
      }

      private static IEnumerable<XElement> Returnval(WireValue value)
      {
         return value == null ? Enumerable.Empty<XElement>() : value.Write("returnval", false);
      }

      // ---- operations ------------------------------------------------------------------------------

      private IEnumerable<XElement> Invoke(string name, XElement operation, Session session, HttpListenerResponse response)
      {
         var self = FilterSpec.ParseRef(operation.Element(Vim + "_this"));
         lock (Inventory.Lock)
         {
            Inventory.CurrentSession = session?.UserSession;
            if (operation.Name.Namespace == InternalVim.Ns)
            {
               return InternalVim.Invoke(name, operation, Inventory).ToList();
            }
            switch (name)
            {
               case "RetrieveServiceContent":
                  return Returnval(Inventory.ServiceContent()).ToList();
               case "CurrentTime":
                  return Returnval(WireValue.Time(DateTime.UtcNow)).ToList();
               case "Login":
                  return Returnval(Login((string)operation.Element(Vim + "userName"), (string)operation.Element(Vim + "password"),
                     (string)operation.Element(Vim + "locale"), response)).ToList();
               case "Logout":
                  lock (_sessions)
                  {
                     _sessions.Remove(session.Key);
                  }
                  return Enumerable.Empty<XElement>();
               case "RetrieveProperties":
                  return Returnval(new Arr("ObjectContent", Retrieve(operation))).ToList();
               case "RetrievePropertiesEx":
                  var objects = Retrieve(operation);
                  // The options argument is ignored and every object comes back in one result
                  // without a token, so ContinueRetrievePropertiesEx is never needed, unlike
                  // vSphere, which may split a large result according to maxObjects.
                  return objects.Count == 0 ? Enumerable.Empty<XElement>()
                     : Returnval(new Data("RetrieveResult").Set("objects", new Arr("ObjectContent", objects))).ToList();
               case "CreateFilter":
                  var filter = new PropertyFilter { Id = "session[" + session.Key + "]" + _nextFilter++, Spec = FilterSpec.Parse(operation.Element(Vim + "spec")) };
                  Collector.Retrieve(filter.Spec);
                  session.Filters.Add(filter);
                  return Returnval(new Ref("PropertyFilter", filter.Id)).ToList();
               case "DestroyPropertyFilter":
                  // A filter id that matches none of the session's filters is silently ignored
                  // here, whereas vSphere answers a reference to a missing object with
                  // ManagedObjectNotFound.
                  session.Filters.RemoveAll(f => f.Id == self.Value);
                  return Enumerable.Empty<XElement>();
               case "PowerOnVM_Task":
                  return Returnval(PowerTask(self, session, "PowerOnVM_Task", "VirtualMachine.powerOn", "poweredOn", "poweredOff", "suspended")).ToList();
               case "PowerOffVM_Task":
                  return Returnval(PowerTask(self, session, "PowerOffVM_Task", "VirtualMachine.powerOff", "poweredOff", "poweredOn", "suspended")).ToList();
               case "SuspendVM_Task":
                  return Returnval(PowerTask(self, session, "SuspendVM_Task", "VirtualMachine.suspend", "suspended", "poweredOn")).ToList();
               case "ResetVM_Task":
                  return Returnval(PowerTask(self, session, "ResetVM_Task", "VirtualMachine.reset", "poweredOn", "poweredOn")).ToList();
               case "RebootGuest":
                  RebootGuest(self);
                  return Enumerable.Empty<XElement>();
               case "QueryConfigTarget":
               case "QueryConfigOption":
                  var compute = self?.Type == "EnvironmentBrowser" ? Inventory.EnvironmentBrowserCompute(self.Value) : null;
                  if (compute == null)
                  {
                     throw new VimFaultException("ManagedObjectNotFound", "The object '" + self + "' has already been deleted or has not been completely created", ("obj", self));
                  }
                  var host = operation.Element(Vim + "host");
                  return Returnval(name == "QueryConfigTarget" ? Inventory.ConfigTarget(compute, host == null ? null : (string)host)
                     : Inventory.ConfigOption(compute)).ToList();
               case "UnregisterVM":
                  // The machine is removed whatever its power state, whereas vSphere refuses to
                  // unregister a powered-on machine with InvalidPowerState.
                  var unregistered = Inventory.FindVm(self?.Type == "VirtualMachine" ? self.Value : "") ?? throw NotFound(self);
                  Inventory.Data.Vms.Remove(unregistered);
                  return Enumerable.Empty<XElement>();
            case "MarkAsTemplate":
               MarkAsTemplate(self);
               return Enumerable.Empty<XElement>();
            case "MarkAsVirtualMachine":
               MarkAsVirtualMachine(self, FilterSpec.ParseRef(operation.Element(Vim + "pool")),
                  operation.Element(Vim + "host") == null ? null : FilterSpec.ParseRef(operation.Element(Vim + "host")));
               return Enumerable.Empty<XElement>();
               case "MoveIntoResourcePool":
                  MoveIntoResourcePool(self, operation.Elements(Vim + "list").Select(FilterSpec.ParseRef).ToList());
                  return Enumerable.Empty<XElement>();
               default:
                  var changed = InvokeChange(name, self, operation, session);
                  if (changed != null)
                  {
                     return Returnval(changed).ToList();
                  }
                  if (InvokeOperation(name, self, operation, session, out var answer))
                  {
                     return Returnval(answer).ToList();
                  }
                  break;
            }
         }
         switch (name)
         {
            case "WaitForUpdates":
            case "WaitForUpdatesEx":
               return Returnval(WaitForUpdates(session, (string)operation.Element(Vim + "version"))).ToList();
         }
         throw new VimFaultException("MethodFault", "The operation " + name + " is not supported by this server.");
      }

      private Data Login(string userName, string password, string locale, HttpListenerResponse response)
      {
         // Credentials are compared only with the single user name and password in the inventory
         // data, whereas vSphere authenticates against its configured users.
         if (userName != Inventory.Data.User || password != Inventory.Data.Password)
         {
            throw new VimFaultException("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
         }
         var session = new Session { Key = Guid.NewGuid().ToString(), UserName = userName, LoginTime = DateTime.UtcNow };
         lock (_sessions)
         {
            _sessions[session.Key] = session;
         }
         response.AppendHeader("Set-Cookie", SessionCookieName + "=\"" + session.Key + "\"; Path=/; HttpOnly");
         return session.UserSession = new Data("UserSession")
            .Set("key", WireValue.Str(session.Key))
            .Set("userName", WireValue.Str(userName))
            .Set("fullName", WireValue.Str(userName))
            .Set("loginTime", WireValue.Time(session.LoginTime))
            .Set("lastActiveTime", WireValue.Time(session.LoginTime))
            .Set("locale", WireValue.Str(locale ?? "en"))
            .Set("messageLocale", WireValue.Str(locale ?? "en"));
      }

      private List<WireValue> Retrieve(XElement operation)
      {
         var result = new List<WireValue>();
         foreach (var spec in operation.Elements(Vim + "specSet"))
         {
            foreach (var content in Collector.Retrieve(FilterSpec.Parse(spec)))
            {
               result.Add(ObjectContent(content.Obj, content.Props));
            }
         }
         return result;
      }

      private static Data ObjectContent(Ref obj, List<(string Path, WireValue Value)> props)
      {
         return new Data("ObjectContent")
            .Set("obj", obj)
            .Set("propSet", new Arr("DynamicProperty", props.Select(p => (WireValue)new Data("DynamicProperty")
               .Set("name", WireValue.Str(p.Path))
               .Set("val", p.Value, true))));
      }

      /// <summary>
      /// Powers the virtual machine on, off, suspends or resets it through a task, bringing it to
      /// <paramref name="state"/>. A machine in none of the states <paramref name="from"/> is
      /// refused with InvalidPowerState, as the operation's faults say.
      /// </summary>
      private Ref PowerTask(Ref self, Session session, string taskName, string descriptionId, string state, params string[] from)
      {
         var vm = self == null || self.Type != "VirtualMachine" ? null : Inventory.FindVm(self.Value);
         if (vm == null)
         {
            throw new VimFaultException("ManagedObjectNotFound",
               "The object '" + self + "' has already been deleted or has not been completely created", ("obj", self));
         }
         if (!from.Contains(vm.PowerState))
         {
            var current = vm.PowerState == "poweredOn" ? "Powered on" : vm.PowerState == "suspended" ? "Suspended" : "Powered off";
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state (" + current + ").",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", state)),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
         }
         return Inventory.RunTask(taskName, descriptionId, self, vm.Name, session.UserName, () =>
         {
            // a resumed machine keeps its boot time; one powered on or reset boots anew
            var resumed = vm.PowerState == "suspended";
            vm.PowerState = state;
            if (state == "poweredOn" && !resumed)
            {
               vm.BootTime = DateTime.UtcNow;
            }
            return (null, null);
         });
      }

      /// <summary>
      /// The changes of the session's filters since the version the caller gives (each caller its own;
      /// everything for none): objects entering with their properties, properties whose value changed,
      /// objects that left. With a version given and nothing changed, waits (up to a bound) for a change.
      /// </summary>
      private Data WaitForUpdates(Session session, string version)
      {
         // The options argument and its maxWaitSeconds are ignored. A call that gives a version
         // waits at most 30 seconds and then answers an UpdateSet with a new version and no filter
         // set, whereas vSphere's WaitForUpdatesEx returns null when maxWaitSeconds runs out and
         // otherwise waits without bound.
         var deadline = DateTime.UtcNow.AddSeconds(30);
         var since = int.TryParse(version, out var given) ? given : -1;
         while (true)
         {
            var updates = new List<WireValue>();
            lock (Inventory.Lock)
            {
               var seen = new Dictionary<PropertyFilter, Dictionary<Ref, Dictionary<string, (WireValue Value, string Xml)>>>();
               foreach (var filter in session.Filters.ToList())
               {
                  var objectUpdates = FilterUpdates(filter, since, seen[filter] = new Dictionary<Ref, Dictionary<string, (WireValue, string)>>());
                  if (objectUpdates.Count > 0)
                  {
                     updates.Add(new Data("PropertyFilterUpdate")
                        .Set("filter", new Ref("PropertyFilter", filter.Id))
                        .Set("objectSet", new Arr("ObjectUpdate", objectUpdates)));
                  }
               }
               if (updates.Count > 0 || string.IsNullOrEmpty(version) || DateTime.UtcNow > deadline)
               {
                  session.Version++;
                  foreach (var filter in seen.Keys)
                  {
                     filter.Reported[session.Version] = seen[filter];
                     filter.Reported.Remove(session.Version - 1000);
                  }
                  return new Data("UpdateSet")
                     .Set("version", WireValue.Str(session.Version.ToString()))
                     .Set("filterSet", updates.Count == 0 ? null : new Arr("PropertyFilterUpdate", updates));
               }
            }
            Thread.Sleep(50);
         }
      }

      private List<WireValue> FilterUpdates(PropertyFilter filter, int since, Dictionary<Ref, Dictionary<string, (WireValue Value, string Xml)>> now)
      {
         var updates = new List<WireValue>();
         // A version with no kept reports gets every current object reported as entering, whereas
         // vSphere faults such a version with InvalidCollectorVersion. That covers an unknown
         // version, one that does not parse (and so becomes -1), and one more than 1000 calls old.
         var reported = filter.Reported.TryGetValue(since, out var at) ? at : new Dictionary<Ref, Dictionary<string, (WireValue Value, string Xml)>>();
         foreach (var content in Collector.Retrieve(filter.Spec))
         {
            now[content.Obj] = content.Props.ToDictionary(p => p.Path, p => (p.Value, string.Concat(p.Value.Write("val", true).Select(x => x.ToString()))));
         }
         foreach (var entry in now)
         {
            var changes = new List<WireValue>();
            reported.TryGetValue(entry.Key, out var before);
            foreach (var property in entry.Value)
            {
               if (before == null || !before.TryGetValue(property.Key, out var old) || old.Xml != property.Value.Xml)
               {
                  changes.Add(Change(property.Key, "assign", property.Value.Value));
               }
            }
            if (before != null)
            {
               foreach (var gone in before.Keys.Where(k => !entry.Value.ContainsKey(k)))
               {
                  changes.Add(Change(gone, "remove", null));
               }
            }
            if (before == null || changes.Count > 0)
            {
               updates.Add(new Data("ObjectUpdate")
                  .Set("kind", WireValue.Enum("ObjectUpdateKind", before == null ? "enter" : "modify"))
                  .Set("obj", entry.Key)
                  .Set("changeSet", new Arr("PropertyChange", changes)));
            }
         }
         foreach (var left in reported.Keys.Where(k => !now.ContainsKey(k)))
         {
            updates.Add(new Data("ObjectUpdate").Set("kind", WireValue.Enum("ObjectUpdateKind", "leave")).Set("obj", left));
         }
         return updates;
      }

      private static Data Change(string name, string op, WireValue value)
      {
         return new Data("PropertyChange")
            .Set("name", WireValue.Str(name))
            .Set("op", WireValue.Enum("PropertyChangeOp", op))
            .Set("val", value, true);
      }
   }
}

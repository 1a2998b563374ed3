/*
 * Builds a SOAP channel through ClientFactory, keeps the session as a cookie in that channel's
 * cookie container, and turns object references into views filled by property collector reads.
 * Connect must run first: it creates the channel, and Login and every collector read dereference
 * the ServiceContent it stores. GetViews reads all objects in one collector call, or view by view
 * through UpdateViewData when any path runs through a reference. FindEntityViews walks the
 * inventory from a start object with a fixed traversal and keeps only the objects whose property
 * values match the filter's regular expressions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using EvteTo.Binding.Wcf;

namespace EvteTo.Vim
{
   /// <summary>
   /// The VI client: its channel comes from the binding's <see cref="ClientFactory"/>, its session is
   /// the <c>evteto_soap_session</c> cookie of that channel.
   /// </summary>
   public class VimClientImpl : VimClient
   {
      /// <summary>
      /// Old cookies are matched against this name without regard to case, but a new cookie is
      /// always added under this exact spelling.
      /// </summary>
      private const string SESSION_COOKIE_NAME = "evteto_soap_session";

      private VimPortType _vimService;
      /// <summary>
      /// Replaced by each Connect and handed to ClientFactory, so cookies the SessionSecret setter
      /// changes belong to the current channel.
      /// </summary>
      private CookieContainer _cookieContainer;
      private string _sessionSecret;

      public VimClientImpl()
      {
         // 100000 ms is 100 seconds. The value is read only in Connect, so a change made after
         // connecting takes effect at the next Connect.
         ServiceTimeout = 100000;
         VimSerializer.PrepareInBackground();
      }

      public string ServiceUrl { get; set; }

      public int ServiceTimeout { get; set; }

      public bool UseSystemProxy { get; set; }

      public bool IgnoreServerCertificateErrors { get; set; }

      public Action<X509Certificate2> CertificateValidationHandler { get; set; }

      public string UserAgent { get; set; }

      public ServiceContent ServiceContent { get; private set; }

      public VimPortType VimService
      {
         get { return _vimService; }
      }

      /// <summary>
      /// Read from the channel's cookies once connected (as the server set it, quotes included); a
      /// value set before <see cref="Connect"/> goes into the new channel.
      /// </summary>
      public string SessionSecret
      {
         get
         {
            if (_vimService == null)
            {
               return _sessionSecret;
            }
            return ClientFactory.GetSessionSecret((IChannel)_vimService, new Uri(ServiceUrl));
         }
         set
         {
            _sessionSecret = value;
            // While connected, every session cookie for the URL is expired first, so the container
            // is left with only the new value, or with none when value is null.
            if (_vimService != null)
            {
               var uri = new Uri(ServiceUrl);
               foreach (Cookie cookie in _cookieContainer.GetCookies(uri))
               {
                  if (SESSION_COOKIE_NAME.Equals(cookie.Name, StringComparison.OrdinalIgnoreCase))
                  {
                     cookie.Expired = true;
                  }
               }
               if (value != null)
               {
                  // Quotes are trimmed and then added back, so abc and "abc" both become the
                  // cookie value "abc". Path "/" sends the cookie with every request to the host.
                  _cookieContainer.Add(uri, new Cookie(SESSION_COOKIE_NAME, "\"" + value.Trim('"') + "\"") { Path = "/" });
               }
            }
         }
      }

      public ServiceContent Connect()
      {
         // A second Connect aborts the old channel and a new container follows. A session known
         // only from a cookie the server set on the old channel is lost; only a value stored
         // through SessionSecret carries over.
         if (_vimService != null)
         {
            ((ICommunicationObject)_vimService).Abort();
            _vimService = null;
         }
         _cookieContainer = new CookieContainer();
         // With IgnoreServerCertificateErrors set, the handler is not passed on, so it is not
         // called for this connection.
         var clientFactory = new ClientFactory
         {
            Url = ServiceUrl,
            Timeout = ServiceTimeout,
            UseSystemProxy = UseSystemProxy,
            UserAgent = UserAgent,
            IgnoreServerCertificateErrors = IgnoreServerCertificateErrors,
            CertificateValidationHandler = IgnoreServerCertificateErrors ? null : CertificateValidationHandler,
            CookieContainer = _cookieContainer,
            SessionSecret = _sessionSecret
         };
         _vimService = clientFactory.CreateChannel<VimPortType>();
         var serviceInstance = new ServiceInstance(this, new ManagedObjectReference { Type = "ServiceInstance", Value = "ServiceInstance" });
         ServiceContent = serviceInstance.RetrieveServiceContent();
         return ServiceContent;
      }

      public UserSession Login(string username, string password)
      {
         // ServiceContent is null before Connect, so this line throws a NullReferenceException
         // then.
         return new SessionManager(this, ServiceContent.SessionManager).Login(username, password, null);
      }

      public void Logout()
      {
         if (ServiceContent != null && ServiceContent.SessionManager != null)
         {
            new SessionManager(this, ServiceContent.SessionManager).Logout();
         }
      }

      public ViewBase GetView(ManagedObjectReference moRef, string[] properties)
      {
         // FirstOrDefault gives null both for a null moRef, which GetViews drops, and for an
         // object the server returns nothing for.
         return GetViews(new[] { moRef }, properties).FirstOrDefault();
      }

      public List<ViewBase> GetViews(IEnumerable<ManagedObjectReference> moRefs, string[] properties)
      {
         // Null references are dropped but duplicates are kept, so each input slot gets its own
         // view. The ObjectSpec list below applies Distinct so the server is asked once per
         // object.
         var references = moRefs == null ? new List<ManagedObjectReference>() : moRefs.Where(m => m != null).ToList();
         var views = references.Select(CreateView).ToList();
         if (views.Count == 0)
         {
            return views;
         }
         // a path "*" (the rest of "configManager.storageSystem.*", "network.*") reads all properties
         var all = properties == null || properties.Length == 0 || properties.All(p => p == "*");
         // ["*", "config"] is not treated as all, because every path must be "*". Plans are built
         // once per view class, so two VirtualMachine views share one list.
         var plans = all ? null : views.Select(v => v.GetType()).Distinct()
            .ToDictionary(t => t, t => properties.Where(p => !string.IsNullOrEmpty(p)).Select(p => ViewData.Plan(t, p)).ToList());
         // One linked path in any class's plan sends every view down the per-view route. All views
         // are then returned, without the content check that the single-call route below applies.
         if (!all && plans.Values.Any(list => list.Any(p => p.IsLinked)))
         {
            // paths through references load linked views, object by object
            foreach (var view in views)
            {
               view.UpdateViewData(properties);
            }
            return views;
         }
         // Grouped by the reference's Type, while paths come from each view class's plan. For a
         // type without its own class the view is a plain ViewBase and is planned as ViewBase.
         var propSet = views.GroupBy(v => v.MoRef.Type).Select(g => new PropertySpec
         {
            Type = g.Key,
            All = all,
            PathSet = all ? null : g.SelectMany(v => plans[v.GetType()]).Select(p => p.Local).Distinct().ToArray()
         }).ToArray();
         var objectSet = references.Distinct().Select(m => new ObjectSpec { Obj = m, Skip = false }).ToArray();
         var contents = RetrieveProperties(new PropertyFilterSpec { PropSet = propSet, ObjectSet = objectSet }) ?? new ObjectContent[0];
         var result = new List<ViewBase>();
         foreach (var view in views)
         {
            // Results are matched through MoRef.Equals. A view without content is left out, which
            // is how GetView can return null.
            var content = contents.FirstOrDefault(c => view.MoRef.Equals(c.Obj));
            if (content != null)
            {
               view.SetViewData(content);
               result.Add(view);
            }
         }
         return result;
      }

      public List<ViewBase> GetViews(ObjectContent[] objectContents, string[] properties)
      {
         var views = new List<ViewBase>();
         if (objectContents == null)
         {
            return views;
         }
         // properties is not used here and no server call is made; each content fills a new view
         // as it stands.
         foreach (var content in objectContents.Where(c => c != null && c.Obj != null))
         {
            var view = CreateView(content.Obj);
            view.SetViewData(content);
            views.Add(view);
         }
         return views;
      }

      public List<EntityViewBase> FindEntityViews(Type viewType, ManagedObjectReference beginEntity, NameValueCollection filter, string[] properties)
      {
         var paths = new List<string>();
         var all = properties == null || properties.Length == 0;
         if (!all)
         {
            paths.AddRange(properties.Where(p => !string.IsNullOrEmpty(p)).Select(p => ViewData.Plan(viewType, p).Local));
         }
         var filterPaths = new Dictionary<string, string>();
         if (filter != null)
         {
            foreach (string key in filter.AllKeys.Where(k => k != null))
            {
               // Filter keys are read too, even when not asked for, because Matches needs their
               // values.
               filterPaths[key] = ViewData.Plan(viewType, key).Local;
               paths.Add(filterPaths[key]);
            }
         }
         var spec = new PropertyFilterSpec
         {
            PropSet = new[] { new PropertySpec { Type = viewType.Name, All = all, PathSet = all ? null : paths.Distinct().ToArray() } },
            ObjectSet = new[] { new ObjectSpec { Obj = beginEntity ?? ServiceContent.RootFolder, Skip = false, SelectSet = InventoryTraversal() } }
         };
         var contents = RetrieveProperties(spec) ?? new ObjectContent[0];
         var result = new List<EntityViewBase>();
         var seen = new HashSet<ManagedObjectReference>();
         foreach (var content in contents.Where(c => c != null && c.Obj != null))
         {
            // seen drops an object the traversal reaches twice, and Matches runs before any view
            // is built.
            if (!seen.Add(content.Obj) || !Matches(content, filter, filterPaths))
            {
               continue;
            }
            var view = CreateView(content.Obj) as EntityViewBase;
            // The cast and IsInstanceOfType drop objects whose view is not an entity or not a
            // viewType, for example a plain ViewBase.
            if (view != null && viewType.IsInstanceOfType(view))
            {
               view.SetViewData(content);
               result.Add(view);
            }
         }
         return result;
      }

      /// <summary>
      /// Every filter entry must match: the property's value (each element of an array value, the id of
      /// a reference, the name of an enum) against the pattern, without regard to case.
      /// </summary>
      private static bool Matches(ObjectContent content, NameValueCollection filter, Dictionary<string, string> filterPaths)
      {
         if (filter == null)
         {
            return true;
         }
         foreach (var entry in filterPaths)
         {
            var property = content.PropSet == null ? null : content.PropSet.FirstOrDefault(p => string.Equals(p.Name, entry.Value, StringComparison.OrdinalIgnoreCase));
            if (property == null)
            {
               return false;
            }
            var pattern = filter[entry.Key];
            // A null pattern becomes "", which matches any text. A property that yields no text,
            // such as null or an empty array, still fails, because Any over nothing is false. For
            // example, the pattern "^web" matches "Web01".
            if (!FilterValues(VimSerializer.UnwrapArrays(property.Val)).Any(text => Regex.IsMatch(text, pattern ?? "", RegexOptions.IgnoreCase)))
            {
               return false;
            }
         }
         return true;
      }

      private static IEnumerable<string> FilterValues(object value)
      {
         if (value == null)
         {
            yield break;
         }
         if (value is Array array)
         {
            foreach (var item in array)
            {
               foreach (var text in FilterValues(item))
               {
                  yield return text;
               }
            }
            yield break;
         }
         var moRef = value as ManagedObjectReference;
         // A reference yields its Value, not its Type. Other values use the invariant culture, so
         // 1.5 always gives "1.5".
         yield return moRef != null ? moRef.Value : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// From folders into their children, from datacenters into their four folders, from compute
      /// resources into their hosts and root pool, from pools (and vApps) into child pools and
      /// virtual machines.
      /// </summary>
      private static SelectionSpec[] InventoryTraversal()
      {
         Func<string, SelectionSpec> select = name => new SelectionSpec { Name = name };
         Func<string, string, string, SelectionSpec[], TraversalSpec> traversal = (name, type, path, selectSet) =>
            new TraversalSpec { Name = name, Type = type, Path = path, Skip = false, SelectSet = selectSet };
         // These select sets name the traversal specs below, so a name changed in one place must
         // change in the other.
         var folderSelect = new[]
         {
            select("folderTraversalSpec"), select("datacenterHostTraversalSpec"), select("datacenterVmTraversalSpec"),
            select("datacenterDatastoreTraversalSpec"), select("datacenterNetworkTraversalSpec"),
            select("computeResourceRpTraversalSpec"), select("computeResourceHostTraversalSpec"),
            select("resourcePoolTraversalSpec"), select("resourcePoolVmTraversalSpec")
         };
         var poolSelect = new[] { select("resourcePoolTraversalSpec"), select("resourcePoolVmTraversalSpec") };
         return new SelectionSpec[]
         {
            traversal("folderTraversalSpec", "Folder", "childEntity", folderSelect),
            traversal("datacenterHostTraversalSpec", "Datacenter", "hostFolder", new[] { select("folderTraversalSpec") }),
            traversal("datacenterVmTraversalSpec", "Datacenter", "vmFolder", new[] { select("folderTraversalSpec") }),
            traversal("datacenterDatastoreTraversalSpec", "Datacenter", "datastoreFolder", new[] { select("folderTraversalSpec") }),
            traversal("datacenterNetworkTraversalSpec", "Datacenter", "networkFolder", new[] { select("folderTraversalSpec") }),
            traversal("computeResourceRpTraversalSpec", "ComputeResource", "resourcePool", poolSelect),
            traversal("computeResourceHostTraversalSpec", "ComputeResource", "host", new SelectionSpec[0]),
            traversal("resourcePoolTraversalSpec", "ResourcePool", "resourcePool", poolSelect),
            traversal("resourcePoolVmTraversalSpec", "ResourcePool", "vm", new SelectionSpec[0])
         };
      }

      private ObjectContent[] RetrieveProperties(PropertyFilterSpec spec)
      {
         // A new PropertyCollector view over ServiceContent on each call, so this throws before
         // Connect.
         return new PropertyCollector(this, ServiceContent.PropertyCollector).RetrieveProperties(new[] { spec });
      }

      /// <summary>
      /// The view class named as the reference's type (EvteTo.Vim.{Type}); a plain ViewBase for a type
      /// without one.
      /// </summary>
      private ViewBase CreateView(ManagedObjectReference moRef)
      {
         var viewType = ViewBase.GetViewType(moRef.Type);
         // An abstract class cannot be created, so its type falls back to ViewBase. The chosen
         // class needs a (VimClient, ManagedObjectReference) constructor for CreateInstance to
         // succeed.
         if (viewType != null && !viewType.IsAbstract)
         {
            return (ViewBase)Activator.CreateInstance(viewType, this, moRef);
         }
         return new ViewBase(this, moRef);
      }
   }
}

/*
 * Translates entity type names between ViCore names and the namespace-qualified QName types used
 * by the inventory and tagging services, and builds that service's URLs and HTTP requests.
 * Outgoing names are split into a namespace and a local part. Local parts in the VIM namespace are
 * mapped through a lowercase alias table, or else checked against types in the VimClient assembly;
 * names in other namespaces pass through unchanged. Incoming QNames take the reverse path through
 * a case-sensitive table and are deduplicated, and an empty result stands for all types. A
 * lock-guarded static cache holds resolved VIM type names, and the endpoint helper appends fixed
 * paths to a base URL and wraps them in HTTP/1.1 request messages.
 */
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using InvSvcApiTypes = InventoryService_55;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   /// <summary>
   /// Every member is static; the only mutable state is the reflection cache and its lock.
   /// </summary>
   public class EntityTypeConversionHelper
   {
      #region Constants

      /// <summary>
      /// Strings without a "/" prefix are placed in this namespace, and only QNames in it are
      /// mapped through the type tables.
      /// </summary>
      private const string VIM_XML_NAMESPACE = "urn:vim25";
      /// <summary>
      /// Means "no type filter" on input, and is produced on output when the service returns no
      /// types.
      /// </summary>
      public const string AllTypesStr = "All";

      // Supported by InventoryService API except for FOLDER, INVALID, NONE, and UNKNOWN ViCore types
      // (Folder type only supported by Tagging API)
      private static string _supportedViCoreTypesStr = "Cluster, Datacenter, Datastore, DatastoreCluster, DistributedPortGroup, DistributedSwitch, Folder, ResourcePool, VApp, VirtualPortGroup, VirtualMachine, VM, VMHost";
      #endregion

      #region Public static members

      /// <summary>
      /// Null input gives an empty array, the same result as "All". Example: ("VM", "foo/Bar")
      /// gives {VIM, VirtualMachine} and {urn:foo, Bar}. Bad names are collected rather than thrown
      /// one by one, so a single exception reports all of them.
      /// </summary>
      public static InvSvcApiTypes.QName[] ToQNameApiType(params string[] entityTypes)
      {
         List<InvSvcApiTypes.QName> apiTypes = new List<InvSvcApiTypes.QName>();
         List<string> invalidEntityTypes = new List<string>();

         if(entityTypes != null)
         {
            // "All" anywhere in the list overrides every other entry, including invalid ones; the
            // empty array means the query is not filtered by type.
            if(Array.Exists(entityTypes, t => t == AllTypesStr))
            {
               return new InvSvcApiTypes.QName[] { };
            }

            foreach(InvSvcApiTypes.QName qname in ConvertEntityTypeToQName(entityTypes))
            {
               // Only VIM-namespace names are looked up; others, such as "foo/Bar", are forwarded
               // exactly as they were split.
               if(qname.namespaceURI == VIM_XML_NAMESPACE)
               {
                  try
                  {
                     // One user type may expand to several API types, e.g. "DistributedSwitch"
                     // adds both EvtetoDistributedVirtualSwitch and DistributedVirtualSwitch.
                     foreach(string vimApiType in ToVimApiType(qname.localPart))
                     {
                        apiTypes.Add(new InvSvcApiTypes.QName() { namespaceURI = VIM_XML_NAMESPACE, localPart = vimApiType });
                     }
                  }
                  catch(InvalidArgument)
                  {
                     // ToVimApiType throws for each unknown name. Catching it here lets the loop
                     // continue, so the final error lists every bad name together, e.g. "Foo,
                     // Bar".
                     invalidEntityTypes.Add(qname.localPart);
                  }
               }
               else
               {
                  apiTypes.Add(qname);
               }
            }
         }

         if(invalidEntityTypes.Count > 0)
         {
            // The message arguments are the joined bad names and the list of supported ViCore
            // names.
            throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_EntityTypeConversionHelper_InvalidEntityTypes",
                                                     "EntityType",
                                                     string.Join(", ", invalidEntityTypes.ToArray()),
                                                     _supportedViCoreTypesStr);
         }

         return apiTypes.ToArray();
      }

      /// <summary>
      /// Inverse of ToQNameApiType. VIM-namespace local parts go through the reverse table, and
      /// names not in it pass through unchanged; other namespaces become "ns/local". Example: both
      /// distributed switch API names map to "DistributedSwitch", which is added only once.
      /// </summary>
      public static string[] FromQNameApiType(InvSvcApiTypes.QName[] apiTypes)
      {
         List<string> viEntityTypes = new List<string>();

         if(apiTypes != null)
         {
            foreach(InvSvcApiTypes.QName apiType in apiTypes)
            {
               string viEntityType;

               if(apiType.namespaceURI == VIM_XML_NAMESPACE)
               {
                  // Converts Api type to ViCore type
                  string vimApiEntityType = FromVimApiType(apiType.localPart);
                  // The mapped name is put back into the VIM namespace so that
                  // ConvertQNameToEntityType returns the bare local part.
                  viEntityType = ConvertQNameToEntityType(new InvSvcApiTypes.QName() { namespaceURI = VIM_XML_NAMESPACE, localPart = vimApiEntityType });
               }
               else
               {
                  viEntityType = ConvertQNameToEntityType(apiType);
               }
               
               // This check is case-sensitive. It keeps the order in which names were first seen
               // and drops duplicates that come from many-to-one mappings.
               if(!viEntityTypes.Contains(viEntityType))
               {
                  viEntityTypes.Add(viEntityType);
               }
            }
         }

         // Tagging service returns null if All types is specified in the search
         if(CommonUtil.IsEmpty(viEntityTypes))
         {
            // The result is therefore never empty. This mirrors the empty array that
            // ToQNameApiType returns for "All".
            viEntityTypes.Add(AllTypesStr);
         }

         return viEntityTypes.ToArray();
      }

      /// <summary>
      /// Maps an interop type parameter to a single VIM API type name by testing assignability in a
      /// fixed order. The first match wins, so a T assignable to several interop types gets the
      /// earlier name. Example: VMHostInterop or any type assignable to it gives "HostSystem".
      /// Unlike ToVimApiType, a distributed switch yields only one name here.
      /// </summary>
      public static string ToApiTypeName<T>() where T : VIObjectCoreInterop
      {
         string apiTypeName;

         if(typeof(VirtualMachineInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "VirtualMachine";
         }
         else if(typeof(VMHostInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "HostSystem";
         }
         else if(typeof(DatastoreInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "Datastore";
         }
         else if(typeof(ClusterInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "ClusterComputeResource";
         }
         else if(typeof(DatastoreClusterInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "StoragePod";
         }
         else if(typeof(VirtualPortGroupInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "Network";
         }
         else if(typeof(DistributedPortGroupInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "DistributedVirtualPortgroup";
         }
         else if(typeof(DistributedSwitchInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "EvtetoDistributedVirtualSwitch";
         }
         else if(typeof(DatacenterInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "Datacenter";
         }
         else if(typeof(FolderInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "Folder";
         }
         else if(typeof(ResourcePoolInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "ResourcePool";
         }
         else if(typeof(VAppInterop).IsAssignableFrom(typeof(T)))
         {
            apiTypeName = "VirtualApp";
         }
         else
         {
            // Any T that matches none of the checks is rejected, and the message names its full
            // type name.
            throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_EntityTypeConversionHelper_ToQNameApiType",
                                                     "EntityType",
                                                     typeof(T).FullName);
         }
         return apiTypeName;
      }

      #endregion

      #region Private members

      /// <summary>
      /// Checks whether the name matches a type in the VimClient namespace, ignoring case. On
      /// success it rewrites entityType to that type's declared spelling, so callers receive the
      /// exact casing even when the input differed only in case.
      /// </summary>
      private static bool IsValidVimApiType(ref string entityType)
      {
         bool valid = false;

         // The static Dictionary is shared by all callers, so the lookup and the insert happen
         // under one lock. Doing both inside the lock also stops two threads from adding the same
         // key, which Add would reject.
         lock(syncRoot)
         {
            // The key is the full type name in lowercase, so inputs that differ only in case share
            // one cache entry.
            string typeKey = string.Format("{0}.{1}", typeof(VimClient).Namespace, entityType).ToLower();
            string cachedTypeName;
            if(_vimApiTypeCache.TryGetValue(typeKey, out cachedTypeName))
            {
               entityType = cachedTypeName;
               valid = true;
            }
            else
            {
               // ignoreCase is required because the key was lowercased. With throwOnError set to
               // false, an unknown name returns null instead of throwing. Misses are not cached,
               // so a repeated invalid name repeats the reflection lookup.
               Type vimApiType = typeof(VimClient).Assembly.GetType(typeKey, false, /*ignoreCase*/ true);
               if(vimApiType != null)
               {
                  // Name carries the type's declared casing, and that is the value cached and
                  // handed back through ref.
                  entityType = vimApiType.Name;
                  _vimApiTypeCache.Add(typeKey, entityType);
                  valid = true;
               }
            }
         }
         return valid;
      }

      /// <summary>
      /// Splits each string at its first "/": "foo/Bar" becomes {urn:foo, Bar}, "a/b/c" becomes
      /// {urn:a, b/c}, and a string with no "/" becomes a VIM-namespace local part. Null input
      /// returns null; otherwise the output has the same length and order as the input.
      /// </summary>
      private static InvSvcApiTypes.QName[] ConvertEntityTypeToQName(params string[] entityType)
      {
         InvSvcApiTypes.QName[] qnames = null;

         if(entityType != null)
         {
            qnames = new InvSvcApiTypes.QName[entityType.Length];
            for(int i = 0; i < entityType.Length; ++i)
            {
               string curEntityType = entityType[i];
               string namespaceUri;
               string localPart;
               int sepIndex = curEntityType.IndexOf("/");
               if(sepIndex >= 0)
               {
                  string partialNsUrl = curEntityType.Substring(0, sepIndex);
                  namespaceUri = "urn:" + partialNsUrl;
                  // Removes the prefix plus the separator, which is one character more than the
                  // prefix length.
                  localPart = curEntityType.Remove(0, partialNsUrl.Length + 1);
               }
               else
               {
                  namespaceUri = VIM_XML_NAMESPACE;
                  localPart = curEntityType;
               }
               qnames[i] = new InvSvcApiTypes.QName() { namespaceURI = namespaceUri, localPart = localPart };
            }
         }

         return qnames;
      }

      /// <summary>
      /// Inverse of ConvertEntityTypeToQName. VIM names give just the local part, and others give
      /// "ns/local" with every "urn:" removed from the namespace, so {urn:foo, Bar} round-trips to
      /// "foo/Bar".
      /// </summary>
      private static string ConvertQNameToEntityType(InvSvcApiTypes.QName entityType)
      {
         string qname = null;

         if(entityType.namespaceURI == VIM_XML_NAMESPACE)
         {
            qname = entityType.localPart;
         }
         else
         {
            string partialNsUrl = entityType.namespaceURI.Replace("urn:", string.Empty);
            qname = string.Format("{0}/{1}", partialNsUrl, entityType.localPart);
         }
         return qname;
      }

      /// <summary>
      /// Returns the entity types which are supported by the Inventory Service, or by
      /// the Tagging Service.
      /// </summary>
      private static string[] ToVimApiType(string entityType)
      {
         List<string> convertedType = new List<string>();

         // Alias keys are stored in lowercase, so "VM", "vm" and "Vm" all match. A value may be a
         // comma-separated list of API names, and it is split and trimmed into separate entries.
         string entityTypeLower = entityType.ToLower();
         if(_viTypeToApiType.ContainsKey(entityTypeLower))
         {
            // Some ViCore types may translate to multiple Api types, so let's split the string
            convertedType.AddRange(_viTypeToApiType[entityTypeLower].Split(',').Select(t => t.Trim()));
         }
         else if(IsValidVimApiType(ref entityType))
         {
            // entityType now holds the declared casing written back by IsValidVimApiType through
            // ref.
            convertedType.Add(entityType);
         }
         else
         {
            // Thrown for names found in neither the alias table nor the assembly; ToQNameApiType
            // catches it so that errors can be reported together.
            throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_EntityTypeConversionHelper_InvalidEntityTypes",
                                                     "EntityType",
                                                     entityType,
                                                     _supportedViCoreTypesStr);
         }

         return convertedType.ToArray();
      }

      private static string FromVimApiType(string apiType)
      {
         // The lookup is case-sensitive. Names not in the table, such as other VIM types resolved
         // by reflection, come back unchanged.
         return _apiTypeToViType.ContainsKey(apiType) ? _apiTypeToViType[apiType] : apiType;
      }

      #endregion

      #region Private static fields

      /// <summary>
      /// Maps lowercased full type names to declared type names. It gains one entry for each
      /// distinct valid name and is never cleared.
      /// </summary>
      private static Dictionary<string, string> _vimApiTypeCache = new Dictionary<string, string>();
      /// <summary>
      /// Guards _vimApiTypeCache; IsValidVimApiType takes it for every lookup.
      /// </summary>
      private static object syncRoot = new object();

      //
      // Converts between ViCore and VIM API type names
      //
      /// <summary>
      /// Api type to ViCore type.
      /// Some Api types translate to the same ViCore type (such as EvtetoDistributedVirtualSwitch and DistributedVirtualSwitch to DistributedSwitch).
      /// Supported ObjectTypes returned by the Inventory Service.
      /// </summary>
      private static readonly Dictionary<string, string> _apiTypeToViType = new Dictionary<string, string>()
      {
         { "ClusterComputeResource", "Cluster" },
         { "Datacenter", "Datacenter" },
         { "Datastore", "Datastore" },
         { "DistributedVirtualPortgroup", "DistributedPortGroup" },
         { "DistributedVirtualSwitch", "DistributedSwitch" },
         { "Folder", "Folder" },
         { "HostSystem", "VMHost" },
         { "Network", "VirtualPortGroup" },
         { "ResourcePool", "ResourcePool" },
         { "StoragePod", "DatastoreCluster" },
         { "VirtualApp", "VApp" },
         { "VirtualMachine", "VirtualMachine" },
         { "EvtetoDistributedVirtualSwitch", "DistributedSwitch" },
      };

      /// <summary>
      /// ViCore type to Api type.
      /// Some ViCore types may translate to multiple Api types (such as DistributedSwitch to EvtetoDistributedVirtualSwitch and DistributedVirtualSwitch).
      /// </summary>
      private static readonly Dictionary<string, string> _viTypeToApiType = new Dictionary<string, string>() {
         { "cluster", "ClusterComputeResource" },
         { "datacenter", "Datacenter" },
         { "datastore", "Datastore" },
         { "datastorecluster", "StoragePod" },
         // Distributed Switch type may translate to multiple Api type so we just use either Api type which this switch is a subclass of
         { "distributedportgroup", "DistributedVirtualPortgroup" },
         { "distributedswitch", "EvtetoDistributedVirtualSwitch, DistributedVirtualSwitch" },
         { "folder", "Folder" },
         { "resourcepool", "ResourcePool" },
         { "vapp", "VirtualApp" },
         { "virtualportgroup", "Network" },
         // There apparently are two VM aliases for VirtualMachine...
         { "virtualmachine", "VirtualMachine" },
         { "vm", "VirtualMachine" },
         { "vmhost", "HostSystem" }
      };

      #endregion
   }

   /// <summary>
   /// Helper class for manipulating inventory service URLs
   /// </summary>
   class InventoryServiceEndpointHelper
   {
      /// <summary>
      /// GetBaseServiceUrl removes this same path to recover the base URL from an API endpoint URL.
      /// </summary>
      private const string API_ENDPOINT_PATH = "/vmomi/sdk";
      private const string LOGIN_ENDPOINT_PATH = "/login";
      private const string QUERY_ENDPOINT_PATH = "/secure/query";

      // URL format for login requests
      private const string LOGIN_WITH_VC_TICKET_URL_FORMAT = "{0}?action=loginByTicket&ticket={1}";
      /// <summary>
      /// Logout uses the login endpoint and differs from login only in the action parameter.
      /// </summary>
      private const string LOGOUT_URL_FORMAT = "{0}?action=logout";

      /// <summary>
      /// Appends API endpoint path. Literal API endpoint: {serviceBaseUrl}/vmomi/sdk
      /// </summary>
      public static string AppendApiEndpointPath(string serviceBaseUrl)
      {
         // UriBuilder normalizes the base, so a host-only URL gets path "/"; trailing slashes are
         // trimmed before appending so the result is a single "/vmomi/sdk".
         var uri = new UriBuilder(serviceBaseUrl);
         uri.Path = uri.Path.TrimEnd('/') + API_ENDPOINT_PATH;
         return uri.Uri.ToString();
      }

      /// <summary>
      /// Appends login endpoint path. Literal login endpoint: {serviceBaseUrl}/login 
      /// </summary>
      public static string AppendLoginEndpointPath(string serviceBaseUrl)
      {
         var uri = new UriBuilder(serviceBaseUrl);
         uri.Path = uri.Path.TrimEnd('/') + LOGIN_ENDPOINT_PATH;
         return uri.Uri.ToString();
      }

      /// <summary>
      /// Appends query endpoint path. Literal query endpoint: {serviceBaseUrl}/secure/query 
      /// </summary>
      public static string AppendXQueryEndpointPath(string serviceBaseUrl)
      {
         var uri = new UriBuilder(serviceBaseUrl);
         uri.Path = uri.Path.TrimEnd('/') + QUERY_ENDPOINT_PATH;
         return uri.Uri.ToString();
      }

      /// <summary>
      /// Derives base service URL by trimming the path from API endpoint URL.
      /// </summary>
      public static string GetBaseServiceUrl(string apiEndpointUrl)
      {
         var uri = new UriBuilder(apiEndpointUrl);
         uri.Path = uri.Path.Replace(API_ENDPOINT_PATH, String.Empty);
         return uri.Uri.ToString();
      }

      public static System.Net.Http.HttpRequestMessage CreateLoginByTicketWebRequest(string inventoryServiceUrl, string vcTicket)
      {
         string url = InventoryServiceEndpointHelper.AppendLoginEndpointPath(inventoryServiceUrl);
         // The ticket is inserted into the query as given, producing for example
         // ".../login?action=loginByTicket&ticket=T".
         return CreateHttpWebRequest(String.Format(LOGIN_WITH_VC_TICKET_URL_FORMAT, url, vcTicket),
                                     System.Net.Http.HttpMethod.Get);
      }

      public static System.Net.Http.HttpRequestMessage CreateLogoutWebRequest(string inventoryServiceUrl)
      {
         string url = AppendLoginEndpointPath(inventoryServiceUrl);

         return CreateHttpWebRequest(String.Format(LOGOUT_URL_FORMAT, url),
                                     System.Net.Http.HttpMethod.Get);
      }

      /// <summary>
      /// Creates a HttpRequestMessage with XQuery endpoint path ({inventoryServiceUrl}/secure/query).
      /// </summary>
      public static System.Net.Http.HttpRequestMessage CreateXQueryHttpWebRequest(string inventoryServiceUrl)
      {
         // XQuery requests use POST, while the login and logout requests use GET.
         string queryServiceUrl = AppendXQueryEndpointPath(inventoryServiceUrl);
         return CreateHttpWebRequest(queryServiceUrl,
                                     System.Net.Http.HttpMethod.Post);
      }

      private static System.Net.Http.HttpRequestMessage CreateHttpWebRequest(string url,
                                                                             System.Net.Http.HttpMethod httpMethod)
      {
         // Every request built by this helper is fixed to HTTP version 1.1.
         return new System.Net.Http.HttpRequestMessage(httpMethod, url) {
            Version = new Version(1, 1)
         };
      }
   }

   /// <summary>
   /// Information on the inventory service (instance ID, service key,
   /// service URI and the service certificate).
   /// </summary>
   public class InventoryServiceInfo
   {
      /// <summary>
      /// A plain data carrier: public mutable fields, with no validation or defaults beyond null.
      /// </summary>
      public string instanceId;
      public string serviceKey;
      public System.Uri serviceUri;

      /// <remarks>
      /// Use an array, because the remote system may have multiple SSL thumbprints.
      /// </remarks>
      public System.Security.Cryptography.X509Certificates.X509Certificate2[] sslTrust;

      public string sslThumbprint;
   }
}

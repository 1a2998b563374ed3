/*
 * Presents View Composer health data through helpers and fetches it from
 * service.ViewComposerHealth, either by VirtualCenterId or as a full list.
 * ViewComposerHealthInfoHelper wraps an Info holding a server name, a port, a nested
 * ViewComposerHealthData and an array of per-connection-server entries. Its getDataHelper gives a
 * child helper that shares the Info helper's updates map under the "data." prefix. Every setter
 * writes both the data object and a key in the updates map. Collection setters turn sets and lists
 * into arrays and store null for empty input. Nothing in this file sends the map anywhere.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;

   using EvteTo.Vim;

   public class ViewComposerHealthService {
      public ViewComposerHealthService.ViewComposerHealthDataHelper getViewComposerHealthDataHelper() {
         return new ViewComposerHealthService.ViewComposerHealthDataHelper();
      }

      public ViewComposerHealthService.ViewComposerHealthConnectionServerConnectionDataHelper getViewComposerHealthConnectionServerConnectionDataHelper() {
         return new ViewComposerHealthService.ViewComposerHealthConnectionServerConnectionDataHelper();
      }

      public ViewComposerHealthService.ViewComposerHealthInfoHelper getViewComposerHealthInfoHelper() {
         return new ViewComposerHealthService.ViewComposerHealthInfoHelper();
      }

      public ViewComposerHealthService() {
      }

      /// <summary>
      /// Wraps ViewComposerHealthData. Besides the version strings, it holds the virtual centers as
      /// an array, which this helper exposes as a set.
      /// </summary>
      public class ViewComposerHealthDataHelper {
         private ViewComposerHealthData vlsi;
         private string prefix;
         public IDictionary<string,object> updates;
         public ViewComposerHealthDataHelper():this(create(), null, null) {
         }
         public ViewComposerHealthDataHelper(ViewComposerHealthData vlsi):this(vlsi, null, null) {
         }
         public ViewComposerHealthDataHelper(ViewComposerHealthData vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public static ViewComposerHealthData create() {
            ViewComposerHealthData f = new ViewComposerHealthData();
            return f;
         }
         public void setUpdates(IDictionary<string,object> updates) {
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public ViewComposerHealthData getDataObject() {
           return vlsi;
         }
         /// <summary>
         /// Returns a new set filled from the array, or an empty set when the array is null. Adding
         /// to the returned set does not change the data object until the set is passed to
         /// setVirtualCenters. Entries equal under the set's comparer collapse to one.
         /// </summary>
         public HashSet<VirtualCenterId> getVirtualCenters() {
            HashSet<VirtualCenterId> elements = new HashSet<VirtualCenterId>();
            if (vlsi.VirtualCenters == null) { return elements; }
            foreach (VirtualCenterId element in vlsi.VirtualCenters) {
               elements.Add(element);
            }
            return elements;
         }
         /// <summary>
         /// A null or empty set stores null rather than an empty array, and the key is recorded
         /// either way. For example, an empty set records "virtualCenters" mapped to null.
         /// Otherwise the array follows the set's enumeration order.
         /// </summary>
         public void setVirtualCenters(HashSet<VirtualCenterId> value) {
            if (value == null || value.Count == 0) {
               vlsi.VirtualCenters = null;
            } else {
               vlsi.VirtualCenters = new VirtualCenterId[value.Count];
               int i = 0;
               foreach (VirtualCenterId element in value) {
                  vlsi.VirtualCenters[i] = element;
                  i++;
               }
            }
            updates[prefix + "virtualCenters"] = vlsi.VirtualCenters;
         }
         public string getVersion() {
            return vlsi.Version;
         }
         public void setVersion(string value) {
            vlsi.Version = value;
            // Version strings are stored as given; nothing here parses or compares them.
            updates[prefix + "version"] = vlsi.Version;
         }
         public string getBuild() {
            return vlsi.Build;
         }
         public void setBuild(string value) {
            vlsi.Build = value;
            updates[prefix + "build"] = vlsi.Build;
         }
         public string getApiVersion() {
            return vlsi.ApiVersion;
         }
         public void setApiVersion(string value) {
            vlsi.ApiVersion = value;
            updates[prefix + "apiVersion"] = vlsi.ApiVersion;
         }
         public string getMinVCVersion() {
            return vlsi.MinVCVersion;
         }
         public void setMinVCVersion(string value) {
            vlsi.MinVCVersion = value;
            updates[prefix + "minVCVersion"] = vlsi.MinVCVersion;
         }
         public string getMinESXVersion() {
            return vlsi.MinESXVersion;
         }
         public void setMinESXVersion(string value) {
            vlsi.MinESXVersion = value;
            updates[prefix + "minESXVersion"] = vlsi.MinESXVersion;
         }
      }

      /// <summary>
      /// Wraps one connection server's result. A nested CertificateHealthData is reached through
      /// getCertificateHealthHelper under the "certificateHealth." prefix.
      /// </summary>
      public class ViewComposerHealthConnectionServerConnectionDataHelper {
         private ViewComposerHealthConnectionServerConnectionData vlsi;
         private string prefix;
         public IDictionary<string,object> updates;
         private CertificateHealthDataHelper wrappedCertificateHealth;
         public ViewComposerHealthConnectionServerConnectionDataHelper():this(create(), null, null) {
         }
         public ViewComposerHealthConnectionServerConnectionDataHelper(ViewComposerHealthConnectionServerConnectionData vlsi):this(vlsi, null, null) {
         }
         /// <summary>
         /// These are readonly instance fields rather than constants, so reading them needs a
         /// helper instance. setStatus accepts any string and does not compare it to these values.
         /// </summary>
         public readonly string STATUS_OK = "OK";
         public readonly string STATUS_MALFORMED_URL = "MALFORMED_URL";
         public readonly string STATUS_ERROR = "ERROR";
         public readonly string STATUS_CERT_ERROR = "CERT_ERROR";
         public ViewComposerHealthConnectionServerConnectionDataHelper(ViewComposerHealthConnectionServerConnectionData vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public static ViewComposerHealthConnectionServerConnectionData create() {
            ViewComposerHealthConnectionServerConnectionData f = new ViewComposerHealthConnectionServerConnectionData();
            return f;
         }
         public void setUpdates(IDictionary<string,object> updates) {
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public ViewComposerHealthConnectionServerConnectionData getDataObject() {
           return vlsi;
         }
         public ConnectionServerId getId() {
            return vlsi.Id;
         }
         public void setId(ConnectionServerId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }
         public string getName() {
            return vlsi.Name;
         }
         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
         }
         public string getStatus() {
            return vlsi.Status;
         }
         public void setStatus(string value) {
            vlsi.Status = value;
            updates[prefix + "status"] = vlsi.Status;
         }
         public string getErrorMessage() {
            return vlsi.ErrorMessage;
         }
         public void setErrorMessage(string value) {
            vlsi.ErrorMessage = value;
            updates[prefix + "errorMessage"] = vlsi.ErrorMessage;
         }
         public Boolean? getThumbprintAccepted() {
            return vlsi.ThumbprintAccepted;
         }
         public void setThumbprintAccepted(Boolean? value) {
            vlsi.ThumbprintAccepted = value;
            updates[prefix + "thumbprintAccepted"] = vlsi.ThumbprintAccepted;
            // Only an explicit false triggers this; null and true leave CertificateHealth as it
            // is. On a fresh object, setThumbprintAccepted(false) records "thumbprintAccepted" as
            // false, then records "certificateHealth" as the new blank object through
            // setCertificateHealth.
            if (value == false && vlsi.CertificateHealth == null) {
               setCertificateHealth(CertificateHealthDataHelper.create());
            }
         }
         public CertificateHealthDataHelper getCertificateHealthHelper() {
            if (vlsi.CertificateHealth == null) { return null; }
            // The child helper is cached on first use and bound to this helper's map. Its changes
            // therefore appear under keys of the form "certificateHealth." followed by the field
            // name.
            if (wrappedCertificateHealth == null) {
               wrappedCertificateHealth = new CertificateHealthDataHelper(vlsi.CertificateHealth, prefix + "certificateHealth.", updates);
            }
            return wrappedCertificateHealth;
         }
         public void setCertificateHealth(CertificateHealthData value) {
            vlsi.CertificateHealth = value;
            // Clearing the cache makes the next getCertificateHealthHelper wrap the new object.
            wrappedCertificateHealth = null;
            updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
         }
         public void setCertificateHealthHelper(CertificateHealthDataHelper value) {
            // The adopted helper's data object is taken over and recorded whole. Later edits made
            // through getCertificateHealthHelper go to this helper's map, not to the given
            // helper's.
            vlsi.CertificateHealth = value.getDataObject();
            updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
            wrappedCertificateHealth = new CertificateHealthDataHelper(
               vlsi.CertificateHealth, prefix + "certificateHealth.", updates);
            wrappedCertificateHealth.setUpdates(updates);
         }
      }

      /// <summary>
      /// Wraps the Info returned by ViewComposerHealth_Get and ViewComposerHealth_List, including
      /// the nested data and the connection server entries.
      /// </summary>
      public class ViewComposerHealthInfoHelper {
         private ViewComposerHealthInfo vlsi;
         private string prefix;
         public IDictionary<string,object> updates;
         private ViewComposerHealthDataHelper wrappedData;
         public ViewComposerHealthInfoHelper():this(create(), null, null) {
         }
         public ViewComposerHealthInfoHelper(ViewComposerHealthInfo vlsi):this(vlsi, null, null) {
         }
         public ViewComposerHealthInfoHelper(ViewComposerHealthInfo vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public static ViewComposerHealthInfo create() {
            // Data is pre-filled with a blank object, so getDataHelper returns a helper on a
            // default-built Info.
            return new ViewComposerHealthInfo {
               Data = ViewComposerHealthDataHelper.create(),
            };
         }
         public void setUpdates(IDictionary<string,object> updates) {
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public ViewComposerHealthInfo getDataObject() {
           return vlsi;
         }
         public string getServerName() {
            return vlsi.ServerName;
         }
         public void setServerName(string value) {
            vlsi.ServerName = value;
            updates[prefix + "serverName"] = vlsi.ServerName;
         }
         public int? getPort() {
            return vlsi.Port;
         }
         /// <summary>
         /// Null is accepted as a port and is recorded like any other value.
         /// </summary>
         public void setPort(int? value) {
            vlsi.Port = value;
            updates[prefix + "port"] = vlsi.Port;
         }
         /// <summary>
         /// Returns null when Data is missing. Otherwise it returns one cached child keyed under
         /// prefix + "data.", so that child's setVersion writes "data.version" when reached from a
         /// top-level helper.
         /// </summary>
         public ViewComposerHealthDataHelper getDataHelper() {
            if (vlsi.Data == null) { return null; }
            if (wrappedData == null) {
               wrappedData = new ViewComposerHealthDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }
         public void setData(ViewComposerHealthData value) {
            vlsi.Data = value;
            // Without this reset, getDataHelper would keep wrapping the replaced object.
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }
         /// <summary>
         /// Adopting a helper takes its data object and caches a new helper over it on our updates
         /// map.
         /// </summary>
         public void setDataHelper(ViewComposerHealthDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new ViewComposerHealthDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
         /// <summary>
         /// Returns a new list, empty when the array is null. Adding or removing entries affects
         /// the data object only after the list is passed to setConnectionServerData.
         /// </summary>
         public List<ViewComposerHealthConnectionServerConnectionData> getConnectionServerData() {
            List<ViewComposerHealthConnectionServerConnectionData> elements = new List<ViewComposerHealthConnectionServerConnectionData>();
            if (vlsi.ConnectionServerData == null) { return elements; }
            foreach (ViewComposerHealthConnectionServerConnectionData element in vlsi.ConnectionServerData) {
               elements.Add(element);
            }
            return elements;
         }
         /// <summary>
         /// Null or empty input stores null. Otherwise the array keeps the list's order; for
         /// example, a two-item list becomes a two-slot array. The key is recorded in both cases.
         /// </summary>
         public void setConnectionServerData(List<ViewComposerHealthConnectionServerConnectionData> value) {
            if (value == null || value.Count == 0) {
               vlsi.ConnectionServerData = null;
            } else {
               vlsi.ConnectionServerData = new ViewComposerHealthConnectionServerConnectionData[value.Count];
               int i = 0;
               foreach (ViewComposerHealthConnectionServerConnectionData element in value) {
                  vlsi.ConnectionServerData[i] = element;
                  i++;
               }
            }
            updates[prefix + "connectionServerData"] = vlsi.ConnectionServerData;
         }
      }

      /// <summary>
      /// Both fetch calls forward to service.ViewComposerHealth: Get takes a VirtualCenterId, while
      /// List takes no filter.
      /// </summary>
      public ViewComposerHealthInfo ViewComposerHealth_Get(Services service, VirtualCenterId id) {
          return service.ViewComposerHealth.ViewComposerHealth_Get(id);
      }

      public ViewComposerHealthInfo[] ViewComposerHealth_List(Services service) {
          return service.ViewComposerHealth.ViewComposerHealth_List();
      }

      /// <summary>
      /// Returns a new reference on each call, with Type and Value both "ViewComposerHealth".
      /// </summary>
      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "ViewComposerHealth";
         mor.Value = "ViewComposerHealth";
         return mor;
      }
   }
}

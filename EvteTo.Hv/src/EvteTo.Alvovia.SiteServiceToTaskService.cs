/*
 * Wraps remote calls for sites, space reclamation, storage accelerator hosts, syslog settings and
 * tasks, each reached through a member of the passed Services object. Helper classes wrap one data
 * object each and record every setter call in an updates dictionary, keyed by a dotted field path,
 * while also writing the value into the object. A read wraps the fetched object in a new helper
 * with an empty dictionary. An update sends only the recorded keys, converted with
 * ClientUtils.getUpdates, and skips the remote call when nothing was recorded. Nested helpers
 * share their parent's dictionary under a prefix such as "base.", so edits at every level are
 * gathered in one map.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization.Json;

namespace EvteTo.Hv {
   /// <summary>
   /// Site and its associated pods.
   /// </summary>
   public class SiteService {

      /// <summary>
      /// Each call returns a fresh helper over a new SiteBase with its own empty dictionary, so
      /// nothing is shared between the helpers these factory methods return.
      /// </summary>
      public SiteBaseHelper getSiteBaseHelper() {
         return new SiteBaseHelper();
      }

      public SiteInfoHelper getSiteInfoHelper() {
         return new SiteInfoHelper();
      }

      /// <summary>
      /// This is a public wrapper for the getSiteInfo method which reads the data for a Site and constructs a SiteInfo object
      /// </summary>
      /// <param name="service"> The service the method will use</param> 
      /// <param name="entityId"> the SiteId of the Site to read</param>
      public SiteInfoHelper read(Services service, SiteId entityId) {
         // A null result from Site_Get becomes a null helper, so callers must check before use.
         // The returned helper starts with an empty dictionary, so calling update on it sends
         // nothing until a setter has run.
         SiteInfo vlsi = Site_Get(service, entityId);
         return (vlsi == null ? null : new SiteInfoHelper(vlsi));
      }

      /// <summary>
      /// This is a public wrapper for the putSiteUpdates method which updates the fields of an existing Site with new values. This method passes only those properties whose value has been changed after the last read, thus avoiding a wholesale update
      /// </summary>
      /// <param name="service"> The service the method will use</param>
      /// <param name="client"> The helper object to perform the update</param>
      public void update(Services service, SiteInfoHelper client) {
         // With an empty dictionary no remote call is made. The entries are not cleared after
         // sending, so a second update with the same helper sends them again.
         if (client.updates.Count != 0) {
            MapEntry[] vlsi_updates = ClientUtils.getUpdates(client.updates);
            // The target is the Id held in the wrapped SiteInfo, as set by read or by the SiteId
            // constructor of the helper; the Id itself is never placed in the dictionary.
            Site_Update(service, client.getDataObject().Id, vlsi_updates);
         }
      }

      /// <summary>
      /// This method and the Site_ methods below forward their arguments to service.Site and return
      /// its result unchanged. A null service throws NullReferenceException on the member access.
      /// </summary>
      public SiteId Site_Create(Services service, SiteBase @base) {
         return service.Site.Site_Create(@base);
      }

      public SiteInfo Site_Get(Services service, SiteId id) {
         return service.Site.Site_Get(id);
      }

      public SiteInfo[] Site_List(Services service) {
         return service.Site.Site_List();
      }

      public void Site_Update(Services service, SiteId id, MapEntry[] updates) {
         service.Site.Site_Update(id, updates);
      }

      public void Site_Delete(Services service, SiteId id) {
         service.Site.Site_Delete(id);
      }

      /// <summary>
      /// A new reference is built on each call, with Type and Value both "Site".
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "Site", Value = "Site" };
      }

      /// <summary>
      /// Describes a site. The base structure describes the properties of the site that are editable after the site has been created.
      /// </summary>
      public class SiteBaseHelper {
         /// <summary>
         /// Setters write into this object directly. When it is the Base of a parent SiteInfo, the
         /// parent sees the change at once.
         /// </summary>
         private SiteBase vlsi;
         /// <summary>
         /// Prepended to every recorded key: "" at top level, "base." when built by
         /// SiteInfoHelper.getBaseHelper, so a display name change is stored as "base.displayName".
         /// </summary>
         private string prefix;
         /// <summary>
         /// Public and possibly shared with a parent helper. Keys are field paths and values the
         /// latest value set; setting a field twice overwrites the entry, so only the last value is
         /// kept.
         /// </summary>
         public IDictionary<string, Object> updates; 

         public SiteBaseHelper() : this(create(), null, null) {}

         public SiteBaseHelper(SiteBase vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// A null prefix becomes "" and a null dictionary a new one. A non-null dictionary is kept
         /// by reference, which is how a nested helper writes into its parent's map.
         /// </summary>
         public SiteBaseHelper(SiteBase vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public static SiteBase create() {
            var vlsi = new SiteBase();
            return vlsi;
         }

         /// <summary>
         /// Replacing the dictionary does not copy earlier entries; only setter calls made after
         /// this go into the new one.
         /// </summary>
         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public SiteBase getDataObject() {
            return vlsi;
         }

         public string getDisplayName() {
            return vlsi.DisplayName;
         }

         /// <summary>
         /// Example: setDisplayName("X") on a top-level helper stores "displayName" → "X"; on the
         /// helper from getBaseHelper it stores "base.displayName" → "X" in the parent's map.
         /// </summary>
         public void setDisplayName(string value) {
            vlsi.DisplayName = value;
            updates[prefix + "displayName"] = vlsi.DisplayName;
         }

         public string getDescription() {
            return vlsi.Description;
         }

         /// <summary>
         /// Same pattern as setDisplayName, under the key prefix + "description".
         /// </summary>
         public void setDescription(string value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
         }

      }
      /// <summary>
      /// Information about a site.
      /// </summary>
      public class SiteInfoHelper {
         private SiteInfo vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         /// <summary>
         /// Builds a SiteInfo whose Base is already set, so getBaseHelper on this helper returns a
         /// helper rather than null.
         /// </summary>
         public SiteInfoHelper() : this(create(), null, null) {}

         public SiteInfoHelper(SiteInfo vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// Both objects are new, so the no-argument constructor never shares a Base with another
         /// SiteInfo.
         /// </summary>
         public static SiteInfo create() {
            return new SiteInfo { Base = SiteBaseHelper.create() };
         }

         /// <summary>
         /// The no-argument constructor runs first; the Id is then assigned directly, not through
         /// the dictionary, so it is not recorded as a change.
         /// </summary>
         public SiteInfoHelper(SiteId id) : this() {
            vlsi.Id = id;
         }

         /// <summary>
         /// Same defaulting rules as the SiteBaseHelper constructor: null prefix becomes "", null
         /// dictionary a new one.
         /// </summary>
         public SiteInfoHelper(SiteInfo vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public SiteInfo getDataObject() {
            return vlsi;
         }

         public SiteId getId() {
            return vlsi.Id;
         }

         /// <summary>
         /// Built lazily and reused, so repeated getBaseHelper calls return the same helper until
         /// setBase or setBaseHelper replaces it.
         /// </summary>
         private SiteBaseHelper wrappedBase;
         public SiteBaseHelper getBaseHelper() {
            // A null Base yields null rather than a new object; setBase or setBaseHelper must
            // supply one first.
            if (vlsi.Base == null) return null;
            // The nested helper gets this helper's dictionary and the prefix plus "base.", so its
            // setters record keys like "base.description" here.
            if (wrappedBase == null) wrappedBase = new SiteBaseHelper(vlsi.Base, prefix + "base.", updates);
            return wrappedBase;
         }

         /// <summary>
         /// The whole object is recorded under prefix + "base". Keys such as "base.displayName"
         /// recorded earlier stay in the dictionary beside it.
         /// </summary>
         public void setBase(SiteBase value) {
            vlsi.Base = value;
            // Clearing the cache makes the next getBaseHelper wrap the new object instead of the
            // old one.
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
         }

         /// <summary>
         /// Replaces the cached helper with a new one over the passed helper's object, under
         /// "base." in this dictionary. Whatever the passed helper had recorded in its own
         /// dictionary before the call is not carried over.
         /// </summary>
         public void setBaseHelper(SiteBaseHelper value) {
            // A null value throws NullReferenceException at getDataObject before anything is
            // changed or recorded.
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            wrappedBase = new SiteBaseHelper(vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }

         /// <summary>
         /// Returns a new list each call, so changes to it do not reach the SiteInfo, and no pod
         /// change is ever recorded. A null Pods array and an empty one both yield an empty list.
         /// </summary>
         public List<PodId> getPods() {
            List<PodId> vlsi_l = new List<PodId>();
            if (vlsi.Pods == null) return vlsi_l;
            foreach (var item in vlsi.Pods) {
               vlsi_l.Add(item);
            }
            return vlsi_l;
         }

      }
   }
   /// <summary>
   /// Desktop space reclamation settings.
   /// </summary>
   public class SpaceReclamationService {

      /// <summary>
      /// Two sets of readonly instance fields with the same four values, so a result from either
      /// IsSupported method can be compared with either set; an instance is needed to read them.
      /// </summary>
      public readonly string IS_SUPPORTED_BY_VIRTUAL_CENTER_SR_VALIDATION_OK = "SR_VALIDATION_OK";
      public readonly string IS_SUPPORTED_BY_VIRTUAL_CENTER_SR_UNSUPPORTED_VC = "SR_UNSUPPORTED_VC";
      public readonly string IS_SUPPORTED_BY_VIRTUAL_CENTER_SR_RECLAMATION_DISABLED = "SR_RECLAMATION_DISABLED";
      public readonly string IS_SUPPORTED_BY_VIRTUAL_CENTER_SR_FEATURE_DISABLED = "SR_FEATURE_DISABLED";

      public readonly string IS_SUPPORTED_BY_SERVER_DEFINITION_SR_VALIDATION_OK = "SR_VALIDATION_OK";
      public readonly string IS_SUPPORTED_BY_SERVER_DEFINITION_SR_UNSUPPORTED_VC = "SR_UNSUPPORTED_VC";
      public readonly string IS_SUPPORTED_BY_SERVER_DEFINITION_SR_RECLAMATION_DISABLED = "SR_RECLAMATION_DISABLED";
      public readonly string IS_SUPPORTED_BY_SERVER_DEFINITION_SR_FEATURE_DISABLED = "SR_FEATURE_DISABLED";

      /// <summary>
      /// Both methods forward to service.SpaceReclamation and return the received string unchanged
      /// for comparison with the constants above.
      /// </summary>
      public string SpaceReclamation_IsSupportedByVirtualCenter(Services service, VirtualCenterId virtualCenter) {
         return service.SpaceReclamation.SpaceReclamation_IsSupportedByVirtualCenter(virtualCenter);
      }

      public string SpaceReclamation_IsSupportedByServerDefinition(Services service, ServerDefinition serverDefinition) {
         return service.SpaceReclamation.SpaceReclamation_IsSupportedByServerDefinition(serverDefinition);
      }

      /// <summary>
      /// New reference each call, with Type and Value both "SpaceReclamation".
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "SpaceReclamation", Value = "SpaceReclamation" };
      }
   }
   /// <summary>
   /// Lists storage accelerator hosts for a virtual center or a server definition, forwarding to
   /// service.StorageAcceleratorHost; no update path is defined here.
   /// </summary>
   public class StorageAcceleratorHostService {

      public StorageAcceleratorHostInfoHelper getStorageAcceleratorHostInfoHelper() {
         return new StorageAcceleratorHostInfoHelper();
      }

      /// <summary>
      /// The array is returned as received, with no null or empty handling.
      /// </summary>
      public StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByVirtualCenter(Services service, VirtualCenterId virtualCenter) {
         return service.StorageAcceleratorHost.StorageAcceleratorHost_ListByVirtualCenter(virtualCenter);
      }

      public StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByServerDefinition(Services service, ServerDefinition serverDefinition) {
         return service.StorageAcceleratorHost.StorageAcceleratorHost_ListByServerDefinition(serverDefinition);
      }

      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "StorageAcceleratorHost", Value = "StorageAcceleratorHost" };
      }

      /// <summary>
      /// Information about a ESXi host using the storage accelerator
      /// </summary>
      public class StorageAcceleratorHostInfoHelper {
         /// <summary>
         /// Wrapped object; setName and setPath write into it and record the same value in the
         /// dictionary.
         /// </summary>
         private StorageAcceleratorHostInfo vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         public StorageAcceleratorHostInfoHelper() : this(create(), null, null) {}

         public StorageAcceleratorHostInfoHelper(StorageAcceleratorHostInfo vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// Null prefix becomes "" and a null dictionary a new one; a passed dictionary is kept by
         /// reference.
         /// </summary>
         public StorageAcceleratorHostInfoHelper(StorageAcceleratorHostInfo vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public static StorageAcceleratorHostInfo create() {
            var vlsi = new StorageAcceleratorHostInfo();
            return vlsi;
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public StorageAcceleratorHostInfo getDataObject() {
            return vlsi;
         }

         public string getName() {
            return vlsi.Name;
         }

         /// <summary>
         /// Recorded under prefix + "name", so a nested use with prefix "host." would store
         /// "host.name"; the dictionary stays reachable through the public updates field.
         /// </summary>
         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
         }

         public string getPath() {
            return vlsi.Path;
         }

         /// <summary>
         /// Same pattern as setName, under the key prefix + "path".
         /// </summary>
         public void setPath(string value) {
            vlsi.Path = value;
            updates[prefix + "path"] = vlsi.Path;
         }

      }
   }
   /// <summary>
   /// Syslog configurations of Horizon View module servers or desktops.
   /// </summary>
   public class SyslogService {

      /// <summary>
      /// Each factory method returns a helper over a fresh data object with its own empty
      /// dictionary.
      /// </summary>
      public SyslogFileDataHelper getSyslogFileDataHelper() {
         return new SyslogFileDataHelper();
      }

      public SyslogUDPDataHelper getSyslogUDPDataHelper() {
         return new SyslogUDPDataHelper();
      }

      public SyslogInfoHelper getSyslogInfoHelper() {
         return new SyslogInfoHelper();
      }

      /// <summary>
      /// This is a public wrapper for the getViewSyslogInfo method which reads the data for a Syslog and constructs a SyslogInfo object
      /// </summary>
      /// <param name="service"> The service the method will use</param> 
      public SyslogInfoHelper read(Services service) {
         // Syslog_Get takes no id, so read always fetches the single syslog configuration; null
         // comes back as a null helper.
         SyslogInfo vlsi = Syslog_Get(service);
         return (vlsi == null ? null : new SyslogInfoHelper(vlsi));
      }

      /// <summary>
      /// This is a public wrapper for the putSyslogUpdates method which updates the fields of an existing Syslog with new values. This method passes only those properties whose value has been changed after the last read, thus avoiding a wholesale update
      /// </summary>
      /// <param name="service"> The service the method will use</param>
      /// <param name="client"> The helper object to perform the update</param>
      public void update(Services service, SyslogInfoHelper client) {
         // Only recorded keys are sent, for example "fileData.enabled" from a nested helper; no id
         // is passed because there is one configuration. The dictionary is not cleared afterwards.
         if (client.updates.Count != 0) {
            MapEntry[] vlsi_updates = ClientUtils.getUpdates(client.updates);
            Syslog_Update(service, vlsi_updates);
         }
      }

      /// <summary>
      /// Forwards to service.Syslog; a null service throws NullReferenceException on the member
      /// access.
      /// </summary>
      public void Syslog_Update(Services service, MapEntry[] updates) {
         service.Syslog.Syslog_Update(updates);
      }

      public SyslogInfo Syslog_Get(Services service) {
         return service.Syslog.Syslog_Get();
      }

      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "Syslog", Value = "Syslog" };
      }

      /// <summary>
      /// File Syslog configurations of the remote module servers or desktops.
      /// </summary>
      public class SyslogFileDataHelper {
         /// <summary>
         /// Wrapped file-logging settings; when reached through SyslogInfoHelper this is the
         /// FileData object of that SyslogInfo.
         /// </summary>
         private SyslogFileData vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         public SyslogFileDataHelper() : this(create(), null, null) {}

         public SyslogFileDataHelper(SyslogFileData vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// Defaults as in the other helpers; a parent passes its own dictionary and the prefix
         /// "fileData.".
         /// </summary>
         public SyslogFileDataHelper(SyslogFileData vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public static SyslogFileData create() {
            var vlsi = new SyslogFileData();
            return vlsi;
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public SyslogFileData getDataObject() {
            return vlsi;
         }

         public bool getEnabled() {
            return vlsi.Enabled;
         }

         public void setEnabled(bool value) {
            // The bool is boxed into the dictionary, so the stored entry is an object holding true
            // or false.
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }

         public string getUncPath() {
            return vlsi.UncPath;
         }

         public void setUncPath(string value) {
            vlsi.UncPath = value;
            updates[prefix + "uncPath"] = vlsi.UncPath;
         }

         public string getUncUserName() {
            return vlsi.UncUserName;
         }

         /// <summary>
         /// Same pattern under prefix + "uncUserName", for example "fileData.uncUserName" when
         /// nested.
         /// </summary>
         public void setUncUserName(string value) {
            vlsi.UncUserName = value;
            updates[prefix + "uncUserName"] = vlsi.UncUserName;
         }

         public SecureString getUncPassword() {
            return vlsi.UncPassword;
         }

         /// <summary>
         /// The same SecureString reference goes into the object and the dictionary, so disposing
         /// or changing it later affects both.
         /// </summary>
         public void setUncPassword(SecureString value) {
            vlsi.UncPassword = value;
            updates[prefix + "uncPassword"] = vlsi.UncPassword;
         }

         public string getUncDomain() {
            return vlsi.UncDomain;
         }

         /// <summary>
         /// Same pattern under prefix + "uncDomain".
         /// </summary>
         public void setUncDomain(string value) {
            vlsi.UncDomain = value;
            updates[prefix + "uncDomain"] = vlsi.UncDomain;
         }

      }
      /// <summary>
      /// UDP Syslog configurations of the remote module servers or desktops.
      /// </summary>
      public class SyslogUDPDataHelper {
         private SyslogUDPData vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         public SyslogUDPDataHelper() : this(create(), null, null) {}

         public SyslogUDPDataHelper(SyslogUDPData vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// Defaults as in the other helpers; SyslogInfoHelper passes the prefix "udpData.".
         /// </summary>
         public SyslogUDPDataHelper(SyslogUDPData vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public static SyslogUDPData create() {
            var vlsi = new SyslogUDPData();
            return vlsi;
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public SyslogUDPData getDataObject() {
            return vlsi;
         }

         public bool getEnabled() {
            return vlsi.Enabled;
         }

         public void setEnabled(bool value) {
            vlsi.Enabled = value;
            // Same boxing as the file helper's setEnabled, under prefix + "enabled".
            updates[prefix + "enabled"] = vlsi.Enabled;
         }

         /// <summary>
         /// Returns a copy; a null array yields an empty list, so null and empty cannot be told
         /// apart here.
         /// </summary>
         public List<string> getNetworkAddresses() {
            List<string> vlsi_l = new List<string>();
            if (vlsi.NetworkAddresses == null) return vlsi_l;
            foreach (var item in vlsi.NetworkAddresses) {
               vlsi_l.Add(item);
            }
            return vlsi_l;
         }

         /// <summary>
         /// A null or empty list both store null, and null is what gets recorded. Otherwise the
         /// items go into a new array: ["a", "b"] becomes a string[2] with index 0 "a" and index 1
         /// "b", so later edits to the passed list are not seen.
         /// </summary>
         public void setNetworkAddresses(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.NetworkAddresses = null;
            } else {
               vlsi.NetworkAddresses = new string[value.Count];
               int vlsi_idx = 0;
               foreach (var item in value) {
                  vlsi.NetworkAddresses[vlsi_idx] = item;
                  vlsi_idx += 1;
               }
            }
            // The recorded value is the same array the object now holds, not a second copy.
            updates[prefix + "networkAddresses"] = vlsi.NetworkAddresses;
         }

      }
      /// <summary>
      /// Aggregated Syslog configurations.
      /// </summary>
      public class SyslogInfoHelper {
         private SyslogInfo vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         /// <summary>
         /// Builds SyslogInfo with both FileData and UdpData set, so both nested helper getters
         /// return helpers on a new instance.
         /// </summary>
         public SyslogInfoHelper() : this(create(), null, null) {}

         public SyslogInfoHelper(SyslogInfo vlsi) : this(vlsi, null, null) {}

         public static SyslogInfo create() {
            return new SyslogInfo { FileData = SyslogFileDataHelper.create(), UdpData = SyslogUDPDataHelper.create() };
         }

         /// <summary>
         /// Defaults as in the other helpers; the passed dictionary becomes the one nested helpers
         /// share.
         /// </summary>
         public SyslogInfoHelper(SyslogInfo vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public SyslogInfo getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Built lazily and reused until setFileData or setFileDataHelper replaces it.
         /// </summary>
         private SyslogFileDataHelper wrappedFileData;
         public SyslogFileDataHelper getFileDataHelper() {
            // Null FileData gives null; no object is created here.
            if (vlsi.FileData == null) return null;
            // Shares this dictionary with the prefix plus "fileData.", so setUncPath on the nested
            // helper records "fileData.uncPath" here.
            if (wrappedFileData == null) wrappedFileData = new SyslogFileDataHelper(vlsi.FileData, prefix + "fileData.", updates);
            return wrappedFileData;
         }

         /// <summary>
         /// Records the whole object under prefix + "fileData" and clears the cache so the next
         /// getFileDataHelper wraps the new object; earlier "fileData." keys remain.
         /// </summary>
         public void setFileData(SyslogFileData value) {
            vlsi.FileData = value;
            wrappedFileData = null;
            updates[prefix + "fileData"] = vlsi.FileData;
         }

         /// <summary>
         /// A new helper over the passed helper's object is cached under "fileData." on this map.
         /// </summary>
         public void setFileDataHelper(SyslogFileDataHelper value) {
            // A null value throws NullReferenceException here before anything is recorded; changes
            // the passed helper recorded in its own dictionary are not carried over.
            vlsi.FileData = value.getDataObject();
            updates[prefix + "fileData"] = vlsi.FileData;
            wrappedFileData = new SyslogFileDataHelper(vlsi.FileData, prefix + "fileData.", updates);
            wrappedFileData.setUpdates(updates);
         }

         /// <summary>
         /// Cache for the UDP helper, with the same lazy build and reset rules as wrappedFileData.
         /// </summary>
         private SyslogUDPDataHelper wrappedUdpData;
         public SyslogUDPDataHelper getUdpDataHelper() {
            if (vlsi.UdpData == null) return null;
            // Nested UDP setters record keys such as "udpData.networkAddresses" in this
            // dictionary.
            if (wrappedUdpData == null) wrappedUdpData = new SyslogUDPDataHelper(vlsi.UdpData, prefix + "udpData.", updates);
            return wrappedUdpData;
         }

         /// <summary>
         /// Records the whole object under prefix + "udpData" and drops the cached helper.
         /// </summary>
         public void setUdpData(SyslogUDPData value) {
            vlsi.UdpData = value;
            wrappedUdpData = null;
            updates[prefix + "udpData"] = vlsi.UdpData;
         }

         /// <summary>
         /// A new helper over the passed helper's object replaces the cached one.
         /// </summary>
         public void setUdpDataHelper(SyslogUDPDataHelper value) {
            // As in setFileDataHelper, a null value throws, and the passed helper's own dictionary
            // entries are not copied.
            vlsi.UdpData = value.getDataObject();
            updates[prefix + "udpData"] = vlsi.UdpData;
            wrappedUdpData = new SyslogUDPDataHelper(vlsi.UdpData, prefix + "udpData.", updates);
            wrappedUdpData.setUpdates(updates);
         }

      }
   }
   /// <summary>
   /// Tasks to represent asynchronous processing.
   /// </summary>
   public class TaskService {

      /// <summary>
      /// Each call returns a helper over a new, empty data object.
      /// </summary>
      public TaskResultHelper getTaskResultHelper() {
         return new TaskResultHelper();
      }

      public TaskInfoHelper getTaskInfoHelper() {
         return new TaskInfoHelper();
      }

      /// <summary>
      /// Both methods forward to service.Task with the passed TaskId; Task_Get returns the TaskInfo
      /// as received.
      /// </summary>
      public TaskInfo Task_Get(Services service, TaskId id) {
         return service.Task.Task_Get(id);
      }

      public void Task_Cancel(Services service, TaskId id) {
         service.Task.Task_Cancel(id);
      }

      /// <summary>
      /// New reference each call, with Type and Value both "Task".
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "Task", Value = "Task" };
      }

      /// <summary>
      /// Result of a task, either successful or unsuccessful.
      /// </summary>
      public class TaskResultHelper {
         /// <summary>
         /// Has only getters, so its own methods never add to the dictionary.
         /// </summary>
         private TaskResult vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         public TaskResultHelper() : this(create(), null, null) {}

         public TaskResultHelper(TaskResult vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// Readonly instance fields for comparing with getResultCode.
         /// </summary>
         public readonly string RESULT_CODE_SUCCESS = "SUCCESS";
         public readonly string RESULT_CODE_WARN = "WARN";
         public readonly string RESULT_CODE_ERROR = "ERROR";

         /// <summary>
         /// Defaults as in the other helpers; TaskInfoHelper passes its dictionary and the prefix
         /// "result.".
         /// </summary>
         public TaskResultHelper(TaskResult vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public static TaskResult create() {
            var vlsi = new TaskResult();
            return vlsi;
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public TaskResult getDataObject() {
            return vlsi;
         }

         public string getResultCode() {
            return vlsi.ResultCode;
         }

         public string getMessage() {
            return vlsi.Message;
         }

         public string getMessageId() {
            return vlsi.MessageId;
         }

         /// <summary>
         /// Returns a copy of the message values; a null array yields an empty list.
         /// </summary>
         public List<MapEntry> getMessageValues() {
            List<MapEntry> vlsi_l = new List<MapEntry>();
            if (vlsi.MessageValues == null) return vlsi_l;
            foreach (var item in vlsi.MessageValues) {
               vlsi_l.Add(item);
            }
            return vlsi_l;
         }

      }
      /// <summary>
      /// Information about a task.
      /// </summary>
      public class TaskInfoHelper {
         private TaskInfo vlsi;
         private string prefix;
         public IDictionary<string, Object> updates; 

         public TaskInfoHelper() : this(create(), null, null) {}

         public TaskInfoHelper(TaskInfo vlsi) : this(vlsi, null, null) {}

         /// <summary>
         /// Values for comparing with getTaskCategory and getTaskType.
         /// </summary>
         public readonly string TASK_CATEGORY_POD_FEDERATION = "POD_FEDERATION_CATEGORY";
         public readonly string TASK_TYPE_POD_FEDERATION_INITIALIZE = "POD_FEDERATION_INITIALIZING";
         public readonly string TASK_TYPE_POD_FEDERATION_UNINITIALIZE = "POD_FEDERATION_UNINITIALIZING";
         public readonly string TASK_TYPE_POD_FEDERATION_JOIN = "POD_FEDERATION_JOINING";
         public readonly string TASK_TYPE_POD_FEDERATION_UNJOIN = "POD_FEDERATION_UNJOINING";

         /// <summary>
         /// Values for comparing with getState; they are instance fields, so a helper is needed to
         /// read them.
         /// </summary>
         public readonly string STATE_RUNNING = "RUNNING";
         public readonly string STATE_WAITING = "WAITING";
         public readonly string STATE_COMPLETED = "COMPLETED";
         public readonly string STATE_FAILED = "FAILED";
         public readonly string STATE_PAUSED = "PAUSED";
         public readonly string STATE_CANCELLED = "CANCELLED";

         /// <summary>
         /// Defaults as in the other helpers: null prefix becomes "", null dictionary a new one.
         /// </summary>
         public TaskInfoHelper(TaskInfo vlsi, string prefix, IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public static TaskInfo create() {
            var vlsi = new TaskInfo();
            return vlsi;
         }

         public void setUpdates(IDictionary<string, Object> updates) {
            this.updates = (updates == null ? new Dictionary<string, Object>() :  updates);
         }

         public TaskInfo getDataObject() {
            return vlsi;
         }

         public TaskId getId() {
            return vlsi.Id;
         }

         public string getTaskCategory() {
            return vlsi.TaskCategory;
         }

         public string getTaskType() {
            return vlsi.TaskType;
         }

         public bool getCancellable() {
            return vlsi.Cancellable;
         }

         public string getState() {
            return vlsi.State;
         }

         /// <summary>
         /// The value may be null, so check HasValue before reading Value.
         /// </summary>
         public Nullable<int> getPercentageComplete() {
            return vlsi.PercentageComplete;
         }

         /// <summary>
         /// Built lazily and reused until setResult or setResultHelper replaces it; a null Result
         /// gives null.
         /// </summary>
         private TaskResultHelper wrappedResult;
         public TaskResultHelper getResultHelper() {
            if (vlsi.Result == null) return null;
            if (wrappedResult == null) wrappedResult = new TaskResultHelper(vlsi.Result, prefix + "result.", updates);
            return wrappedResult;
         }

         /// <summary>
         /// Records the whole result under prefix + "result" and clears the cache so the next
         /// getResultHelper wraps the new object.
         /// </summary>
         public void setResult(TaskResult value) {
            vlsi.Result = value;
            wrappedResult = null;
            updates[prefix + "result"] = vlsi.Result;
         }

         /// <summary>
         /// A new helper over the passed helper's object replaces the cached one.
         /// </summary>
         public void setResultHelper(TaskResultHelper value) {
            // A null value throws NullReferenceException before anything is recorded; the new
            // helper shares this dictionary under "result.".
            vlsi.Result = value.getDataObject();
            updates[prefix + "result"] = vlsi.Result;
            wrappedResult = new TaskResultHelper(vlsi.Result, prefix + "result.", updates);
            wrappedResult.setUpdates(updates);
         }

      }
   }
}

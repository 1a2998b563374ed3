/*
 * Wraps security server data objects in helpers that read their fields and record each change in a
 * dictionary of updates, and it fetches, updates and lists security servers through the service's
 * SecurityServer endpoint. A setter writes the new value into the wrapped object and stores it
 * under the helper's prefix plus the field name. The info helper hands its own dictionary to the
 * helpers it builds for its general and message security sections, with prefixes "general." and
 * "messageSecurity.". One dictionary therefore gathers changes from all three levels. read wraps a
 * fetched object, and update sends the gathered entries for that object's Id.
 */
using System;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

namespace EvteTo.Hv {
   public class SecurityServerService {
   
   /// <summary>
   /// Each call returns a new helper over a new, empty general data object, with no prefix and its
   /// own dictionary.
   /// </summary>
   public SecurityServerService.SecurityServerGeneralDataHelper getSecurityServerGeneralDataHelper() {
      return new SecurityServerService.SecurityServerGeneralDataHelper();
   }
   
   public class SecurityServerGeneralDataHelper {
      private SecurityServerGeneralData vlsi;
      /// <summary>
      /// Put in front of every key a setter records, so a nested helper's keys land under its
      /// section's path.
      /// </summary>
      private string prefix;
      /// <summary>
      /// Public and possibly shared with a parent helper, so entries written here can be read and
      /// sent by whoever owns the dictionary.
      /// </summary>
      public System.Collections.Generic.IDictionary<string, System.Object> updates;
      
      public SecurityServerGeneralDataHelper() : this(create(), null, null) {
      }
      
      public SecurityServerGeneralDataHelper(SecurityServerGeneralData vlsi) : this(vlsi, null, null) {
      }
      
      /// <summary>
      /// A null prefix becomes empty and a null dictionary becomes a new one. A given dictionary is
      /// kept by reference, so entries written here appear in the caller's dictionary.
      /// </summary>
      public SecurityServerGeneralDataHelper(SecurityServerGeneralData vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      public static SecurityServerGeneralData create() {
         SecurityServerGeneralData dataObj = new SecurityServerGeneralData();
         return dataObj;
      }

      /// <summary>
      /// Switches the dictionary that later setters write to. Entries already recorded stay in the
      /// old dictionary.
      /// </summary>
      public void setUpdates(System.Collections.Generic.IDictionary<string, System.Object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      
      public SecurityServerGeneralData getDataObject() {
         return vlsi;
      }
      
   /// <summary>
   /// Name, ServerAddress, ConnectionServer, Version, ConnectionServerName and
   /// PcoipSecureGatewayInstalled have getters only, so the helper records no change for them.
   /// </summary>
   public string getName() {
      return vlsi.Name;
   }
   
   public string getServerAddress() {
      return vlsi.ServerAddress;
   }
   
   public ConnectionServerId getConnectionServer() {
      return vlsi.ConnectionServer;
   }
   
   public string getVersion() {
      return vlsi.Version;
   }
   
   public string getConnectionServerName() {
      return vlsi.ConnectionServerName;
   }
   
   public bool getPcoipSecureGatewayInstalled() {
      return vlsi.PcoipSecureGatewayInstalled;
   }
   
   public string getExternalURL() {
      return vlsi.ExternalURL;
   }
   
   public void setExternalURL(string value) {
      vlsi.ExternalURL = value;
      // Records the value read back from the object. With prefix "general.", setting "x" stores
      // "general.externalURL" -> "x", and a second call overwrites that same key.
      updates[prefix + "externalURL"] = vlsi.ExternalURL;
   }
   
   public string getExternalPCoIPURL() {
      return vlsi.ExternalPCoIPURL;
   }
   
   public void setExternalPCoIPURL(string value) {
      vlsi.ExternalPCoIPURL = value;
      updates[prefix + "externalPCoIPURL"] = vlsi.ExternalPCoIPURL;
   }
   
   public string getAuxillaryExternalPCoIPIPv4Address() {
      return vlsi.AuxillaryExternalPCoIPIPv4Address;
   }
   
   public void setAuxillaryExternalPCoIPIPv4Address(string value) {
      vlsi.AuxillaryExternalPCoIPIPv4Address = value;
      updates[prefix + "auxillaryExternalPCoIPIPv4Address"] = vlsi.AuxillaryExternalPCoIPIPv4Address;
   }
   
   public string getExternalAppblastURL() {
      return vlsi.ExternalAppblastURL;
   }
   
   public void setExternalAppblastURL(string value) {
      vlsi.ExternalAppblastURL = value;
      updates[prefix + "externalAppblastURL"] = vlsi.ExternalAppblastURL;
   }
      
   }
   public SecurityServerService.SecurityServerMessageSecurityDataHelper getSecurityServerMessageSecurityDataHelper() {
      return new SecurityServerService.SecurityServerMessageSecurityDataHelper();
   }
   
   public class SecurityServerMessageSecurityDataHelper {
      private SecurityServerMessageSecurityData vlsi;
      private string prefix;
      public System.Collections.Generic.IDictionary<string, System.Object> updates;
      
      public SecurityServerMessageSecurityDataHelper() : this(create(), null, null) {
      }
      
      public SecurityServerMessageSecurityDataHelper(SecurityServerMessageSecurityData vlsi) : this(vlsi, null, null) {
      }
      /// <summary>
      /// These are per-instance readonly fields rather than constants, so they are read through a
      /// helper object.
      /// </summary>
      public readonly string MESSAGE_SECURITY_MODE_DISABLED = "DISABLED";
      public readonly string MESSAGE_SECURITY_MODE_MIXED = "MIXED";
      public readonly string MESSAGE_SECURITY_MODE_ENABLED = "ENABLED";
      public readonly string MESSAGE_SECURITY_MODE_ENHANCED = "ENHANCED";
      public SecurityServerMessageSecurityDataHelper(SecurityServerMessageSecurityData vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      public static SecurityServerMessageSecurityData create() {
         SecurityServerMessageSecurityData dataObj = new SecurityServerMessageSecurityData();
         return dataObj;
      }

      public void setUpdates(System.Collections.Generic.IDictionary<string, System.Object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      
      public SecurityServerMessageSecurityData getDataObject() {
         return vlsi;
      }
      
   /// <summary>
   /// This helper has getters only, so it never writes to its dictionary.
   /// </summary>
   public string getMessageSecurityMode() {
      return vlsi.MessageSecurityMode;
   }
   
   public bool getMessageSecurityEnhancedModeSupported() {
      return vlsi.MessageSecurityEnhancedModeSupported;
   }
      
   }
   public SecurityServerService.SecurityServerInfoHelper getSecurityServerInfoHelper() {
      return new SecurityServerService.SecurityServerInfoHelper();
   }
   
   public class SecurityServerInfoHelper {
      private SecurityServerInfo vlsi;
      private string prefix;
      public System.Collections.Generic.IDictionary<string, System.Object> updates;
      
      public SecurityServerInfoHelper() : this(create(), null, null) {
      }
      
      public SecurityServerInfoHelper(SecurityServerInfo vlsi) : this(vlsi, null, null) {
      }
      
      public SecurityServerInfoHelper(SecurityServerInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// Unlike the other two create methods, this one fills General and MessageSecurity with new
      /// empty objects, so the section getters on a new helper return helpers instead of null.
      /// </summary>
      public static SecurityServerInfo create() {
         SecurityServerInfo dataObj = new SecurityServerInfo();
         dataObj.General = SecurityServerService.SecurityServerGeneralDataHelper.create();
         dataObj.MessageSecurity = SecurityServerService.SecurityServerMessageSecurityDataHelper.create();
         return dataObj;
      }
      /// <summary>
      /// Sets the Id directly on the new object instead of through setId, so the Id is not recorded
      /// in updates.
      /// </summary>
      public SecurityServerInfoHelper(SecurityServerId id) : this() {
         this.vlsi.Id = id;
      }
      public void setUpdates(System.Collections.Generic.IDictionary<string, System.Object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }
      
      public SecurityServerInfo getDataObject() {
         return vlsi;
      }
      
   public SecurityServerId getId() {
      return vlsi.Id;
   }
   
   public void setId(SecurityServerId value) {
      vlsi.Id = value;
      updates[prefix + "id"] = vlsi.Id;
   }
            /// <summary>
            /// Cached until setGeneral or setGeneralHelper replaces the section. It shares this
            /// helper's dictionary.
            /// </summary>
            private SecurityServerService.SecurityServerGeneralDataHelper wrappedGeneral;
   
   public SecurityServerService.SecurityServerGeneralDataHelper getGeneralHelper() {
      // With no section present there is nothing to wrap, so callers must check for null.
      if (vlsi.General == null) {
         return null;
      }
      // Built once per section, so repeated calls return the same helper. With an empty prefix its
      // keys look like "general.externalURL".
      if (wrappedGeneral == null) {
         wrappedGeneral = new SecurityServerService.SecurityServerGeneralDataHelper(vlsi.General, prefix + "general.", updates);
      }
      return wrappedGeneral;
   }
   
   
   
   public void setGeneral(SecurityServerGeneralData value) {
      vlsi.General = value;
      // Clearing the cache makes the next getGeneralHelper wrap the new object instead of the
      // replaced one. If the new value is null, that getter returns null.
      wrappedGeneral = null;
      updates[prefix + "general"] = vlsi.General;
   }
   
   /// <summary>
   /// Records the whole section under "general". It then caches a new helper over it under
   /// "general." in this dictionary. Entries the given helper recorded earlier stay in its own
   /// dictionary and are not copied over.
   /// </summary>
   public void setGeneralHelper(SecurityServerService.SecurityServerGeneralDataHelper value) {
      vlsi.General = value.getDataObject();
      updates[prefix + "general"] = vlsi.General;
      wrappedGeneral = new SecurityServerService.SecurityServerGeneralDataHelper(
         vlsi.General, prefix + "general.", updates);
      // The constructor above already received this same dictionary, so this call leaves it
      // unchanged.
      wrappedGeneral.setUpdates(updates);
   }
            private SecurityServerService.SecurityServerMessageSecurityDataHelper wrappedMessageSecurity;
   
   public SecurityServerService.SecurityServerMessageSecurityDataHelper getMessageSecurityHelper() {
      if (vlsi.MessageSecurity == null) {
         return null;
      }
      if (wrappedMessageSecurity == null) {
         // Same caching as the general section, with keys such as "messageSecurity.x", although
         // the message security helper has no setters that write them.
         wrappedMessageSecurity = new SecurityServerService.SecurityServerMessageSecurityDataHelper(vlsi.MessageSecurity, prefix + "messageSecurity.", updates);
      }
      return wrappedMessageSecurity;
   }
   
   
   
   public void setMessageSecurity(SecurityServerMessageSecurityData value) {
      vlsi.MessageSecurity = value;
      // Dropping the cached helper keeps getMessageSecurityHelper from returning a helper over the
      // replaced object.
      wrappedMessageSecurity = null;
      updates[prefix + "messageSecurity"] = vlsi.MessageSecurity;
   }
   
   /// <summary>
   /// Works the same way as setGeneralHelper: the whole section is recorded under "messageSecurity"
   /// and a new helper over it is cached in this dictionary.
   /// </summary>
   public void setMessageSecurityHelper(SecurityServerService.SecurityServerMessageSecurityDataHelper value) {
      vlsi.MessageSecurity = value.getDataObject();
      updates[prefix + "messageSecurity"] = vlsi.MessageSecurity;
      wrappedMessageSecurity = new SecurityServerService.SecurityServerMessageSecurityDataHelper(
         vlsi.MessageSecurity, prefix + "messageSecurity.", updates);
      wrappedMessageSecurity.setUpdates(updates);
   }
      
   }
   /// <summary>
   /// Returns null when the service gives back no object. Otherwise the helper has an empty prefix
   /// and a new dictionary, so update sends only changes made after reading.
   /// </summary>
   public SecurityServerInfoHelper read(Services service, SecurityServerId entityId) {
      SecurityServerInfo dataObj = SecurityServer_Get(service, entityId);
      if (dataObj == null) {
         return null;
      }
      return new SecurityServerInfoHelper(dataObj);
   }
   /// <summary>
   /// Does nothing when no change is recorded. Otherwise it turns the dictionary into a MapEntry
   /// array through ClientUtils.getUpdates and sends it for the wrapped object's Id. The dictionary
   /// is not cleared here, so a second call sends the same entries again.
   /// </summary>
   public void update(Services service, SecurityServerInfoHelper client) {
      if (client.updates.Count != 0) {
         MapEntry[] mes = ClientUtils.getUpdates(client.updates);
         SecurityServer_Update(service, client.getDataObject().Id, mes);
      }
   }
   
   /// <summary>
   /// These three methods pass straight through to the service's SecurityServer endpoint. Results
   /// come back as returned and exceptions are not caught here.
   /// </summary>
   public SecurityServerInfo SecurityServer_Get(Services service, SecurityServerId id) {
      return service.SecurityServer.SecurityServer_Get(id);
   }
   public void SecurityServer_Update(Services service, SecurityServerId id, MapEntry[] updates) {
      service.SecurityServer.SecurityServer_Update(id, updates);
   }
   public SecurityServerInfo[] SecurityServer_List(Services service) {
      return service.SecurityServer.SecurityServer_List();
   }
   
   /// <summary>
   /// Returns a new reference whose Type and Value are both the fixed string "SecurityServer",
   /// whatever server Id is in use.
   /// </summary>
   public ManagedObjectReference getMob() {
      return new ManagedObjectReference { Type = "SecurityServer", Value = "SecurityServer" };
   }
   
   }
}

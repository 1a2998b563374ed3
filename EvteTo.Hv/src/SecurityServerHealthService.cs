namespace EvteTo.Hv {
   /// <summary>
   /// Service to get information about security server health.
   /// </summary>
   public class SecurityServerHealthService {
      /// <summary>
      /// This service only reads and has no update call. Changes recorded by these helpers are
      /// never sent by it.
      /// </summary>
      public SecurityServerHealthConnectionDataHelper getSecurityServerHealthConnectionDataHelper() {
         return new SecurityServerHealthConnectionDataHelper();
      }
      public SecurityServerHealthInfoHelper getSecurityServerHealthInfoHelper() {
         return new SecurityServerHealthInfoHelper();
      }
      /// <summary>
      /// Retrieves health information about a specified security server.
      /// </summary>
      public SecurityServerHealthInfo SecurityServerHealth_Get(Services service, SecurityServerId id) {
         // Returns the raw data object; wrap it in a SecurityServerHealthInfoHelper to use the
         // getters.
         return service.SecurityServerHealth.SecurityServerHealth_Get(id);
      }
      /// <summary>
      /// Retrieves health information about all registered security servers.
      /// </summary>
      public SecurityServerHealthInfo[] SecurityServerHealth_List(Services service) {
         return service.SecurityServerHealth.SecurityServerHealth_List();
      }
      public ManagedObjectReference getMob() {
         // Type and Value are both the fixed service name. A new reference object is built on each
         // call.
         return new ManagedObjectReference() { Type="SecurityServerHealth", Value="SecurityServerHealth"};;
      }
      public class SecurityServerHealthConnectionDataHelper {
         /// <summary>
         /// Wraps the connection counters. Under an info helper its keys start with
         /// "connectionData.".
         /// </summary>
         private EvteTo.Hv.SecurityServerHealthConnectionData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public SecurityServerHealthConnectionDataHelper() : this(create(), null, null) { }
         public SecurityServerHealthConnectionDataHelper(EvteTo.Hv.SecurityServerHealthConnectionData vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// Constructs a new SecurityServerHealthConnectionDataHelper with updates of the other
         /// object's pending updates of it.
         /// </summary>
         public SecurityServerHealthConnectionDataHelper(EvteTo.Hv.SecurityServerHealthConnectionData vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SecurityServerHealthConnectionData.
         /// </summary>
         public static SecurityServerHealthConnectionData create() {
            EvteTo.Hv.SecurityServerHealthConnectionData vlsi = new EvteTo.Hv.SecurityServerHealthConnectionData();
            return vlsi;
         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SecurityServerHealthConnectionData getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Total number of tunneled session the security server is currently tunneling.
         /// </summary>
         public int getNumTunneledSessions() {
            // An int, so a new object reads 0 rather than null.
            return vlsi.NumTunneledSessions;
         }
         /// <summary>
         /// Total number of tunneled session the security server is currently tunneling.
         /// </summary>
         public void setNumTunneledSessions(int value) {
            vlsi.NumTunneledSessions = value;
            // The int is boxed into the object-valued dictionary.
            updates[prefix + "numTunneledSessions"] = vlsi.NumTunneledSessions;
         }
         /// <summary>
         /// Total number of PSG sessions of the security server.
         /// </summary>
         public int getNumPSGSessions() {
            return vlsi.NumPSGSessions;
         }
         /// <summary>
         /// Total number of PSG sessions of the security server.
         /// </summary>
         public void setNumPSGSessions(int value) {
            vlsi.NumPSGSessions = value;
            updates[prefix + "numPSGSessions"] = vlsi.NumPSGSessions;
         }
      }
      public class SecurityServerHealthInfoHelper {
         /// <summary>
         /// Wraps one server's health record. The STATUS_ values are instance fields, so
         /// getStatus() is compared against them through an instance.
         /// </summary>
         private EvteTo.Hv.SecurityServerHealthInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private EvteTo.Hv.SecurityServerHealthService.SecurityServerHealthConnectionDataHelper wrappedConnectionData;
         /// <summary>
         /// Cached on first request and built with this dictionary and the "certificateHealth."
         /// prefix, so changes made through it are recorded here.
         /// </summary>
         private EvteTo.Hv.CertificateHealthDataHelper wrappedCertificateHealth;
         public SecurityServerHealthInfoHelper() : this(create(), null, null) { }
         public SecurityServerHealthInfoHelper(EvteTo.Hv.SecurityServerHealthInfo vlsi) : this(vlsi, null, null) { }
         /// <summary>
         /// The security server is running and able to handle brokering requests.
         /// </summary>
         public readonly string STATUS_OK = "OK";
         /// <summary>
         /// The security server should be running but is not responding.
         /// </summary>
         public readonly string STATUS_NOT_RESPONDING = "NOT_RESPONDING";
         /// <summary>
         /// The security server is in unknown state.
         /// </summary>
         public readonly string STATUS_UNKNOWN = "UNKNOWN";
         public SecurityServerHealthInfoHelper(EvteTo.Hv.SecurityServerHealthInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix==null) ? "" : prefix;
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Constructs and initializes an instance of SecurityServerHealthInfo.
         /// </summary>
         public static SecurityServerHealthInfo create() {
            // Both nested objects are filled in, so on a new record the nested helper getters
            // return helpers. CertificateHealth is built directly rather than through a helper's
            // create().
            return new SecurityServerHealthInfo() {
               ConnectionData = SecurityServerHealthService.SecurityServerHealthConnectionDataHelper.create(),
               CertificateHealth = new EvteTo.Hv.CertificateHealthData()
            };
         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates==null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }
         public SecurityServerHealthInfo getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// Id of the security server.
         /// </summary>
         public EvteTo.Hv.SecurityServerId getId() {
            return vlsi.Id;
         }
         /// <summary>
         /// Id of the security server.
         /// </summary>
         public void setId(EvteTo.Hv.SecurityServerId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }
         /// <summary>
         /// Name of the security server.
         /// </summary>
         public string getName() {
            return vlsi.Name;
         }
         /// <summary>
         /// Name of the security server.
         /// </summary>
         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
         }
         /// <summary>
         /// Status of the security server.
         /// </summary>
         public string getStatus() {
            return vlsi.Status;
         }
         /// <summary>
         /// Status of the security server.
         /// </summary>
         public void setStatus(string value) {
            vlsi.Status = value;
            // Any string is accepted; the STATUS_ values are not enforced here.
            updates[prefix + "status"] = vlsi.Status;
         }
         /// <summary>
         /// Security server version.
         /// </summary>
         public string getVersion() {
            return vlsi.Version;
         }
         /// <summary>
         /// Security server version.
         /// </summary>
         public void setVersion(string value) {
            vlsi.Version = value;
            updates[prefix + "version"] = vlsi.Version;
         }
         /// <summary>
         /// Security server build number.
         /// </summary>
         public string getBuild() {
            return vlsi.Build;
         }
         /// <summary>
         /// Security server build number.
         /// </summary>
         public void setBuild(string value) {
            vlsi.Build = value;
            updates[prefix + "build"] = vlsi.Build;
         }
         /// <summary>
         /// Security server connection data.
         /// </summary>
         public EvteTo.Hv.SecurityServerHealthService.SecurityServerHealthConnectionDataHelper getConnectionDataHelper() {
            // Returns null when the record has no connection data, so callers must check before
            // reading counters.
            if (vlsi.ConnectionData==null) {
               return null;
            }
            if (wrappedConnectionData == null) {
               // Example: setNumPSGSessions(3) through this helper records
               // "connectionData.numPSGSessions" = 3.
               wrappedConnectionData = new EvteTo.Hv.SecurityServerHealthService.SecurityServerHealthConnectionDataHelper(vlsi.ConnectionData, prefix + "connectionData.", updates);
            }
            return wrappedConnectionData;
         }
         /// <summary>
         /// Security server connection data.
         /// </summary>
         public void setConnectionData(EvteTo.Hv.SecurityServerHealthConnectionData value) {
            vlsi.ConnectionData = value;
            wrappedConnectionData = null;
            updates[prefix + "connectionData"] = vlsi.ConnectionData;
         }
         /// <summary>
         /// Security server connection data.
         /// </summary>
         public void setConnectionDataHelper(EvteTo.Hv.SecurityServerHealthService.SecurityServerHealthConnectionDataHelper value) {
            // Attach and record the whole object first, then cache a new helper over it under
            // "connectionData." in this dictionary.
            vlsi.ConnectionData = value.getDataObject();
            updates[prefix + "connectionData"] = vlsi.ConnectionData;
            wrappedConnectionData = new EvteTo.Hv.SecurityServerHealthService.SecurityServerHealthConnectionDataHelper(
               vlsi.ConnectionData, prefix + "connectionData.", updates);
            wrappedConnectionData.setUpdates(updates);
         }
         /// <summary>
         /// Set to true if this security server is using the default certificate.
         /// </summary>
         public bool getDefaultCertificate() {
            return vlsi.DefaultCertificate;
         }
         /// <summary>
         /// Set to true if this security server is using the default certificate.
         /// </summary>
         public void setDefaultCertificate(bool value) {
            vlsi.DefaultCertificate = value;
            // The bool is boxed, and false is recorded like any other value.
            updates[prefix + "defaultCertificate"] = vlsi.DefaultCertificate;
         }
         public EvteTo.Hv.CertificateHealthDataHelper getCertificateHealthHelper() {
            if (vlsi.CertificateHealth==null) {
               return null;
            }
            if (wrappedCertificateHealth == null) {
               wrappedCertificateHealth = new EvteTo.Hv.CertificateHealthDataHelper(vlsi.CertificateHealth, prefix + "certificateHealth.", updates);
            }
            return wrappedCertificateHealth;
         }
         public void setCertificateHealth(EvteTo.Hv.CertificateHealthData value) {
            vlsi.CertificateHealth = value;
            wrappedCertificateHealth = null;
            updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
         }
         public void setCertificateHealthHelper(EvteTo.Hv.CertificateHealthDataHelper value) {
            // Same order as setConnectionDataHelper, under the "certificateHealth" key.
            vlsi.CertificateHealth = value.getDataObject();
            updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
            wrappedCertificateHealth = new EvteTo.Hv.CertificateHealthDataHelper(
               vlsi.CertificateHealth, prefix + "certificateHealth.", updates);
            wrappedCertificateHealth.setUpdates(updates);
         }
         /// <summary>
         /// IpSec functional status.
         /// </summary>
         public string getIpSecStatus() {
            return vlsi.IpSecStatus;
         }
         /// <summary>
         /// IpSec functional status.
         /// </summary>
         public void setIpSecStatus(string value) {
            vlsi.IpSecStatus = value;
            updates[prefix + "ipSecStatus"] = vlsi.IpSecStatus;
         }
         /// <summary>
         /// PCoIP Secure Gateway functional status.
         /// </summary>
         public string getPcoipControllerStatus() {
            return vlsi.PcoipControllerStatus;
         }
         /// <summary>
         /// PCoIP Secure Gateway functional status.
         /// </summary>
         public void setPcoipControllerStatus(string value) {
            vlsi.PcoipControllerStatus = value;
            updates[prefix + "pcoipControllerStatus"] = vlsi.PcoipControllerStatus;
         }
      }
   }
}

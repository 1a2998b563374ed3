using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Hv;


namespace EvteTo.Hv {
   /**
    * Service class definition for CertificateSSOEnrollmentServer.
    */
   public class CertificateSSOEnrollmentServerService {
      /// <summary>
      /// Wraps template data. The STATUS_ fields list the status strings; setStatus does not check
      /// a value against them. The fields are instance members, so reading one needs a helper
      /// instance.
      /// </summary>
      public class CertificateSSOTemplateDataHelper {
         public readonly System.String STATUS_SUPPORTED_OPTIMAL = "SUPPORTED_OPTIMAL";
         public readonly System.String STATUS_SUPPORTED_NOT_OPTIMAL = "SUPPORTED_NOT_OPTIMAL";
         public readonly System.String STATUS_UNKNOWN = "UNKNOWN";
         public readonly System.String STATUS_NO_CAPABILITY = "NO_CAPABILITY";
         public readonly System.String STATUS_INVALID = "INVALID";
         public readonly System.String STATUS_MANUAL = "MANUAL";
         public readonly System.String STATUS_UNSUITABLE = "UNSUITABLE";
         private EvteTo.Hv.CertificateSSOTemplateData vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// create() fills in no fields, so every property starts at its type default and nothing
         /// is recorded.
         /// </summary>
         public CertificateSSOTemplateDataHelper() : this(create(), null, null) {
         }

         public CertificateSSOTemplateDataHelper(EvteTo.Hv.CertificateSSOTemplateData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// A null prefix becomes "", and a null map becomes a new dictionary. A parent can pass
         /// its own map so that these setters record into it.
         /// </summary>
         public CertificateSSOTemplateDataHelper(EvteTo.Hv.CertificateSSOTemplateData vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOTemplateData create() {
            var vlsi = new  EvteTo.Hv.CertificateSSOTemplateData {
            };
            return vlsi;
         }

         /// <summary>
         /// Later setters record into the new map. Entries recorded before the switch stay in the
         /// old map.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOTemplateData getDataObject() {
            return vlsi;
         }

         /**
          * A string containing certificate template name.
          */
         public System.String getName() {
            return vlsi.Name;
         }

         public void setName(System.String value) {
            vlsi.Name = value;
            // The key is the prefix plus the server field name. A repeated set overwrites the
            // earlier entry.
            updates[prefix + "name"] = vlsi.Name;
         }

         /**
          * Minimum key length required for certificates created with this template. If this value is null, the adviced key length in the base implementation of this type is used.
          */
         public System.Nullable<int> getMinimumKeyLength() {
            return vlsi.MinimumKeyLength;
         }

         /// <summary>
         /// Null is a valid value and is recorded like any other. The map then holds the key with a
         /// null value, which differs from the key being absent.
         /// </summary>
         public void setMinimumKeyLength(System.Nullable<int> value) {
            vlsi.MinimumKeyLength = value;
            updates[prefix + "minimumKeyLength"] = vlsi.MinimumKeyLength;
         }

         /**
          * Hash Algorithm.
          */
         public System.String getHashAlgorithm() {
            return vlsi.HashAlgorithm;
         }

         public void setHashAlgorithm(System.String value) {
            vlsi.HashAlgorithm = value;
            updates[prefix + "hashAlgorithm"] = vlsi.HashAlgorithm;
         }

         /**
          * Maximum Certificate Valid period.
          */
         public System.Nullable<long> getValiditySeconds() {
            return vlsi.ValiditySeconds;
         }

         /// <summary>
         /// Null is recorded as an explicit entry, just as in setMinimumKeyLength.
         /// </summary>
         public void setValiditySeconds(System.Nullable<long> value) {
            vlsi.ValiditySeconds = value;
            updates[prefix + "validitySeconds"] = vlsi.ValiditySeconds;
         }

         /**
          * A status for the certificate template. This string represents one from a set of pre defined status values.
          */
         public System.String getStatus() {
            return vlsi.Status;
         }

         /// <summary>
         /// The string is stored and recorded as given, with no check against the STATUS_ values.
         /// </summary>
         public void setStatus(System.String value) {
            vlsi.Status = value;
            updates[prefix + "status"] = vlsi.Status;
         }

         /**
          * A status reason if the certificate template is in INVALID status.
          */
         public System.String getStatusReason() {
            return vlsi.StatusReason;
         }

         public void setStatusReason(System.String value) {
            vlsi.StatusReason = value;
            updates[prefix + "statusReason"] = vlsi.StatusReason;
         }
      }

      /// <summary>
      /// Wraps one certificate server entry. The CONNECTION_STATUS_ and CERTIFICATE_STATUS_ strings
      /// are instance fields and are not used to check the setters. Both groups contain "UNKNOWN"
      /// and "INVALID", so a bare string does not show which status field it belongs to.
      /// </summary>
      public class CertificateSSOCertificateServerDataHelper {
         public readonly System.String CONNECTION_STATUS_CONNECTED = "CONNECTED";
         public readonly System.String CONNECTION_STATUS_CONNECTED_DEGRADED = "CONNECTED_DEGRADED";
         public readonly System.String CONNECTION_STATUS_SERVICE_UNAVAILABLE = "SERVICE_UNAVAILABLE";
         public readonly System.String CONNECTION_STATUS_DISCONNECTED = "DISCONNECTED";
         public readonly System.String CERTIFICATE_STATUS_VALID = "VALID";
         public readonly System.String CERTIFICATE_STATUS_NOT_YET_VALID = "NOT_YET_VALID";
         public readonly System.String CERTIFICATE_STATUS_UNKNOWN = "UNKNOWN";
         public readonly System.String CERTIFICATE_STATUS_INVALID = "INVALID";
         public readonly System.String CERTIFICATE_STATUS_EXPIRED = "EXPIRED";
         public readonly System.String CERTIFICATE_STATUS_NOT_TRUSTED = "NOT_TRUSTED";
         private EvteTo.Hv.CertificateSSOCertificateServerData vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Starts from an empty object, so every field is at its type default and the map is
         /// empty.
         /// </summary>
         public CertificateSSOCertificateServerDataHelper() : this(create(), null, null) {
         }

         public CertificateSSOCertificateServerDataHelper(EvteTo.Hv.CertificateSSOCertificateServerData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// A null prefix or map gets the same defaults as in the other helpers, so setters here
         /// always have a map to write into.
         /// </summary>
         public CertificateSSOCertificateServerDataHelper(EvteTo.Hv.CertificateSSOCertificateServerData vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOCertificateServerData create() {
            var vlsi = new  EvteTo.Hv.CertificateSSOCertificateServerData {
            };
            return vlsi;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOCertificateServerData getDataObject() {
            return vlsi;
         }

         /**
          * A string representing the name of the certificate server or server farm as it appears in a Microsoft Certificate Authority.
          */
         public System.String getName() {
            return vlsi.Name;
         }

         public void setName(System.String value) {
            vlsi.Name = value;
            // Setting a field records it in the map under the prefix plus the field name. The last
            // value written for a key wins.
            updates[prefix + "name"] = vlsi.Name;
         }

         /**
          * The network address of the certificate server, such as, for example "https://FQDN" or "https://FQDN/CertSrv/mscep/mscep.dll".
          */
         public System.String getNetworkAddress() {
            return vlsi.NetworkAddress;
         }

         public void setNetworkAddress(System.String value) {
            vlsi.NetworkAddress = value;
            updates[prefix + "networkAddress"] = vlsi.NetworkAddress;
         }

         /**
          * A value indicating the last connection status between the containing enrollment server and the subject certificate server. This status has one from a set of pre defined status values.
          */
         public System.String getConnectionStatus() {
            return vlsi.ConnectionStatus;
         }

         /// <summary>
         /// The value is not checked against the CONNECTION_STATUS_ strings.
         /// </summary>
         public void setConnectionStatus(System.String value) {
            vlsi.ConnectionStatus = value;
            updates[prefix + "connectionStatus"] = vlsi.ConnectionStatus;
         }

         /**
          * A string describing the reason for the lastConnectionStatus if the value for that field was something else than CONNECTED.
          */
         public System.String getConnectionStatusReason() {
            return vlsi.ConnectionStatusReason;
         }

         public void setConnectionStatusReason(System.String value) {
            vlsi.ConnectionStatusReason = value;
            updates[prefix + "connectionStatusReason"] = vlsi.ConnectionStatusReason;
         }

         /**
          * A value indicating the last certificate status between the containing enrollment server and the subject certificate server. This status has one from a set of pre defined status values.
          */
         public System.String getCertificateStatus() {
            return vlsi.CertificateStatus;
         }

         /// <summary>
         /// The value is not checked against the CERTIFICATE_STATUS_ strings.
         /// </summary>
         public void setCertificateStatus(System.String value) {
            vlsi.CertificateStatus = value;
            updates[prefix + "certificateStatus"] = vlsi.CertificateStatus;
         }

         /**
          * A set of template names supported by the certificate server. The template names are strings.
          */
         public System.Collections.Generic.HashSet<System.String> getTemplateNames() {
            // Returns a new set copied from the array, so changes to it are not seen by the
            // wrapped object. There is no setter for this field, so it can never be recorded here.
            // A null array gives an empty set.
            var arrayOut = new System.Collections.Generic.HashSet<System.String>();
            if (vlsi.TemplateNames == null) {
               return arrayOut;
            }
            foreach (var entry in vlsi.TemplateNames) {
               arrayOut.Add(entry);
            }
            return arrayOut;
         }
      }

      /// <summary>
      /// Wraps one domain entry of an enrollment server. DOMAIN_STATUS_FAILED and
      /// REPLICATION_STATUS_FAILED share the string "FAILED", so a bare value only has meaning
      /// together with the field it was read from.
      /// </summary>
      public class CertificateSSOCertificateDomainDataHelper {
         public readonly System.String DOMAIN_STATUS_READY = "READY";
         public readonly System.String DOMAIN_STATUS_CREATED = "CREATED";
         public readonly System.String DOMAIN_STATUS_INITIALIZED = "INITIALIZED";
         public readonly System.String DOMAIN_STATUS_CONNECTING = "CONNECTING";
         public readonly System.String DOMAIN_STATUS_ASSOCIATED = "ASSOCIATED";
         public readonly System.String DOMAIN_STATUS_STOPPING = "STOPPING";
         public readonly System.String DOMAIN_STATUS_FAILED = "FAILED";
         public readonly System.String DOMAIN_STATUS_UNKNOWN = "UNKNOWN";
         public readonly System.String REPLICATION_STATUS_OK = "OK";
         public readonly System.String REPLICATION_STATUS_DEGRADED = "DEGRADED";
         public readonly System.String REPLICATION_STATUS_PENDING = "PENDING";
         public readonly System.String REPLICATION_STATUS_FAILED = "FAILED";
         public readonly System.String ENROLLMENT_CERTIFICATE_STATUS_VALID = "VALID";
         public readonly System.String ENROLLMENT_CERTIFICATE_STATUS_NOT_VALID = "NOT_VALID";
         private EvteTo.Hv.CertificateSSOCertificateDomainData vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Every field starts at its default and the map starts empty.
         /// </summary>
         public CertificateSSOCertificateDomainDataHelper() : this(create(), null, null) {
         }

         public CertificateSSOCertificateDomainDataHelper(EvteTo.Hv.CertificateSSOCertificateDomainData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new dictionary, as in the other
         /// helpers.
         /// </summary>
         public CertificateSSOCertificateDomainDataHelper(EvteTo.Hv.CertificateSSOCertificateDomainData vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOCertificateDomainData create() {
            var vlsi = new  EvteTo.Hv.CertificateSSOCertificateDomainData {
            };
            return vlsi;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOCertificateDomainData getDataObject() {
            return vlsi;
         }

         /**
          * An identifier that uniquely identifies the Microsoft Active Directory domain that is associated with the containing versioned SSOCertificateDomain object and is a member of the associated certificate server.
          */
         public EvteTo.Hv.ADDomainId getDomain() {
            return vlsi.Domain;
         }

         public void setDomain(EvteTo.Hv.ADDomainId value) {
            vlsi.Domain = value;
            // The id object is recorded by reference, so later changes to it are also seen through
            // the map.
            updates[prefix + "domain"] = vlsi.Domain;
         }

         /**
          * A string representing the DNS Name of the subject Active Directory Domain.
          */
         public System.String getDnsName() {
            return vlsi.DnsName;
         }

         public void setDnsName(System.String value) {
            vlsi.DnsName = value;
            updates[prefix + "dnsName"] = vlsi.DnsName;
         }

         /**
          * A string representing the DNS Name of the subject Enclosing Domain for this Active Directory Domain.
          */
         public System.String getForestDnsName() {
            return vlsi.ForestDnsName;
         }

         public void setForestDnsName(System.String value) {
            vlsi.ForestDnsName = value;
            updates[prefix + "forestDnsName"] = vlsi.ForestDnsName;
         }

         /**
          * A value indicating the current status of any process attempting to execute against this domain. This status has one from a set of pre defined status values.
          */
         public System.String getDomainStatus() {
            return vlsi.DomainStatus;
         }

         /// <summary>
         /// The value is not checked against the DOMAIN_STATUS_ strings.
         /// </summary>
         public void setDomainStatus(System.String value) {
            vlsi.DomainStatus = value;
            updates[prefix + "domainStatus"] = vlsi.DomainStatus;
         }

         /**
          * A value describing the reason for the domainStatus if the value for that field was something else than READY.
          */
         public System.String getDomainStatusReason() {
            return vlsi.DomainStatusReason;
         }

         public void setDomainStatusReason(System.String value) {
            vlsi.DomainStatusReason = value;
            updates[prefix + "domainStatusReason"] = vlsi.DomainStatusReason;
         }

         /**
          * A value indicating the last ldap replication status of the certificate and key information to any other domain in the domain Forest. This status has one from a set of pre defined status values.
          */
         public System.String getReplicationStatus() {
            return vlsi.ReplicationStatus;
         }

         /// <summary>
         /// The value is not checked against the REPLICATION_STATUS_ strings.
         /// </summary>
         public void setReplicationStatus(System.String value) {
            vlsi.ReplicationStatus = value;
            updates[prefix + "replicationStatus"] = vlsi.ReplicationStatus;
         }

         /**
          * A string representing the last ldap replication status value for the subject domain.
          */
         public System.String getReplicationStatusReason() {
            return vlsi.ReplicationStatusReason;
         }

         public void setReplicationStatusReason(System.String value) {
            vlsi.ReplicationStatusReason = value;
            updates[prefix + "replicationStatusReason"] = vlsi.ReplicationStatusReason;
         }

         /**
          * A string representing the last known status of the subject enrollment certificate. This status has one from a set of pre defined status values.
          */
         public System.String getEnrollmentCertificateStatus() {
            return vlsi.EnrollmentCertificateStatus;
         }

         /// <summary>
         /// The value is not checked against the ENROLLMENT_CERTIFICATE_STATUS_ strings.
         /// </summary>
         public void setEnrollmentCertificateStatus(System.String value) {
            vlsi.EnrollmentCertificateStatus = value;
            updates[prefix + "enrollmentCertificateStatus"] = vlsi.EnrollmentCertificateStatus;
         }

         /**
          * A Collection object containing the Certificate servers (as serialized JSON payloads) that are members of the containing instance of SSOCertificateDomain.
          */
         public System.Collections.Generic.HashSet<CertificateSSOCertificateServerData> getCertificateServers() {
            // The set is a copy taken at call time. Elements are the same data objects as in the
            // array, not copies, so editing an element's fields edits the wrapped object without
            // recording anything. Duplicates are detected by the data type's own equality.
            var arrayOut = new System.Collections.Generic.HashSet<CertificateSSOCertificateServerData>();
            if (vlsi.CertificateServers == null) {
               return arrayOut;
            }
            foreach (var entry in vlsi.CertificateServers) {
               arrayOut.Add(entry);
            }
            return arrayOut;
         }

         /**
          * A Collection of object containing templates (as serialized JSON payloads) that are supported by the certificate servers that are members of the containing instance of SSOCertificateDomain.
          */
         public System.Collections.Generic.HashSet<CertificateSSOTemplateData> getTemplates() {
            // Builds a new set each time; editing elements directly changes the wrapped data
            // without recording anything. A null array gives an empty set.
            var arrayOut = new System.Collections.Generic.HashSet<CertificateSSOTemplateData>();
            if (vlsi.Templates == null) {
               return arrayOut;
            }
            foreach (var entry in vlsi.Templates) {
               arrayOut.Add(entry);
            }
            return arrayOut;
         }
      }

      /// <summary>
      /// Wraps enrollment server data. Every field has only a getter here, so the updates map is
      /// never written by this class. STATUS_ONLINE and STATUS_OFFLINE are the two listed status
      /// strings.
      /// </summary>
      public class CertificateSSOEnrollmentServerDataHelper {
         public readonly System.String STATUS_ONLINE = "ONLINE";
         public readonly System.String STATUS_OFFLINE = "OFFLINE";
         private EvteTo.Hv.CertificateSSOEnrollmentServerData vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// create() sets nothing, so a default helper holds an object whose fields all have their
         /// type defaults.
         /// </summary>
         public CertificateSSOEnrollmentServerDataHelper() : this(create(), null, null) {
         }

         public CertificateSSOEnrollmentServerDataHelper(EvteTo.Hv.CertificateSSOEnrollmentServerData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// The prefix and map are kept for the same layout as the other helpers, even though no
         /// method here records into them.
         /// </summary>
         public CertificateSSOEnrollmentServerDataHelper(EvteTo.Hv.CertificateSSOEnrollmentServerData vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOEnrollmentServerData create() {
            var vlsi = new  EvteTo.Hv.CertificateSSOEnrollmentServerData {
            };
            return vlsi;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOEnrollmentServerData getDataObject() {
            return vlsi;
         }

         /**
          * A container that represents the name part of the Enrollment Server service principal.
          */
         public System.String getName() {
            return vlsi.Name;
         }

         /**
          * A string representing the network address of the Enrollment Server.
          */
         public System.String getNetworkAddress() {
            return vlsi.NetworkAddress;
         }

         /**
          * A string representing the version number of the Enrollment Server.
          */
         public System.String getVersion() {
            return vlsi.Version;
         }

         /**
          * A value indicating the current status of the enrollment server. This status has one from a set of pre defined status values.
          */
         public System.String getStatus() {
            return vlsi.Status;
         }

         /**
          * Identifiers of certificate SSO connectors that use this enrollment server..
          */
         public System.Collections.Generic.List<CertificateSSOConnectorId> getConnectors() {
            // Returns a List, so order and duplicates from the array are kept. It is a new list
            // each call, and a null array gives an empty list.
            var arrayOut = new System.Collections.Generic.List<CertificateSSOConnectorId>();
            if (vlsi.Connectors == null) {
               return arrayOut;
            }
            foreach (var entry in vlsi.Connectors) {
               arrayOut.Add(entry);
            }
            return arrayOut;
         }

         /**
          * Collection of Microsoft Active Directory domains that are members of the Enrollment Server with associated certificate server information.
          */
         public System.Collections.Generic.List<CertificateSSOCertificateDomainData> getDomains() {
            // A new list is returned on every call, but the domain objects in it are shared with
            // the wrapped data, not copied.
            var arrayOut = new System.Collections.Generic.List<CertificateSSOCertificateDomainData>();
            if (vlsi.Domains == null) {
               return arrayOut;
            }
            foreach (var entry in vlsi.Domains) {
               arrayOut.Add(entry);
            }
            return arrayOut;
         }
      }

      /// <summary>
      /// Wraps an enrollment server as read back from the server. This service has no update call,
      /// so changes recorded here are never sent by the code shown.
      /// </summary>
      public class CertificateSSOEnrollmentServerInfoHelper {
         private EvteTo.Hv.CertificateSSOEnrollmentServerInfo vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Built on the first call to getDataHelper and kept, so later calls return the same child
         /// until setData replaces the data and drops it.
         /// </summary>
         private CertificateSSOEnrollmentServerDataHelper wrappedData = null;
         public CertificateSSOEnrollmentServerInfoHelper() : this(create(), null, null) {
         }

         public CertificateSSOEnrollmentServerInfoHelper(EvteTo.Hv.CertificateSSOEnrollmentServerInfo vlsi) : this(vlsi, null, null) {
         }

         public CertificateSSOEnrollmentServerInfoHelper(EvteTo.Hv.CertificateSSOEnrollmentServerInfo vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOEnrollmentServerInfo create() {
            // Data is filled in with an empty object, so getDataHelper on a fresh helper returns a
            // child rather than null.
            var vlsi = new  EvteTo.Hv.CertificateSSOEnrollmentServerInfo {
               Data = CertificateSSOEnrollmentServerDataHelper.create(),
            };
            return vlsi;
         }

         /// <summary>
         /// Starts from a fresh default object with the given id. The id cannot be changed
         /// afterwards, because there is no setter.
         /// </summary>
         public CertificateSSOEnrollmentServerInfoHelper(EvteTo.Hv.CertificateSSOEnrollmentServerId id) : this() {
            vlsi.Id = id;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOEnrollmentServerInfo getDataObject() {
            return vlsi;
         }

         /**
          * An identifier that uniquely identifies the certificate SSO enrollment server.
          */
         public EvteTo.Hv.CertificateSSOEnrollmentServerId getId() {
            return vlsi.Id;
         }

         /**
          * A container that provides access to the information about the certificate SSO enrollment server.
          */
         public CertificateSSOEnrollmentServerDataHelper getDataHelper() {
            // Returns null when the wrapped object has no data, for example when the server
            // returned none.
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               // The child records into this helper's map under "data.". It has no setters, so
               // nothing is recorded through it.
               wrappedData = new CertificateSSOEnrollmentServerDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         public void setData(EvteTo.Hv.CertificateSSOEnrollmentServerData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         /// <summary>
         /// The value must not be null. A new helper over its object is cached under "data." on
         /// this helper's map.
         /// </summary>
         public void setDataHelper(CertificateSSOEnrollmentServerDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new CertificateSSOEnrollmentServerDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
      }

      /**
       * Data helper factory method for CertificateSSOTemplate.
       *
       */
      public CertificateSSOTemplateDataHelper getCertificateSSOTemplateDataHelper() {
         return new CertificateSSOTemplateDataHelper();
      }

      /**
       * Data helper factory method for CertificateSSOCertificateServer.
       *
       */
      public CertificateSSOCertificateServerDataHelper getCertificateSSOCertificateServerDataHelper() {
         return new CertificateSSOCertificateServerDataHelper();
      }

      /**
       * Data helper factory method for CertificateSSOCertificateDomain.
       *
       */
      public CertificateSSOCertificateDomainDataHelper getCertificateSSOCertificateDomainDataHelper() {
         return new CertificateSSOCertificateDomainDataHelper();
      }

      /**
       * Data helper factory method for CertificateSSOEnrollmentServer.
       *
       */
      public CertificateSSOEnrollmentServerDataHelper getCertificateSSOEnrollmentServerDataHelper() {
         return new CertificateSSOEnrollmentServerDataHelper();
      }

      /**
       * Info helper factory method for CertificateSSOEnrollmentServer.
       *
       */
      public CertificateSSOEnrollmentServerInfoHelper getCertificateSSOEnrollmentServerInfoHelper() {
         return new CertificateSSOEnrollmentServerInfoHelper();
      }

      /**
       * Read the contents of the CertificateSSOEnrollmentServer service.
       */
      public CertificateSSOEnrollmentServerInfoHelper read(Services service, CertificateSSOEnrollmentServerId entityId) {
         var dataObj = CertificateSSOEnrollmentServer_Get(service, entityId);
         return (dataObj == null) ? null : new CertificateSSOEnrollmentServerInfoHelper(dataObj);
      }

      /// <summary>
      /// Read-only pass-throughs to the service proxy. This service exposes only get and list, and
      /// errors from the remote call are passed on unchanged.
      /// </summary>
      public EvteTo.Hv.CertificateSSOEnrollmentServerInfo CertificateSSOEnrollmentServer_Get(Services service, CertificateSSOEnrollmentServerId id) {
         return service.CertificateSSOEnrollmentServer.CertificateSSOEnrollmentServer_Get(id);
      }

      public EvteTo.Hv.CertificateSSOEnrollmentServerInfo[] CertificateSSOEnrollmentServer_List(Services service) {
         return service.CertificateSSOEnrollmentServer.CertificateSSOEnrollmentServer_List();
      }

      public ManagedObjectReference getMob() {
         // Type and Value are both the service name, so the value refers to the service, not to
         // one enrollment server.
         return new ManagedObjectReference {Type="CertificateSSOEnrollmentServer", Value="CertificateSSOEnrollmentServer"};
      }
   }
}

/*
 * Fetches health records for certificate SSO connectors through a Services object and wraps each
 * record in helper classes that read and write its fields. Every helper holds one data object, a
 * key prefix and an updates dictionary. Each field setter writes the value into the data object
 * and then stores it in the dictionary under the prefix plus a field name. Nested helpers obtained
 * from a parent reuse the parent's dictionary and extend its prefix with the field name and a dot,
 * so one map collects changes from the whole tree. A typical path is read, then getDataHelper,
 * then a sub-helper getter such as getDomainHealthHelper, whose setters record keys like
 * "data.domainHealth.state".
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvteTo.Hv {
   /// <summary>
   /// Holds no state of its own. The get...Helper factories each build a new helper over a freshly
   /// created data object, with an empty prefix and its own new updates dictionary, so helpers from
   /// two calls never share recorded changes.
   /// </summary>
   public class CertificateSSOConnectorHealthService {
      public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper getCertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper() {
         return new CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper();
      }
      public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper getCertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper() {
         return new CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper();
      }
      public CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper getCertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper() {
         return new CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper();
      }
      public CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper getCertificateSSOConnectorHealthEnrollmentServerHealthDataHelper() {
         return new CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper();
      }
      /// <summary>
      /// The returned helper's data object already has primary enrollment server, domain and
      /// template health objects. It has no secondary enrollment server health and no certificate
      /// server list.
      /// </summary>
      public CertificateSSOConnectorHealthService.CertificateSSOConnectorConnectorHealthDataHelper getCertificateSSOConnectorConnectorHealthDataHelper() {
         return new CertificateSSOConnectorConnectorHealthDataHelper();
      }
      /// <summary>
      /// The returned helper's data object carries a Data object whose primary enrollment server,
      /// domain and template health objects already exist, so on a new instance getDataHelper and
      /// those sub-helper getters return helpers rather than null.
      /// </summary>
      public CertificateSSOConnectorHealthInfoHelper getCertificateSSOConnectorHealthInfoHelper() {
         return new CertificateSSOConnectorHealthInfoHelper();
      }
      /// <summary>
      /// Returns null when the lookup yields null, so callers must check before use. Otherwise the
      /// record is wrapped with an empty prefix and a new dictionary, so its setters record
      /// top-level keys such as "displayName" and nested ones such as "data.overallState".
      /// </summary>
      public CertificateSSOConnectorHealthInfoHelper read(Services service, CertificateSSOConnectorId entityId) {
         CertificateSSOConnectorHealthInfo dao = CertificateSSOConnectorHealth_Get(service, entityId);
         if (dao == null) {
            return null;
         }
         return new CertificateSSOConnectorHealthInfoHelper(dao);
      }

      /// <summary>
      /// This method gets health for the specified Cert SSO configuration.
      /// </summary>
      public CertificateSSOConnectorHealthInfo CertificateSSOConnectorHealth_Get(Services service, CertificateSSOConnectorId id) {
            // Passes straight through to the CertificateSSOConnectorHealth member of the given
            // service; a null service throws NullReferenceException here before any lookup.
            return service.CertificateSSOConnectorHealth.CertificateSSOConnectorHealth_Get(id);
      }

      /// <summary>
      /// Used to list health for Cert SSO configurations.
      /// </summary>
      public CertificateSSOConnectorHealthInfo[] CertificateSSOConnectorHealth_List(Services service) {
            // Returns the raw records with no helpers around them; wrap an element with the
            // CertificateSSOConnectorHealthInfoHelper constructor to get recording setters for it.
            return service.CertificateSSOConnectorHealth.CertificateSSOConnectorHealth_List();
      }

      /// <summary>
      /// Builds a new reference on each call, with Type and Value both set to the same fixed
      /// string.
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference() {
            Type="CertificateSSOConnectorHealth", Value="CertificateSSOConnectorHealth"
         };
      }
      /// <summary>
      /// Wraps one template health record: a name, a state and two reason lists, one for the
      /// primary and one for the secondary enrollment server.
      /// </summary>
      public class CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper {
         /// <summary>
         /// Constructor for a empty object
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper() : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor that takes an object.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData vlsi) : this(vlsi,null,null) {
            // Nothing to do here.
         }
         /// <summary>
         /// Every other constructor ends here. A null prefix becomes "" and a null dictionary
         /// becomes a new one, so the setters can always concatenate and index. A non-null
         /// dictionary is kept by reference, not copied, so entries written here appear in the
         /// caller's map. The data object is not checked, and a null one makes every getter and
         /// setter throw NullReferenceException.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         #region Constants
         /// <summary>
         /// These are readonly instance fields rather than static constants, so reading them needs
         /// a helper instance. They name the values State is expected to hold, though setState
         /// accepts any string.
         /// </summary>
         public readonly string STATE_OK = "OK";
         public readonly string STATE_WARN = "WARN";
         public readonly string STATE_ERROR = "ERROR";
         /// <summary>
         /// The primary and secondary reason constants hold identical strings, so a reason value
         /// alone does not say which list it belongs to; only the list it sits in does.
         /// </summary>
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_SUPPORTED_NOT_OPTIMAL = "SUPPORTED_NOT_OPTIMAL";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_NO_CAPABILITY = "NO_CAPABILITY";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_ENABLED_BUT_UNUSABLE = "ENABLED_BUT_UNUSABLE";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_NOT_FOUND = "NOT_FOUND";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_SUPPORTED_NOT_OPTIMAL = "SUPPORTED_NOT_OPTIMAL";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_NO_CAPABILITY = "NO_CAPABILITY";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_ENABLED_BUT_UNUSABLE = "ENABLED_BUT_UNUSABLE";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_NOT_FOUND = "NOT_FOUND";
         #endregion

         /// <summary>
         /// The wrapped data object. Setters change it in place, so getDataObject reflects every
         /// set made through this helper.
         /// </summary>
         private CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData vlsi;
         /// <summary>
         /// Prepended to each key written to updates. It is empty for a top-level helper and a
         /// dotted path such as "data.templateHealth." when a parent creates the helper.
         /// </summary>
         private string prefix;
          /// <summary>
          /// Public, so callers can read the recorded changes directly after a series of sets. Keys
          /// are the prefix plus the field name, and each value is the last one set.
          /// </summary>
          public IDictionary<string, object> updates;

         /// <summary>
         /// Returns a record with every field at its default, so a helper from the parameterless
         /// constructor starts with no name, state or reason arrays set.
         /// </summary>
         public static CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData create() {
            CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData data = new CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData();
            return data;
         }
         /// <summary>
         /// Swaps in a different map without copying, so entries recorded before the call stay in
         /// the old map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData getDataObject() {
            return vlsi;
         }
         public string getName() {
            return vlsi.Name;
         }
         /// <summary>
         /// The value is recorded even when it equals the current one. Setting the same field twice
         /// overwrites its key, so the map keeps only the latest value. With the prefix
         /// "data.templateHealth." the key is "data.templateHealth.name".
         /// </summary>
         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
            return;
         }
         public string getState() {
            return vlsi.State;
         }
         public void setState(string value) {
            vlsi.State = value;
            updates[prefix + "state"] = vlsi.State;
            return;
         }
         /// <summary>
         /// Returns a new list on each call, so adding to or removing from it changes nothing until
         /// it is passed back to the setter. A null array yields an empty list.
         /// </summary>
         public List<string> getPrimaryEnrollmentServerStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.PrimaryEnrollmentServerStateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.PrimaryEnrollmentServerStateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// A null or empty list stores null rather than an empty array, and the getter turns that
         /// back into an empty list, so both cases read the same. Otherwise the items are copied
         /// into a new array of the same length: ["NOT_FOUND", "NO_CAPABILITY"] becomes a
         /// two-element array, and later changes to the passed list do not reach the record.
         /// </summary>
         public void setPrimaryEnrollmentServerStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.PrimaryEnrollmentServerStateReasons = null;
            }
            else {
               vlsi.PrimaryEnrollmentServerStateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.PrimaryEnrollmentServerStateReasons[index] = tmp;
                  index++;
               }
            }
            // The map receives the very array held by the record, or null, so the key is present
            // after any call, even when the list was empty.
            updates[prefix + "primaryEnrollmentServerStateReasons"]=vlsi.PrimaryEnrollmentServerStateReasons ;
            return;
         }
         public List<string> getSecondaryEnrollmentServerStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.SecondaryEnrollmentServerStateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.SecondaryEnrollmentServerStateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// Mirrors the primary setter: null and empty input both clear the array, and the recorded
         /// key ends in "secondaryEnrollmentServerStateReasons".
         /// </summary>
         public void setSecondaryEnrollmentServerStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.SecondaryEnrollmentServerStateReasons = null;
            }
            else {
               vlsi.SecondaryEnrollmentServerStateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.SecondaryEnrollmentServerStateReasons[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "secondaryEnrollmentServerStateReasons"]=vlsi.SecondaryEnrollmentServerStateReasons ;
            return;
         }
      }
      /// <summary>
      /// Wraps one certificate server health record with the same fields and recording rules as the
      /// template helper; its reason constants cover connection, availability and certificate
      /// states. The connector helper exposes these records only as raw objects, so to record edits
      /// in the connector's map, build this helper with the three-argument constructor and pass
      /// that map.
      /// </summary>
      public class CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper {
         /// <summary>
         /// Constructor for a empty object
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper() : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor that takes an object.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData vlsi) : this(vlsi,null,null) {
            // Nothing to do here.
         }
         /// <summary>
         /// Same null handling as the other helpers: an empty prefix and a new map when none is
         /// given, while a given map is shared by reference.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         #region Constants
         /// <summary>
         /// Instance fields naming the expected State values; nothing in the setters checks values
         /// against them.
         /// </summary>
         public readonly string STATE_OK = "OK";
         public readonly string STATE_WARN = "WARN";
         public readonly string STATE_ERROR = "ERROR";
         /// <summary>
         /// The primary and secondary reason constants again carry the same strings.
         /// </summary>
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CONNECTED_DEGRADED = "CONNECTED_DEGRADED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_DISCONNECTED = "DISCONNECTED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_SERVICE_UNAVAILABLE = "SERVICE_UNAVAILABLE";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_NOT_FOUND = "NOT_FOUND";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_NOT_YET_VALID = "CERTIFICATE_NOT_YET_VALID";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_UNKNOWN = "CERTIFICATE_UNKNOWN";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_INVALID = "CERTIFICATE_INVALID";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_EXPIRED = "CERTIFICATE_EXPIRED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_NOT_TRUSTED = "CERTIFICATE_NOT_TRUSTED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_TEMPLATE_NOT_PUBLISHED = "CERTIFICATE_TEMPLATE_NOT_PUBLISHED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CONNECTED_DEGRADED = "CONNECTED_DEGRADED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_DISCONNECTED = "DISCONNECTED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_SERVICE_UNAVAILABLE = "SERVICE_UNAVAILABLE";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_NOT_FOUND = "NOT_FOUND";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_NOT_YET_VALID = "CERTIFICATE_NOT_YET_VALID";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_UNKNOWN = "CERTIFICATE_UNKNOWN";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_INVALID = "CERTIFICATE_INVALID";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_EXPIRED = "CERTIFICATE_EXPIRED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_NOT_TRUSTED = "CERTIFICATE_NOT_TRUSTED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_TEMPLATE_NOT_PUBLISHED = "CERTIFICATE_TEMPLATE_NOT_PUBLISHED";
         #endregion

         private CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData vlsi;
         private string prefix;
          public IDictionary<string, object> updates;

         public static CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData create() {
            CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData data = new CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData getDataObject() {
            return vlsi;
         }
         public string getName() {
            return vlsi.Name;
         }
         /// <summary>
         /// Writes the name and records it under the prefix plus "name", replacing any earlier
         /// entry for that key.
         /// </summary>
         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
            return;
         }
         public string getState() {
            return vlsi.State;
         }
         public void setState(string value) {
            vlsi.State = value;
            updates[prefix + "state"] = vlsi.State;
            return;
         }
         /// <summary>
         /// Copies the array into a new list and returns an empty list when the array is null.
         /// </summary>
         public List<string> getPrimaryEnrollmentServerStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.PrimaryEnrollmentServerStateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.PrimaryEnrollmentServerStateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// Null and empty input both leave the array null. Any other list is copied element by
         /// element into a new array of its count before being recorded.
         /// </summary>
         public void setPrimaryEnrollmentServerStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.PrimaryEnrollmentServerStateReasons = null;
            }
            else {
               vlsi.PrimaryEnrollmentServerStateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.PrimaryEnrollmentServerStateReasons[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "primaryEnrollmentServerStateReasons"]=vlsi.PrimaryEnrollmentServerStateReasons ;
            return;
         }
         public List<string> getSecondaryEnrollmentServerStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.SecondaryEnrollmentServerStateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.SecondaryEnrollmentServerStateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         public void setSecondaryEnrollmentServerStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.SecondaryEnrollmentServerStateReasons = null;
            }
            else {
               vlsi.SecondaryEnrollmentServerStateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.SecondaryEnrollmentServerStateReasons[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "secondaryEnrollmentServerStateReasons"]=vlsi.SecondaryEnrollmentServerStateReasons ;
            return;
         }
      }
      /// <summary>
      /// Wraps one domain health record. Unlike the other records, it carries a domain id and a DNS
      /// name alongside the state and the two reason lists.
      /// </summary>
      public class CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper {
         /// <summary>
         /// Constructor for a empty object
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper() : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor that takes an object.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerDomainHealthData vlsi) : this(vlsi,null,null) {
            // Nothing to do here.
         }
         /// <summary>
         /// Prefix and map defaults work as in the other helpers. A parent connector helper passes
         /// its own map and a prefix ending in "domainHealth.".
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerDomainHealthData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         #region Constants
         /// <summary>
         /// Readonly instance fields for the expected State values and for the reasons that can
         /// appear in either list.
         /// </summary>
         public readonly string STATE_OK = "OK";
         public readonly string STATE_WARN = "WARN";
         public readonly string STATE_ERROR = "ERROR";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CONNECTION_ESTABLISHING = "CONNECTION_ESTABLISHING";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CONNECTION_FAILED = "CONNECTION_FAILED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_REPLICATION_DEGRADED = "REPLICATION_DEGRADED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_NOT_FOUND = "NOT_FOUND";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_REPLICATION_PENDING = "REPLICATION_PENDING";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_REPLICATION_FAILED = "REPLICATION_FAILED";
         public readonly string PRIMARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_NOT_VALID = "CERTIFICATE_NOT_VALID";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CONNECTION_ESTABLISHING = "CONNECTION_ESTABLISHING";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CONNECTION_FAILED = "CONNECTION_FAILED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_REPLICATION_DEGRADED = "REPLICATION_DEGRADED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_NOT_FOUND = "NOT_FOUND";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_REPLICATION_PENDING = "REPLICATION_PENDING";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_REPLICATION_FAILED = "REPLICATION_FAILED";
         public readonly string SECONDARY_ENROLLMENT_SERVER_STATE_REASONS_CERTIFICATE_NOT_VALID = "CERTIFICATE_NOT_VALID";
         #endregion

         private CertificateSSOConnectorHealthEnrollmentServerDomainHealthData vlsi;
         private string prefix;
          public IDictionary<string, object> updates;

         public static CertificateSSOConnectorHealthEnrollmentServerDomainHealthData create() {
            CertificateSSOConnectorHealthEnrollmentServerDomainHealthData data = new CertificateSSOConnectorHealthEnrollmentServerDomainHealthData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public CertificateSSOConnectorHealthEnrollmentServerDomainHealthData getDataObject() {
            return vlsi;
         }
         public ADDomainId getDomain() {
            return vlsi.Domain;
         }
         /// <summary>
         /// Recorded under the prefix plus "domain". A helper reached through read and
         /// getDataHelper records "data.domainHealth.domain".
         /// </summary>
         public void setDomain(ADDomainId value) {
            vlsi.Domain = value;
            updates[prefix + "domain"] = vlsi.Domain;
            return;
         }
         public string getDnsName() {
            return vlsi.DnsName;
         }
         /// <summary>
         /// Recorded under the prefix plus "dnsName", for instance "data.domainHealth.dnsName" when
         /// reached through read and getDataHelper.
         /// </summary>
         public void setDnsName(string value) {
            vlsi.DnsName = value;
            updates[prefix + "dnsName"] = vlsi.DnsName;
            return;
         }
         public string getState() {
            return vlsi.State;
         }
         public void setState(string value) {
            vlsi.State = value;
            updates[prefix + "state"] = vlsi.State;
            return;
         }
         /// <summary>
         /// Returns a fresh list on each call; an absent array reads as empty.
         /// </summary>
         public List<string> getPrimaryEnrollmentServerStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.PrimaryEnrollmentServerStateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.PrimaryEnrollmentServerStateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// A null or empty list clears the array to null. Otherwise a new array of equal length
         /// takes the items in order.
         /// </summary>
         public void setPrimaryEnrollmentServerStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.PrimaryEnrollmentServerStateReasons = null;
            }
            else {
               vlsi.PrimaryEnrollmentServerStateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.PrimaryEnrollmentServerStateReasons[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "primaryEnrollmentServerStateReasons"]=vlsi.PrimaryEnrollmentServerStateReasons ;
            return;
         }
         public List<string> getSecondaryEnrollmentServerStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.SecondaryEnrollmentServerStateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.SecondaryEnrollmentServerStateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// Same rules as the primary setter, recorded under the prefix plus
         /// "secondaryEnrollmentServerStateReasons".
         /// </summary>
         public void setSecondaryEnrollmentServerStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.SecondaryEnrollmentServerStateReasons = null;
            }
            else {
               vlsi.SecondaryEnrollmentServerStateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.SecondaryEnrollmentServerStateReasons[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "secondaryEnrollmentServerStateReasons"]=vlsi.SecondaryEnrollmentServerStateReasons ;
            return;
         }
      }
      /// <summary>
      /// Wraps the health of one enrollment server: its id, DNS name, state and a single reason
      /// list. The connector helper uses it for both the primary and the secondary server and tells
      /// them apart only by the prefix it passes.
      /// </summary>
      public class CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper {
         /// <summary>
         /// Constructor for a empty object
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper() : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor that takes an object.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerHealthData vlsi) : this(vlsi,null,null) {
            // Nothing to do here.
         }
         public CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper(CertificateSSOConnectorHealthEnrollmentServerHealthData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         #region Constants
         /// <summary>
         /// Only OK and ERROR are named here, with no WARN value. The two reason strings are meant
         /// for StateReasons.
         /// </summary>
         public readonly string STATE_OK = "OK";
         public readonly string STATE_ERROR = "ERROR";
         public readonly string STATE_REASONS_UNREACHABLE_ON_POD = "UNREACHABLE_ON_POD";
         public readonly string STATE_REASONS_UNREACHABLE_ON_LOCAL_BROKER = "UNREACHABLE_ON_LOCAL_BROKER";
         #endregion

         private CertificateSSOConnectorHealthEnrollmentServerHealthData vlsi;
         private string prefix;
          public IDictionary<string, object> updates;

         public static CertificateSSOConnectorHealthEnrollmentServerHealthData create() {
            CertificateSSOConnectorHealthEnrollmentServerHealthData data = new CertificateSSOConnectorHealthEnrollmentServerHealthData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public CertificateSSOConnectorHealthEnrollmentServerHealthData getDataObject() {
            return vlsi;
         }
         public CertificateSSOEnrollmentServerId getEnrollmentServer() {
            return vlsi.EnrollmentServer;
         }
         /// <summary>
         /// Recorded under the prefix plus "enrollmentServer". Through read, a primary server
         /// records "data.primaryEnrollmentServerHealth.enrollmentServer" and a secondary one
         /// records "data.secondaryEnrollmentServerHealth.enrollmentServer".
         /// </summary>
         public void setEnrollmentServer(CertificateSSOEnrollmentServerId value) {
            vlsi.EnrollmentServer = value;
            updates[prefix + "enrollmentServer"] = vlsi.EnrollmentServer;
            return;
         }
         public string getDnsName() {
            return vlsi.DnsName;
         }
         public void setDnsName(string value) {
            vlsi.DnsName = value;
            updates[prefix + "dnsName"] = vlsi.DnsName;
            return;
         }
         public string getState() {
            return vlsi.State;
         }
         public void setState(string value) {
            vlsi.State = value;
            updates[prefix + "state"] = vlsi.State;
            return;
         }
         /// <summary>
         /// Returns a copy; edits to it reach the record and the map only through setStateReasons.
         /// </summary>
         public List<string> getStateReasons() {
            List<string> res = new List<string>();
            if (vlsi.StateReasons == null) {
               return res;
            }
            foreach (string tmp in vlsi.StateReasons) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// Null and empty input both store null. A one-item list ["UNREACHABLE_ON_POD"] becomes a
         /// one-element array that is both stored and recorded.
         /// </summary>
         public void setStateReasons(List<string> value) {
            if (value == null || value.Count == 0) {
               vlsi.StateReasons = null;
            }
            else {
               vlsi.StateReasons = new string[value.Count];
               int index=0;
               foreach (string tmp in value) {
                  vlsi.StateReasons[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "stateReasons"]=vlsi.StateReasons ;
            return;
         }
      }
      /// <summary>
      /// Wraps the per-connector health data: an overall state, helpers for the primary and
      /// secondary enrollment servers, domain and template, and a plain list of certificate server
      /// records. Each nested helper is built on demand, cached, and shares this helper's map under
      /// a prefix extended by the field name and a dot.
      /// </summary>
      public class CertificateSSOConnectorConnectorHealthDataHelper {
         /// <summary>
         /// Constructor for a empty object
         /// </summary>
         public CertificateSSOConnectorConnectorHealthDataHelper() : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor that takes an object.
         /// </summary>
         public CertificateSSOConnectorConnectorHealthDataHelper(CertificateSSOConnectorConnectorHealthData vlsi) : this(vlsi,null,null) {
            // Nothing to do here.
         }
         /// <summary>
         /// A given map is shared, not copied. When getDataHelper of the info helper builds this
         /// helper, the prefix is "data." and the map is the info helper's own.
         /// </summary>
         public CertificateSSOConnectorConnectorHealthDataHelper(CertificateSSOConnectorConnectorHealthData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         #region Constants
         /// <summary>
         /// Expected values for OverallState; setOverallState does not check values against them.
         /// </summary>
         public readonly string OVERALL_STATE_OK = "OK";
         public readonly string OVERALL_STATE_WARN = "WARN";
         public readonly string OVERALL_STATE_ERROR = "ERROR";
         #endregion

         private CertificateSSOConnectorConnectorHealthData vlsi;
         private string prefix;
          public IDictionary<string, object> updates;

         /// <summary>
         /// Pre-creates the primary enrollment server, domain and template records, so their helper
         /// getters return non-null helpers on a fresh instance. The secondary server health and
         /// the certificate server array stay null, so getSecondaryEnrollmentServerHealthHelper
         /// returns null until one is set.
         /// </summary>
         public static CertificateSSOConnectorConnectorHealthData create() {
            CertificateSSOConnectorConnectorHealthData data = new CertificateSSOConnectorConnectorHealthData();
            data.PrimaryEnrollmentServerHealth = new CertificateSSOConnectorHealthEnrollmentServerHealthData();
            data.DomainHealth = new CertificateSSOConnectorHealthEnrollmentServerDomainHealthData();
            data.TemplateHealth = new CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public CertificateSSOConnectorConnectorHealthData getDataObject() {
            return vlsi;
         }
         public string getOverallState() {
            return vlsi.OverallState;
         }
         /// <summary>
         /// Recorded under the prefix plus "overallState", such as "data.overallState" beneath an
         /// info helper.
         /// </summary>
         public void setOverallState(string value) {
            vlsi.OverallState = value;
            updates[prefix + "overallState"] = vlsi.OverallState;
            return;
         }

         /// <summary>
         /// Cache for the primary server helper. setPrimaryEnrollmentServerHealth clears it and
         /// setPrimaryEnrollmentServerHealthHelper replaces it.
         /// </summary>
         private CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper wrappedPrimaryEnrollmentServerHealth;
         /// <summary>
         /// Returns null while the record has no primary server health. Otherwise the first call
         /// wraps it with the prefix plus "primaryEnrollmentServerHealth." and this map, and later
         /// calls return that same helper. The cached helper keeps the map and object it was built
         /// with, so a later setUpdates here, or a change made directly on the raw data object,
         /// does not reach it.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper getPrimaryEnrollmentServerHealthHelper() {
            if (vlsi.PrimaryEnrollmentServerHealth == null) {
               return null;
            }
            if ( wrappedPrimaryEnrollmentServerHealth == null) {
               wrappedPrimaryEnrollmentServerHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper(vlsi.PrimaryEnrollmentServerHealth,prefix+"primaryEnrollmentServerHealth.", updates);
            }
            return wrappedPrimaryEnrollmentServerHealth;
         }        
         /// <summary>
         /// Setting the raw data object drops the cached wrapper, so the next
         /// getPrimaryEnrollmentServerHealthHelper call wraps the new object.
         /// </summary>
         public void setPrimaryEnrollmentServerHealth(CertificateSSOConnectorHealthEnrollmentServerHealthData value) {
            vlsi.PrimaryEnrollmentServerHealth = value;
            wrappedPrimaryEnrollmentServerHealth = null;
            // The whole object is recorded under a key with no trailing dot, so the map can hold
            // both "primaryEnrollmentServerHealth" and keys under "primaryEnrollmentServerHealth."
            // at the same time.
            updates[prefix + "primaryEnrollmentServerHealth"] = vlsi.PrimaryEnrollmentServerHealth;
            return ;
         }
         /// <summary>
         /// A new helper over the passed helper's object is cached under
         /// "primaryEnrollmentServerHealth." on this updates map. A null value throws on getDataObject.
         /// </summary>
         public void setPrimaryEnrollmentServerHealthHelper(CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper value) {
            vlsi.PrimaryEnrollmentServerHealth = value.getDataObject();
            updates[prefix + "primaryEnrollmentServerHealth"]=vlsi.PrimaryEnrollmentServerHealth;
            // The new helper wraps the same object as the passed helper, so edits through either
            // change the same record. Edits through the cached helper are recorded in this map,
            // while the passed helper keeps recording into its own.
            wrappedPrimaryEnrollmentServerHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper(vlsi.PrimaryEnrollmentServerHealth,prefix+"primaryEnrollmentServerHealth.", updates);
            wrappedPrimaryEnrollmentServerHealth.setUpdates(updates);
         }
         /// <summary>
         /// Cache for the secondary server helper, handled like the primary one.
         /// </summary>
         private CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper wrappedSecondaryEnrollmentServerHealth;
         /// <summary>
         /// Returns null on a helper from create, because the secondary slot starts empty. Once a
         /// value is set, the first call wraps it with the prefix plus
         /// "secondaryEnrollmentServerHealth.".
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper getSecondaryEnrollmentServerHealthHelper() {
            if (vlsi.SecondaryEnrollmentServerHealth == null) {
               return null;
            }
            if ( wrappedSecondaryEnrollmentServerHealth == null) {
               wrappedSecondaryEnrollmentServerHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper(vlsi.SecondaryEnrollmentServerHealth,prefix+"secondaryEnrollmentServerHealth.", updates);
            }
            return wrappedSecondaryEnrollmentServerHealth;
         }        
         /// <summary>
         /// Drops the cached helper so the next getter call wraps the new object, and records the
         /// object under the prefix plus "secondaryEnrollmentServerHealth". Passing null makes the
         /// getter return null.
         /// </summary>
         public void setSecondaryEnrollmentServerHealth(CertificateSSOConnectorHealthEnrollmentServerHealthData value) {
            vlsi.SecondaryEnrollmentServerHealth = value;
            wrappedSecondaryEnrollmentServerHealth = null;
            updates[prefix + "secondaryEnrollmentServerHealth"] = vlsi.SecondaryEnrollmentServerHealth;
            return ;
         }
         /// <summary>
         /// The passed helper must be non-null, because its data object is read first. The cached
         /// replacement records into this map under "secondaryEnrollmentServerHealth.".
         /// </summary>
         public void setSecondaryEnrollmentServerHealthHelper(CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper value) {
            vlsi.SecondaryEnrollmentServerHealth = value.getDataObject();
            updates[prefix + "secondaryEnrollmentServerHealth"]=vlsi.SecondaryEnrollmentServerHealth;
            wrappedSecondaryEnrollmentServerHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerHealthDataHelper(vlsi.SecondaryEnrollmentServerHealth,prefix+"secondaryEnrollmentServerHealth.", updates);
            wrappedSecondaryEnrollmentServerHealth.setUpdates(updates);
         }
         /// <summary>
         /// Cache for the domain helper, built lazily with the prefix plus "domainHealth.".
         /// </summary>
         private CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper wrappedDomainHealth;
         /// <summary>
         /// Returns null only when DomainHealth is null, which a helper from create avoids.
         /// Otherwise every call returns the same cached helper until a domain setter runs.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper getDomainHealthHelper() {
            if (vlsi.DomainHealth == null) {
               return null;
            }
            if ( wrappedDomainHealth == null) {
               wrappedDomainHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper(vlsi.DomainHealth,prefix+"domainHealth.", updates);
            }
            return wrappedDomainHealth;
         }        
         /// <summary>
         /// Clears the cache so the next getDomainHealthHelper call wraps the new value. Null is
         /// accepted and makes that getter return null.
         /// </summary>
         public void setDomainHealth(CertificateSSOConnectorHealthEnrollmentServerDomainHealthData value) {
            vlsi.DomainHealth = value;
            wrappedDomainHealth = null;
            updates[prefix + "domainHealth"] = vlsi.DomainHealth;
            return ;
         }
         /// <summary>
         /// The cached helper wraps the passed helper's object and records into this map, while the
         /// passed helper keeps recording into its own.
         /// </summary>
         public void setDomainHealthHelper(CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper value) {
            vlsi.DomainHealth = value.getDataObject();
            updates[prefix + "domainHealth"]=vlsi.DomainHealth;
            wrappedDomainHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper(vlsi.DomainHealth,prefix+"domainHealth.", updates);
            wrappedDomainHealth.setUpdates(updates);
         }
         /// <summary>
         /// Cache for the template helper, built lazily with the prefix plus "templateHealth.".
         /// </summary>
         private CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper wrappedTemplateHealth;
         /// <summary>
         /// Follows the same lazy pattern: null when TemplateHealth is null, otherwise one cached
         /// helper whose setters record keys such as "data.templateHealth.name" beneath an info
         /// helper.
         /// </summary>
         public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper getTemplateHealthHelper() {
            if (vlsi.TemplateHealth == null) {
               return null;
            }
            if ( wrappedTemplateHealth == null) {
               wrappedTemplateHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper(vlsi.TemplateHealth,prefix+"templateHealth.", updates);
            }
            return wrappedTemplateHealth;
         }        
         /// <summary>
         /// Replaces the record and drops the cached helper; the object is recorded under the
         /// prefix plus "templateHealth".
         /// </summary>
         public void setTemplateHealth(CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData value) {
            vlsi.TemplateHealth = value;
            wrappedTemplateHealth = null;
            updates[prefix + "templateHealth"] = vlsi.TemplateHealth;
            return ;
         }
         /// <summary>
         /// Requires a non-null helper. The replacement cache shares this map, so later template
         /// edits show up here.
         /// </summary>
         public void setTemplateHealthHelper(CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper value) {
            vlsi.TemplateHealth = value.getDataObject();
            updates[prefix + "templateHealth"]=vlsi.TemplateHealth;
            wrappedTemplateHealth=new CertificateSSOConnectorHealthService.CertificateSSOConnectorHealthEnrollmentServerTemplateHealthDataHelper(vlsi.TemplateHealth,prefix+"templateHealth.", updates);
            wrappedTemplateHealth.setUpdates(updates);
         }
         /// <summary>
         /// The list is new, but its elements are the same objects the record holds. Changing a
         /// field on an element therefore changes the record without recording any key. A null
         /// array gives an empty list.
         /// </summary>
         public List<CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData> getCertificateServerHealths() {
            List<CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData> res = new List<CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData>();
            if (vlsi.CertificateServerHealths == null) {
               return res;
            }
            foreach (CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData tmp in vlsi.CertificateServerHealths) {
               res.Add(tmp);
            }
            return res;
         }
         /// <summary>
         /// Null or empty input stores null. Otherwise the elements are copied by reference into a
         /// new array of the same count, and that array is recorded under the prefix plus
         /// "certificateServerHealths".
         /// </summary>
         public void setCertificateServerHealths(List<CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData> value) {
            if (value == null || value.Count == 0) {
               vlsi.CertificateServerHealths = null;
            }
            else {
               vlsi.CertificateServerHealths = new CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData[value.Count];
               int index=0;
               foreach (CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData tmp in value) {
                  vlsi.CertificateServerHealths[index] = tmp;
                  index++;
               }
            }
            updates[prefix + "certificateServerHealths"]=vlsi.CertificateServerHealths ;
            return;
         }
      }
      /// <summary>
      /// Wraps the top-level health record for one connector: its id, display name, enabled flag
      /// and nested connector health data. read builds one with an empty prefix, so its keys have
      /// no leading path.
      /// </summary>
      public class CertificateSSOConnectorHealthInfoHelper {
         /// <summary>
         /// Constructor for a empty object
         /// </summary>
         public CertificateSSOConnectorHealthInfoHelper() : this(create(), null, null) {
         }

         /// <summary>
         /// Constructor that takes an object.
         /// </summary>
         public CertificateSSOConnectorHealthInfoHelper(CertificateSSOConnectorHealthInfo vlsi) : this(vlsi,null,null) {
            // Nothing to do here.
         }
         /// <summary>
         /// Same defaults as the nested helpers. getDataHelper passes this map on, so one
         /// dictionary collects changes from the whole tree.
         /// </summary>
         public CertificateSSOConnectorHealthInfoHelper(CertificateSSOConnectorHealthInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// The wrapped record; setters change it in place, and getDataObject hands out the same
         /// instance.
         /// </summary>
         private CertificateSSOConnectorHealthInfo vlsi;
         private string prefix;
          public IDictionary<string, object> updates;

         /// <summary>
         /// Fills Data and three of its nested records, so a new helper can reach the primary
         /// server, domain and template helpers without null checks. The secondary server and the
         /// certificate server list are left null.
         /// </summary>
         public static CertificateSSOConnectorHealthInfo create() {
            CertificateSSOConnectorHealthInfo data = new CertificateSSOConnectorHealthInfo();
            data.Data = new CertificateSSOConnectorConnectorHealthData();
            data.Data.PrimaryEnrollmentServerHealth = new CertificateSSOConnectorHealthEnrollmentServerHealthData();
            data.Data.DomainHealth = new CertificateSSOConnectorHealthEnrollmentServerDomainHealthData();
            data.Data.TemplateHealth = new CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData();
            return data;
         }
         //Constructor to create CertificateSSOConnectorHealthInfoHelper given the id.
         public CertificateSSOConnectorHealthInfoHelper(CertificateSSOConnectorId id) : this()  {
            // The parameterless constructor has already built the record through create. The id is
            // assigned straight to it rather than through setId, so the updates map is still empty
            // after construction.
            this.vlsi.Id = id;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public CertificateSSOConnectorHealthInfo getDataObject() {
            return vlsi;
         }
         public CertificateSSOConnectorId getId() {
            return vlsi.Id;
         }
         /// <summary>
         /// Recorded under the prefix plus "id"; at the top level, as built by read, the key is
         /// just "id".
         /// </summary>
         public void setId(CertificateSSOConnectorId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
            return;
         }
         public string getDisplayName() {
            return vlsi.DisplayName;
         }
         /// <summary>
         /// Recorded under the prefix plus "displayName", and the map keeps only the last value
         /// set.
         /// </summary>
         public void setDisplayName(string value) {
            vlsi.DisplayName = value;
            updates[prefix + "displayName"] = vlsi.DisplayName;
            return;
         }
         public bool getEnabled() {
            return vlsi.Enabled;
         }
         /// <summary>
         /// The bool is boxed when stored in the object-valued map, so readers of the "enabled" key
         /// must unbox it as bool.
         /// </summary>
         public void setEnabled(bool value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
            return;
         }

         /// <summary>
         /// The nested wrapper is created lazily on first request and then kept, so later calls
         /// return the same helper; setData clears it, so after setData the next call wraps the
         /// new data object.
         /// </summary>
         private CertificateSSOConnectorHealthService.CertificateSSOConnectorConnectorHealthDataHelper wrappedData;
         /// <summary>
         /// With an empty prefix, the wrapped helper gets "data." and this map, so setOverallState
         /// on it records "data.overallState". A later setUpdates on this helper does not redirect
         /// a helper that is already cached.
         /// </summary>
         public CertificateSSOConnectorHealthService.CertificateSSOConnectorConnectorHealthDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if ( wrappedData == null) {
               wrappedData=new CertificateSSOConnectorHealthService.CertificateSSOConnectorConnectorHealthDataHelper(vlsi.Data,prefix+"data.", updates);
            }
            return wrappedData;
         }        
         /// <summary>
         /// This drops any cached data helper, so the next getDataHelper call wraps the new
         /// object.
         /// </summary>
         public void setData(CertificateSSOConnectorConnectorHealthData value) {
            vlsi.Data = value;
            wrappedData = null;
            // The whole object is recorded under the prefix plus "data", without the trailing dot
            // that nested keys use.
            updates[prefix + "data"] = vlsi.Data;
            return ;
         }
         /// <summary>
         /// Replacing the data through a helper caches a new helper over its object under "data."
         /// in this dictionary, so changes made through getDataHelper land in the same map. A null
         /// value throws here because getDataObject is called on it.
         /// </summary>
         public void setDataHelper(CertificateSSOConnectorHealthService.CertificateSSOConnectorConnectorHealthDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"]=vlsi.Data;
            wrappedData=new CertificateSSOConnectorHealthService.CertificateSSOConnectorConnectorHealthDataHelper(vlsi.Data,prefix+"data.", updates);
            // The cached helper records under "data." in this map; the given helper keeps its own
            // map.
            wrappedData.setUpdates(updates);
         }
      }
   }
}

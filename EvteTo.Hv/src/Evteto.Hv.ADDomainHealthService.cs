/*
 * Wraps domain health data objects in helpers whose setters write into the wrapped object and also
 * record each change in a string-keyed map, keyed by the helper's prefix plus the field name.
 * ADDomainHealthInfoHelper holds domain names, a flag and an array of per-server entries, and
 * ADDomainHealthConnectionServerConnectionDataHelper can wrap one such entry at a time. Each
 * get...Helper factory returns a fresh helper over a new, empty data object with its own empty
 * map. ADDomainHealth_List hands the call to the ADDomainHealth member of the given Services, and
 * getMob builds a reference naming that type.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
 /// <summary>
 /// Holds no fields of its own, so one instance can serve any number of calls; every method either
 /// builds something new or forwards to the given Services.
 /// </summary>
 public class ADDomainHealthService {
   /**
   * Data wrapper class helper.
   */
   public class ADDomainHealthConnectionServerConnectionDataHelper {
      /// <summary>
      /// The object that every getter reads and every setter writes; only the constructors assign
      /// it, and no method replaces it.
      /// </summary>
      private ADDomainHealthConnectionServerConnectionData vlsi;
      /// <summary>
      /// Put in front of each field name to form the map key; when none is given it is empty, so
      /// keys are then bare names such as "status".
      /// </summary>
      private string prefix;
      /// <summary>
      /// Maps each key to the value last set for it. Setting the same field twice overwrites the
      /// earlier entry rather than adding a second one.
      /// </summary>
      public IDictionary<string, object> updates;
      /// <summary>
      /// Starts from a new empty data object, no prefix and a new empty map.
      /// </summary>
      public ADDomainHealthConnectionServerConnectionDataHelper() : this(create(), null, null) {
      }
      public ADDomainHealthConnectionServerConnectionDataHelper(ADDomainHealthConnectionServerConnectionData vlsi) : this(vlsi, null, null) {
      }
      // Status
      public readonly string STATUS_OK = "OK";
      public readonly string STATUS_WARN = "WARN";
      public readonly string STATUS_ERROR = "ERROR";
      public readonly string STATUS_UNKNOWN = "UNKNOWN";
      // Trust relationship
      public readonly string TRUST_RELATIONSHIP_PRIMARYDOMAIN = "PRIMARYDOMAIN";
      public readonly string TRUST_RELATIONSHIP_FROMBROKER = "FROMBROKER";
      public readonly string TRUST_RELATIONSHIP_TOBROKER = "TOBROKER";
      public readonly string TRUST_RELATIONSHIP_TWOWAY = "TWOWAY";
      public readonly string TRUST_RELATIONSHIP_TWOWAYFOREST = "TWOWAY_FOREST";
      public readonly string TRUST_RELATIONSHIP_MANUAL = "MANUAL";
      /// <summary>
      /// STATUS_UNKNOWN, TRUST_RELATIONSHIP_UNKNOWN and CONTACTABLE_UNKNOWN hold the same text, so
      /// a stored "UNKNOWN" alone does not show which group it came from.
      /// </summary>
      public readonly string TRUST_RELATIONSHIP_UNKNOWN = "UNKNOWN";
      // Contactable
      public readonly string CONTACTABLE_UNCONTACTABLE = "UNCONTACTABLE";
      public readonly string CONTACTABLE_FULLYACCESSIBLE = "FULLYACCESSIBLE";
      public readonly string CONTACTABLE_CANNOTBIND = "CANNOTBIND";
      public readonly string CONTACTABLE_UNKNOWN = "UNKNOWN";
      /// <summary>
      /// A non-null map is kept by reference, so several helpers given the same map all record into
      /// one place.
      /// </summary>
      public ADDomainHealthConnectionServerConnectionDataHelper(ADDomainHealthConnectionServerConnectionData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      /// <summary>
      /// Returns an object with no fields set; the parameterless constructor builds on it.
      /// </summary>
      public static ADDomainHealthConnectionServerConnectionData create() {
         ADDomainHealthConnectionServerConnectionData vlsi = new ADDomainHealthConnectionServerConnectionData();
         return vlsi;
      }

      /// <summary>
      /// Sets Id directly on the new object, so unlike setId it leaves the change map empty.
      /// </summary>
      public ADDomainHealthConnectionServerConnectionDataHelper(ConnectionServerId id) : this() {
         vlsi.Id = id;
      }

      /// <summary>
      /// Only later setter calls go to the new map; entries already recorded stay in the old one.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADDomainHealthConnectionServerConnectionData getDataObject() {
         return vlsi;
      }

      // The 'id' interrogator.
      public ConnectionServerId getId() {
         return this.vlsi.Id;
      }

      // The 'id' mutator.
      public void setId(ConnectionServerId value) {
         this.vlsi.Id = value;
         // With prefix "srv." this writes key "srv.id"; with no prefix the key is "id".
         this.updates[(prefix + "id")] = this.vlsi.Id;
      }

      // The 'connectionServerName' interrogator.
      public string getConnectionServerName() {
         return this.vlsi.ConnectionServerName;
      }

      // The 'connectionServerName' mutator.
      public void setConnectionServerName(string value) {
         this.vlsi.ConnectionServerName = value;
         this.updates[(prefix + "connectionServerName")] = this.vlsi.ConnectionServerName;
      }

      // The 'status' interrogator.
      public string getStatus() {
         return this.vlsi.Status;
      }

      // The 'status' mutator.
      public void setStatus(string value) {
         this.vlsi.Status = value;
         this.updates[(prefix + "status")] = this.vlsi.Status;
      }

      // The 'trustRelationship' interrogator.
      public string getTrustRelationship() {
         return this.vlsi.TrustRelationship;
      }

      // The 'trustRelationship' mutator.
      public void setTrustRelationship(string value) {
         this.vlsi.TrustRelationship = value;
         this.updates[(prefix + "trustRelationship")] = this.vlsi.TrustRelationship;
      }

      // The 'contactable' interrogator.
      public string getContactable() {
         return this.vlsi.Contactable;
      }

      // The 'contactable' mutator.
      public void setContactable(string value) {
         this.vlsi.Contactable = value;
         this.updates[(prefix + "contactable")] = this.vlsi.Contactable;
      }

   }
  /**
  * Data wrapper class helper.
  */
   public class ADDomainHealthInfoHelper {
      private ADDomainHealthInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADDomainHealthInfoHelper() : this(create(), null, null) {
      }
      public ADDomainHealthInfoHelper(ADDomainHealthInfo vlsi) : this(vlsi, null, null) {
      }
      public ADDomainHealthInfoHelper(ADDomainHealthInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      public static ADDomainHealthInfo create() {
         ADDomainHealthInfo vlsi = new ADDomainHealthInfo();
         return vlsi;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADDomainHealthInfo getDataObject() {
         return vlsi;
      }

      // The 'netBiosName' interrogator.
      public string getNetBiosName() {
         return this.vlsi.NetBiosName;
      }

      // The 'netBiosName' mutator.
      public void setNetBiosName(string value) {
         this.vlsi.NetBiosName = value;
         this.updates[(prefix + "netBiosName")] = this.vlsi.NetBiosName;
      }

      // The 'dnsName' interrogator.
      public string getDnsName() {
         return this.vlsi.DnsName;
      }

      // The 'dnsName' mutator.
      public void setDnsName(string value) {
         this.vlsi.DnsName = value;
         this.updates[(prefix + "dnsName")] = this.vlsi.DnsName;
      }

      // The 'nt4Domain' interrogator.
      public bool getNt4Domain() {
         return this.vlsi.Nt4Domain;
      }

      // The 'nt4Domain' mutator.
      public void setNt4Domain(bool value) {
         this.vlsi.Nt4Domain = value;
         // The boolean is boxed into the map, so the map's values mix strings, booleans, ids and
         // arrays.
         this.updates[(prefix + "nt4Domain")] = this.vlsi.Nt4Domain;
      }

      // The 'connectionServerState' interrogator.
      public List<ADDomainHealthConnectionServerConnectionData> getConnectionServerState() {
         // Copies the array into a new list on each call, so adding to or removing from the result
         // leaves the data object unchanged; a null array gives an empty list.
         List<ADDomainHealthConnectionServerConnectionData> listADDomainHealthConnectionServerConnectionData = new List<ADDomainHealthConnectionServerConnectionData>();
         if (this.vlsi.ConnectionServerState != null) {
            foreach(ADDomainHealthConnectionServerConnectionData t1 in this.vlsi.ConnectionServerState) {
               listADDomainHealthConnectionServerConnectionData.Add(t1);
            }
         }
         return listADDomainHealthConnectionServerConnectionData;
      }

      // The 'connectionServerState' mutator.
      public void setConnectionServerState(List<ADDomainHealthConnectionServerConnectionData> value) {
         // A null or empty list is stored as a null array, not an empty one, so the getter yields
         // an empty list in either case.
         if ((value == null) || (value.Count == 0)) {
            this.vlsi.ConnectionServerState = null;
         }
         else {
            // Elements are copied in the list's enumeration order; with three entries they land at
            // indexes 0, 1 and 2.
            this.vlsi.ConnectionServerState = new ADDomainHealthConnectionServerConnectionData[value.Count];
            int t1 = 0;
            foreach(ADDomainHealthConnectionServerConnectionData t2 in value) {
               this.vlsi.ConnectionServerState[t1] = t2;
               t1++;
            }
         }
         // The map receives the array just built, or null when the input was empty.
         this.updates[(prefix + "connectionServerState")] = this.vlsi.ConnectionServerState;
      }

   }

    /// <summary>
    /// Each call gives an unrelated helper with its own new object and map.
    /// </summary>
    public ADDomainHealthConnectionServerConnectionDataHelper getADDomainHealthConnectionServerConnectionDataHelper() {
        return new ADDomainHealthConnectionServerConnectionDataHelper();
    }

    public ADDomainHealthInfoHelper getADDomainHealthInfoHelper() {
        return new ADDomainHealthInfoHelper();
    }

    //This section defines methods that operate on ADDomainHealthDO object.
    //CHECKSTYLE:SWITCH:OFF
    public ADDomainHealthInfo[] ADDomainHealth_List(Services service) {
        // Passes straight through to the given Services; nothing is cached here.
        return service.ADDomainHealth.ADDomainHealth_List();
    }
    //CHECKSTYLE:SWITCH:ON

    public ManagedObjectReference getMob() {
        // Builds a new reference on each call, with Type and Value set to the same name.
        return new ManagedObjectReference{Type="ADDomainHealth",Value="ADDomainHealth"};
    }
 }
}

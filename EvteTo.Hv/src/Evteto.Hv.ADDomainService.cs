/*
 * Wraps a domain data object in a helper whose setters write each field and record the new value
 * in a change map, keyed by prefix plus field name. ADDomain_List hands the call to the ADDomain
 * member of the given Services, and getMob builds a reference naming that type.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
 public class ADDomainService {
   /**
   * Data wrapper class helper.
   */
   public class ADDomainInfoHelper {
      private ADDomainInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADDomainInfoHelper() : this(create(), null, null) {
      }
      public ADDomainInfoHelper(ADDomainInfo vlsi) : this(vlsi, null, null) {
      }
      /// <summary>
      /// A null prefix becomes empty and a null map a new one; a given map is shared by reference.
      /// </summary>
      public ADDomainInfoHelper(ADDomainInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      public static ADDomainInfo create() {
         ADDomainInfo vlsi = new ADDomainInfo();
         return vlsi;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADDomainInfo getDataObject() {
         return vlsi;
      }

      // The 'id' interrogator.
      public ADDomainId getId() {
         return this.vlsi.Id;
      }

      // The 'id' mutator.
      public void setId(ADDomainId value) {
         this.vlsi.Id = value;
         // With no prefix the key is plain "id"; setting the same field twice leaves only the
         // later value in the map.
         this.updates[(prefix + "id")] = this.vlsi.Id;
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

      // The 'netBiosName' interrogator.
      public string getNetBiosName() {
         return this.vlsi.NetBiosName;
      }

      // The 'netBiosName' mutator.
      public void setNetBiosName(string value) {
         this.vlsi.NetBiosName = value;
         this.updates[(prefix + "netBiosName")] = this.vlsi.NetBiosName;
      }

   }

    /// <summary>
    /// Each call returns a new helper over a new, empty object with its own map.
    /// </summary>
    public ADDomainInfoHelper getADDomainInfoHelper() {
        return new ADDomainInfoHelper();
    }

    //This section defines methods that operate on ADDomainDO object.
    //CHECKSTYLE:SWITCH:OFF
    public ADDomainInfo[] ADDomain_List(Services service) {
        // Forwards the call unchanged and returns the service's array as is.
        return service.ADDomain.ADDomain_List();
    }
    //CHECKSTYLE:SWITCH:ON

    public ManagedObjectReference getMob() {
        return new ManagedObjectReference{Type="ADDomain",Value="ADDomain"};
    }
 }
}

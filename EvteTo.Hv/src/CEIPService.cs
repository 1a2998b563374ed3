/*
 * Reads and updates CEIP settings through the Services object using a change-tracking helper. read
 * wraps the fetched CEIPInfo in a CEIPInfoHelper whose setters both change the object and record
 * each change under its field name in the helper's updates dictionary. update turns that
 * dictionary into MapEntry values with ClientUtils.getUpdates and sends them with CEIP_Update, so
 * only fields set through the helper are included. The login-type spec has a helper of the same
 * shape, but CEIP_SetLoginType takes the raw spec, which getDataObject supplies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvteTo.Hv;


namespace EvteTo.Hv {
  /**
   * CEIP service is associated with a singleton instance of
   * CEIPManager. This ManagedObject type provides an interface
   * to read and update CEIP settings for View services.
   *
   **/
  public class CEIPService {
    public CEIPInfoHelper getCEIPInfoHelper() {
      return new CEIPInfoHelper();
    }
    /// <summary>
    /// Every setter writes the new value both to the wrapped object and to updates, so the object
    /// and the pending change list stay in step.
    /// </summary>
    public class CEIPInfoHelper {
      private CEIPInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public CEIPInfoHelper() : this(create(), null, null) {}
      public CEIPInfoHelper(CEIPInfo vlsi) : this(vlsi, null, null) {}
      /// <summary>
      /// These option strings are instance fields; the setters take any string and do not check the
      /// value against them.
      /// </summary>
      public readonly string COMPANY_SIZE_SIZE_1_100 = "SIZE_1_100";
      public readonly string COMPANY_SIZE_SIZE_101_500 = "SIZE_101_500";
      public readonly string COMPANY_SIZE_SIZE_501_1000 = "SIZE_501_1000";
      public readonly string COMPANY_SIZE_SIZE_1001_5000 = "SIZE_1001_5000";
      public readonly string COMPANY_SIZE_SIZE_5001_10000 = "SIZE_5001_10000";
      public readonly string COMPANY_SIZE_SIZE_10001 = "SIZE_10001";
      public readonly string GEOLOCATION_AFRICA = "AFRICA";
      public readonly string GEOLOCATION_AMERICA_NORTH = "AMERICA_NORTH";
      public readonly string GEOLOCATION_AMERICA_SOUTH_CENTRAL = "AMERICA_SOUTH_CENTRAL";
      public readonly string GEOLOCATION_ASIA_PACIFIC = "ASIA_PACIFIC";
      public readonly string GEOLOCATION_AUSTRALIA = "AUSTRALIA";
      public readonly string GEOLOCATION_EUROPE = "EUROPE";
      public readonly string GEOLOCATION_MIDDLE_EAST = "MIDDLE_EAST";
      public readonly string VERTICAL_AGRICULTURE = "AGRICULTURE";
      public readonly string VERTICAL_BANKING_FINANCE = "BANKING_FINANCE";
      public readonly string VERTICAL_BUSINESS_SERVICES = "BUSINESS_SERVICES";
      public readonly string VERTICAL_COMMUNICATIONS = "COMMUNICATIONS";
      public readonly string VERTICAL_CONSTRUCTION = "CONSTRUCTION";
      public readonly string VERTICAL_EDUCATION = "EDUCATION";
      public readonly string VERTICAL_ENERGY_MINING = "ENERGY_MINING";
      public readonly string VERTICAL_GOV_FEDERAL_NATIONAL = "GOV_FEDERAL_NATIONAL";
      public readonly string VERTICAL_GOV_STATE_LOCAL = "GOV_STATE_LOCAL";
      public readonly string VERTICAL_HEALTH_CARE = "HEALTH_CARE";
      public readonly string VERTICAL_HIGH_TECH = "HIGH_TECH";
      public readonly string VERTICAL_LIFE_SCIENCES = "LIFE_SCIENCES";
      public readonly string VERTICAL_MANUFACTURE_DISCRETE = "MANUFACTURE_DISCRETE";
      public readonly string VERTICAL_MANUFACTURE_PROCESS = "MANUFACTURE_PROCESS";
      public readonly string VERTICAL_MEDIA_ENTERTAINMENT = "MEDIA_ENTERTAINMENT";
      public readonly string VERTICAL_OTHER = "OTHER";
      public readonly string VERTICAL_PHARMACEUTICAL = "PHARMACEUTICAL";
      public readonly string VERTICAL_RETAIL_WHOLESALE = "RETAIL_WHOLESALE";
      public readonly string VERTICAL_SERVICES = "SERVICES";
      public readonly string VERTICAL_TRANSPORTATION = "TRANSPORTATION";
      public readonly string VERTICAL_UTILITIES = "UTILITIES";
      /// <summary>
      /// A null prefix becomes "", so setEnabled records the key "enabled"; a prefix of "x." would
      /// record "x.enabled" instead.
      /// </summary>
      public CEIPInfoHelper(CEIPInfo vlsi, string prefix, IDictionary<string, object> updates) {
        this.vlsi = vlsi;
        this.prefix = (prefix == null) ? "" : prefix;
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
       public static CEIPInfo create() {
         CEIPInfo newObj = new CEIPInfo();
         return newObj;
       }
      /// <summary>
      /// Replacing the dictionary discards any changes already recorded in the old one, as far as
      /// update is concerned.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public CEIPInfo getDataObject() { return vlsi; }
      /// <summary>
      /// An unset Enabled value reads as false, because true.Equals is true only when the stored
      /// value is true.
      /// </summary>
      public bool getEnabled() { return true.Equals(vlsi.Enabled); }
      public void setEnabled(bool value) {
        vlsi.Enabled = value;
        // Calling a setter twice with the same field overwrites the single key, so only the last
        // value is sent; for example, setEnabled(true) then setEnabled(false) leaves "enabled"
        // mapped to false.
        updates[prefix + "enabled"] = vlsi.Enabled;
      }
      public string getCompanySize() { return vlsi.CompanySize; }
      public void setCompanySize(string value) {
        vlsi.CompanySize = value;
        updates[prefix + "companySize"] = vlsi.CompanySize;
      }
      public string getGeolocation() { return vlsi.Geolocation; }
      public void setGeolocation(string value) {
        vlsi.Geolocation = value;
        updates[prefix + "geolocation"] = vlsi.Geolocation;
      }
      public string getVertical() { return vlsi.Vertical; }
      public void setVertical(string value) {
        vlsi.Vertical = value;
        updates[prefix + "vertical"] = vlsi.Vertical;
      }
    }
    public CEIPLoginTypeSpecHelper getCEIPLoginTypeSpecHelper() {
      return new CEIPLoginTypeSpecHelper();
    }
    public class CEIPLoginTypeSpecHelper {
      private CEIPLoginTypeSpec vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public CEIPLoginTypeSpecHelper() : this(create(), null, null) {}
      public CEIPLoginTypeSpecHelper(CEIPLoginTypeSpec vlsi) : this(vlsi, null, null) {}
      /// <summary>
      /// Instance fields holding the accepted type strings; setType stores any string without
      /// checking it against them.
      /// </summary>
      public readonly string TYPE_LEO = "leo";
      public readonly string TYPE_JMP = "jmp";
      public CEIPLoginTypeSpecHelper(CEIPLoginTypeSpec vlsi, string prefix, IDictionary<string, object> updates) {
        this.vlsi = vlsi;
        this.prefix = (prefix == null) ? "" : prefix;
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
       public static CEIPLoginTypeSpec create() {
         CEIPLoginTypeSpec newObj = new CEIPLoginTypeSpec();
         return newObj;
       }
      public void setUpdates(IDictionary<string, object> updates) {
        this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public CEIPLoginTypeSpec getDataObject() { return vlsi; }
      public string getType() { return vlsi.Type; }
      /// <summary>
      /// Records the change under "type", but nothing in this class sends this helper's updates;
      /// the spec is used through getDataObject instead.
      /// </summary>
      public void setType(string value) {
        vlsi.Type = value;
        updates[prefix + "type"] = vlsi.Type;
      }
    }
    /// <summary>
    /// Read CEIP Settings
    /// </summary>
    public CEIPInfoHelper read(Services service) {
      // A null result from the service returns null here, so callers must check for it before
      // calling setters.
      CEIPInfo obj = CEIP_Get(service);
      if (obj == null) { return null; }
      // The new helper has prefix "" and an empty dictionary, so it records only changes made
      // after read.
      return new CEIPInfoHelper(obj);
    }
    /// <summary>
    /// Update/modify CEIP Settings
    /// </summary>
    public void update(Services service, CEIPInfoHelper client) {
      // When no setter has run, no update call is made at all; a null client throws on this line.
      if (client.updates.Count != 0) {
        // The updates dictionary is not cleared after sending, so calling update again with the
        // same helper sends the same entries again.
        MapEntry[] updates = ClientUtils.getUpdates(client.updates);
        CEIP_Update(service, updates);
      }
    }
    public CEIPInfo CEIP_Get(Services service) {
      return service.CEIP.CEIP_Get();
    }
    /// <summary>
    /// Sends whatever entries it is given directly; update is the path that builds them from a
    /// helper.
    /// </summary>
    public void CEIP_Update(Services service, EvteTo.Hv.MapEntry[] updates) {
      service.CEIP.CEIP_Update(updates);
    }
    public void CEIP_SetLoginType(Services service, CEIPLoginTypeSpec type ) {
      service.CEIP.CEIP_SetLoginType(type);
    }
    /// <summary>
    /// Each call returns a new reference whose Type and Value are both the fixed name.
    /// </summary>
    public EvteTo.Hv.ManagedObjectReference getMob() {
      EvteTo.Hv.ManagedObjectReference mob = new EvteTo.Hv.ManagedObjectReference();
      mob.Type = "CEIP";
      mob.Value = "CEIP";
      return mob;
    }
  }
}

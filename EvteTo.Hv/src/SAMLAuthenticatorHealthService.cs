using System.Collections.Generic;
using System.Xml.Serialization;
using EvteTo.Hv;

namespace EvteTo.Hv {
/// <summary>
/// This service only reads health; there are no create, update or delete calls here.
/// </summary>
public class SAMLAuthenticatorHealthService {

   public SAMLAuthenticatorHealthDataHelper getSAMLAuthenticatorHealthDataHelper() {
      return new SAMLAuthenticatorHealthDataHelper();
   }

   public SAMLAuthenticatorHealthConnectionServerConnectionDataHelper getSAMLAuthenticatorHealthConnectionServerConnectionDataHelper() {
      return new SAMLAuthenticatorHealthConnectionServerConnectionDataHelper();
   }

   public SAMLAuthenticatorHealthInfoHelper getSAMLAuthenticatorHealthInfoHelper() {
      return new SAMLAuthenticatorHealthInfoHelper();
   }

   public SAMLAuthenticatorHealthInfo SAMLAuthenticatorHealth_Get(Services service, SAMLAuthenticatorId id) {
      return service.SAMLAuthenticatorHealth.SAMLAuthenticatorHealth_Get(id);
   }

   public SAMLAuthenticatorHealthInfo[] SAMLAuthenticatorHealth_List(Services service) {
      return service.SAMLAuthenticatorHealth.SAMLAuthenticatorHealth_List();
   }

   /// <summary>
   /// Type and value are the same fixed text and name the service, not a single authenticator.
   /// </summary>
   public ManagedObjectReference getMob() {
      ManagedObjectReference mor = new ManagedObjectReference();
      mor.Type = "SAMLAuthenticatorHealth";
      mor.Value = "SAMLAuthenticatorHealth";
      return mor;
   }

   /**
    * <p>SAML authenticator health data: its label and metadata URL.</p>
    */
   public class SAMLAuthenticatorHealthDataHelper {
      private SAMLAuthenticatorHealthData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthDataHelper object from a null
       * SAMLAuthenticatorHealth.SAMLAuthenticatorHealthData object.</p>
       */
      public SAMLAuthenticatorHealthDataHelper() : this(create(), null, null) {
      }
      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthDataHelper object from a populated
       * SAMLAuthenticatorHealth.SAMLAuthenticatorHealthData object.</p>
       */
      public SAMLAuthenticatorHealthDataHelper(SAMLAuthenticatorHealthData vlsi) : this(vlsi, null, null) {
      }

      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthDataHelper from a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthData object, with updates tracked
       * in the provided map, and using the specified prefix for map keys.</p>
       */
      public SAMLAuthenticatorHealthDataHelper(SAMLAuthenticatorHealthData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         // A map passed in is shared, so a parent helper and this one write to one change record.
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Create a initial SAMLAuthenticatorHealth.SAMLAuthenticatorHealthData from inline properties.</p>
       */
      public static SAMLAuthenticatorHealthData create() {
         SAMLAuthenticatorHealthData vlsi = new SAMLAuthenticatorHealthData();
         return vlsi;
      }

      /**
       * <p>Sets the updates record for this object.</p>
       */
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Returns the underlying VLSI object for this helper.</p>
       */
      public SAMLAuthenticatorHealthData getDataObject() {
         return vlsi;
      }

   /**
    * <p>Returns the Label value.</p>
    */
      public string getLabel() {
         return vlsi.Label;
      }

   /**
    * <p>Sets the Label value.</p>
    */
      public void setLabel(string value) {
         vlsi.Label = value;
         // The key becomes "data.label" when this helper is reached through
         // SAMLAuthenticatorHealthInfoHelper.getDataHelper.
         updates[prefix + "label"] = vlsi.Label;
      }

   /**
    * <p>Returns the MetadataURL value.</p>
    */
      public string getMetadataURL() {
         return vlsi.MetadataURL;
      }

   /**
    * <p>Sets the MetadataURL value.</p>
    */
      public void setMetadataURL(string value) {
         vlsi.MetadataURL = value;
         updates[prefix + "metadataURL"] = vlsi.MetadataURL;
      }
   }

   /**
    * <p>The SAML authenticator health information of a connection server.</p>
    */
   public class SAMLAuthenticatorHealthConnectionServerConnectionDataHelper {
      private SAMLAuthenticatorHealthConnectionServerConnectionData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      private CertificateHealthDataHelper wrappedCertificateHealth = null;
      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionDataHelper object from a null
       * SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionData object.</p>
       */
      public SAMLAuthenticatorHealthConnectionServerConnectionDataHelper() : this(create(), null, null) {
      }
      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionDataHelper object from a populated
       * SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionData object.</p>
       */
      public SAMLAuthenticatorHealthConnectionServerConnectionDataHelper(SAMLAuthenticatorHealthConnectionServerConnectionData vlsi) : this(vlsi, null, null) {
      }

      /**
       * <p>The status is good.</p>
       */
      public readonly string STATUS_OK = "OK";
      /**
       * <p>An error occurs when accessing the metadata server.</p>
       */
      public readonly string STATUS_ERROR = "ERROR";

      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionDataHelper from a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionData object, with updates tracked
       * in the provided map, and using the specified prefix for map keys.</p>
       */
      public SAMLAuthenticatorHealthConnectionServerConnectionDataHelper(SAMLAuthenticatorHealthConnectionServerConnectionData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Create a initial SAMLAuthenticatorHealth.SAMLAuthenticatorHealthConnectionServerConnectionData from inline properties.</p>
       */
      public static SAMLAuthenticatorHealthConnectionServerConnectionData create() {
         SAMLAuthenticatorHealthConnectionServerConnectionData vlsi = new SAMLAuthenticatorHealthConnectionServerConnectionData();
         return vlsi;
      }

      /**
       * <p>Sets the updates record for this object.</p>
       */
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Returns the underlying VLSI object for this helper.</p>
       */
      public SAMLAuthenticatorHealthConnectionServerConnectionData getDataObject() {
         return vlsi;
      }

   /**
    * <p>Returns the Id value.</p>
    */
      public ConnectionServerId getId() {
         return vlsi.Id;
      }

   /**
    * <p>Sets the Id value.</p>
    */
      public void setId(ConnectionServerId value) {
         vlsi.Id = value;
         // Each setter records the current field value under its lower-camel name plus the prefix,
         // for example "id".
         updates[prefix + "id"] = vlsi.Id;
      }

   /**
    * <p>Returns the Name value.</p>
    */
      public string getName() {
         return vlsi.Name;
      }

   /**
    * <p>Sets the Name value.</p>
    */
      public void setName(string value) {
         vlsi.Name = value;
         updates[prefix + "name"] = vlsi.Name;
      }

   /**
    * <p>Returns the Status value.</p>
    */
      public string getStatus() {
         return vlsi.Status;
      }

   /**
    * <p>Sets the Status value.</p>
    */
      public void setStatus(string value) {
         vlsi.Status = value;
         updates[prefix + "status"] = vlsi.Status;
      }

   /**
    * <p>Returns the ErrorMessage value.</p>
    */
      public string getErrorMessage() {
         return vlsi.ErrorMessage;
      }

   /**
    * <p>Sets the ErrorMessage value.</p>
    */
      public void setErrorMessage(string value) {
         vlsi.ErrorMessage = value;
         updates[prefix + "errorMessage"] = vlsi.ErrorMessage;
      }

   /**
    * <p>Returns the ThumbprintAccepted value.</p>
    */
      public bool? getThumbprintAccepted() {
         // The value can be null, which is neither accepted nor refused.
         return vlsi.ThumbprintAccepted;
      }

   /**
    * <p>Sets the ThumbprintAccepted value.</p>
    */
      public void setThumbprintAccepted(bool? value) {
         vlsi.ThumbprintAccepted = value;
         updates[prefix + "thumbprintAccepted"] = vlsi.ThumbprintAccepted;
         // Only an explicit false adds an empty certificate-health object, and only when none
         // exists; null and true leave it as it is. The extra object is also recorded under
         // "certificateHealth" in the change map.
         if (value == false && vlsi.CertificateHealth == null) {
            setCertificateHealth(CertificateHealthDataHelper.create());
         }
      }

      /**
       * <p>Gets the SAMLAuthenticatorHealth.CertificateHealthDataHelper typed SAMLAuthenticatorHealth.CertificateHealthData object. The object
       * is constructed on demand.</p>
       */
      public CertificateHealthDataHelper getCertificateHealthHelper() {
         // Until a certificate-health object exists, for example after thumbprintAccepted is set
         // to false, this returns null.
         if (vlsi.CertificateHealth == null) { return null; }
         if (wrappedCertificateHealth == null) {
             // The helper is cached and writes keys such as "certificateHealth.x" into the shared
             // map.
             wrappedCertificateHealth = new CertificateHealthDataHelper(vlsi.CertificateHealth, prefix + "certificateHealth" + ".", updates);
         }
         return wrappedCertificateHealth;
      }

      /**
       * <p>Sets the SAMLAuthenticatorHealth.CertificateHealthData object and records it in the updates
       * record.</p>
       */
      public void setCertificateHealth(CertificateHealthData value) {
         vlsi.CertificateHealth = value;
         wrappedCertificateHealth = null;
         updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
      }

      /**
       * <p>Sets the SAMLAuthenticatorHealth.CertificateHealthDataHelper object. Changes made through the helper
       * are recorded in the same updates record.</p>
       */
      public void setCertificateHealthHelper(CertificateHealthDataHelper value) {
         // A null helper throws here before any field is changed.
         vlsi.CertificateHealth = value.getDataObject();
         updates[prefix + "certificateHealth"] = vlsi.CertificateHealth;
         wrappedCertificateHealth = new CertificateHealthDataHelper(
            vlsi.CertificateHealth, prefix + "certificateHealth" + ".", updates);
         // A new helper over the object is cached under "certificateHealth." on this change map.
         wrappedCertificateHealth.setUpdates(updates);
      }
   }

   /**
    * <p>A <i>view</i> object.</p>
    */
   public class SAMLAuthenticatorHealthInfoHelper {
      private SAMLAuthenticatorHealthInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      private SAMLAuthenticatorHealthDataHelper wrappedData = null;
      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfoHelper object from a null
       * SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfo object.</p>
       */
      public SAMLAuthenticatorHealthInfoHelper() : this(create(), null, null) {
      }
      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfoHelper object from a populated
       * SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfo object.</p>
       */
      public SAMLAuthenticatorHealthInfoHelper(SAMLAuthenticatorHealthInfo vlsi) : this(vlsi, null, null) {
      }

      /**
       * <p>Constructs a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfoHelper from a SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfo object, with updates tracked
       * in the provided map, and using the specified prefix for map keys.</p>
       */
      public SAMLAuthenticatorHealthInfoHelper(SAMLAuthenticatorHealthInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Create a initial SAMLAuthenticatorHealth.SAMLAuthenticatorHealthInfo from inline properties.</p>
       */
      public static SAMLAuthenticatorHealthInfo create() {
         SAMLAuthenticatorHealthInfo vlsi = new SAMLAuthenticatorHealthInfo();
         // Data is pre-filled so getDataHelper on a new object does not return null.
         vlsi.Data = SAMLAuthenticatorHealthDataHelper.create();
         return vlsi;
      }

      /**
       * <p>Sets the updates record for this object.</p>
       */
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Returns the underlying VLSI object for this helper.</p>
       */
      public SAMLAuthenticatorHealthInfo getDataObject() {
         return vlsi;
      }

   /**
    * <p>Returns the Id value.</p>
    */
      public SAMLAuthenticatorId getId() {
         return vlsi.Id;
      }

   /**
    * <p>Sets the Id value.</p>
    */
      public void setId(SAMLAuthenticatorId value) {
         vlsi.Id = value;
         updates[prefix + "id"] = vlsi.Id;
      }

   /**
    * <p>Gets the SAMLAuthenticatorHealth.SAMLAuthenticatorHealthDataHelper typed SAMLAuthenticatorHealth.SAMLAuthenticatorHealthData object. The object
    * is constructed on demand.</p>
    */
      public SAMLAuthenticatorHealthDataHelper getDataHelper() {
         if (vlsi.Data == null) { return null; }
         if (wrappedData == null) {
             // This is made once; a later setData drops the cached helper, so the next call wraps
             // the new data object.
             wrappedData = new SAMLAuthenticatorHealthDataHelper(vlsi.Data, prefix + "data" + ".", updates);
         }
         return wrappedData;
      }

      /**
       * <p>Sets the SAMLAuthenticatorHealth.SAMLAuthenticatorHealthData object and records it in the updates
       * record.</p>
       */
      public void setData(SAMLAuthenticatorHealthData value) {
         vlsi.Data = value;
         wrappedData = null;
         updates[prefix + "data"] = vlsi.Data;
      }

      /**
       * <p>Sets the SAMLAuthenticatorHealth.SAMLAuthenticatorHealthDataHelper object. Changes made through the helper
       * are recorded in the same updates record.</p>
       */
      public void setDataHelper(SAMLAuthenticatorHealthDataHelper value) {
         vlsi.Data = value.getDataObject();
         updates[prefix + "data"] = vlsi.Data;
         wrappedData = new SAMLAuthenticatorHealthDataHelper(vlsi.Data, prefix + "data" + ".", updates);
         // After this the cached helper writes into this object's change map under "data.".
         wrappedData.setUpdates(updates);
      }

      /**
       * <p>Returns a collection of the connection server data.</p>
       */
      public List<SAMLAuthenticatorHealthConnectionServerConnectionData> getConnectionServerData() {
         // A copy of the array is returned, and its elements are the same objects, so editing one
         // changes the stored data without recording anything in the change map.
         List<SAMLAuthenticatorHealthConnectionServerConnectionData> ownerList = new List<SAMLAuthenticatorHealthConnectionServerConnectionData>();
         if (vlsi.ConnectionServerData == null) { return ownerList; }
         foreach (var prop in vlsi.ConnectionServerData) {
            ownerList.Add(prop);
         }
         return ownerList;
      }

   /**
    * <p>Sets the list of the connection server data.</p>
    */
      public void setConnectionServerData(List<SAMLAuthenticatorHealthConnectionServerConnectionData> value) {
         // Null and empty lists are both stored as null, and null is what the change map records.
         if ( value == null || value.Count == 0) {
             vlsi.ConnectionServerData = null;
         } else {
            vlsi.ConnectionServerData = new SAMLAuthenticatorHealthConnectionServerConnectionData[value.Count]; 
            int index = 0;
            foreach (var prop in value) {
               vlsi.ConnectionServerData[index] = prop;
               index++;
            }
         }
         // The whole array is recorded under one key; edits to single entries are not tracked
         // separately.
         updates[prefix + "connectionServerData"] = vlsi.ConnectionServerData;
      }
   }
}
}

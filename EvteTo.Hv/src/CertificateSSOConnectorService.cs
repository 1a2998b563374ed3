using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Hv;


namespace EvteTo.Hv {
   /**
    * Service class definition for CertificateSSOConnector.
    */
   public class CertificateSSOConnectorService {
      /// <summary>
      /// Wraps a CertificateSSOConnectorData and records each setter call in the updates map, keyed
      /// by the field name with the prefix in front. Only fields that have been set appear in the
      /// map, so a later update sends just those fields and leaves the others unchanged on the
      /// server.
      /// </summary>
      public class CertificateSSOConnectorDataHelper {
         public static readonly bool DEFAULT_ENABLED = true;
         private EvteTo.Hv.CertificateSSOConnectorData vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// A new helper starts from create(), so Enabled is already true. The updates map stays
         /// empty, because create() writes the object directly and does not go through a setter.
         /// </summary>
         public CertificateSSOConnectorDataHelper() : this(create(), null, null) {
         }

         public CertificateSSOConnectorDataHelper(EvteTo.Hv.CertificateSSOConnectorData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// A null prefix becomes "", and a null map becomes a new empty dictionary. A parent
         /// helper passes its own map and a prefix such as "data." here, so changes made through
         /// this helper show up in the parent's map. For example, setDescription then records the
         /// key "data.description".
         /// </summary>
         public CertificateSSOConnectorDataHelper(EvteTo.Hv.CertificateSSOConnectorData vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Enabled is filled in up front, so a connector built from a fresh object is enabled
         /// unless setEnabled(false) is called.
         /// </summary>
         public static EvteTo.Hv.CertificateSSOConnectorData create() {
            var vlsi = new  EvteTo.Hv.CertificateSSOConnectorData {
               Enabled = DEFAULT_ENABLED, 
            };
            return vlsi;
         }

         /// <summary>
         /// Replaces the map that later setters write into. Entries already recorded in the old map
         /// are not copied over.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Returns the wrapped object itself, so edits made on it directly bypass the updates map.
         /// </summary>
         public EvteTo.Hv.CertificateSSOConnectorData getDataObject() {
            return vlsi;
         }

         /**
          * A container that represents the name of the certificate SSO connector as it appears in the View administration console.
The maximum length is 255 characters.
          */
         public System.String getDisplayName() {
            return vlsi.DisplayName;
         }

         public void setDisplayName(System.String value) {
            vlsi.DisplayName = value;
            // The key is the prefix plus the field name as used by the server. Setting the same
            // field twice overwrites the entry, so only the last value is sent.
            updates[prefix + "displayName"] = vlsi.DisplayName;
         }

         /**
          * A container that represents a description of the certificate SSO connector as it appears in the View administration console.
The maximum length is 1024 characters.
          */
         public System.String getDescription() {
            return vlsi.Description;
         }

         public void setDescription(System.String value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
         }

         /**
          * Whether the certificate SSO connector is enabled.
          */
         public System.Boolean getEnabled() {
            return vlsi.Enabled;
         }

         public void setEnabled(System.Boolean value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }

         /**
          * A container that identifies a certificate SSO enrollment server that is an available endpoint for the subject certificate SSO connector in a High Availability setup.
          */
         public EvteTo.Hv.CertificateSSOEnrollmentServerId getPrimaryEnrollmentServer() {
            return vlsi.PrimaryEnrollmentServer;
         }

         public void setPrimaryEnrollmentServer(EvteTo.Hv.CertificateSSOEnrollmentServerId value) {
            vlsi.PrimaryEnrollmentServer = value;
            updates[prefix + "primaryEnrollmentServer"] = vlsi.PrimaryEnrollmentServer;
         }

         /**
          * A container that identifies a certificate SSO enrollment server that is an available endpoint for the subject certificate SSO connector in a High Availability setup, and is different from the primaryEnrollmentServer value.
          */
         public EvteTo.Hv.CertificateSSOEnrollmentServerId getSecondaryEnrollmentServer() {
            return vlsi.SecondaryEnrollmentServer;
         }

         public void setSecondaryEnrollmentServer(EvteTo.Hv.CertificateSSOEnrollmentServerId value) {
            vlsi.SecondaryEnrollmentServer = value;
            updates[prefix + "secondaryEnrollmentServer"] = vlsi.SecondaryEnrollmentServer;
         }

         /**
          * A container that identifies the Microsoft Active Directory domain that is associated with the certificate SSO connector.
          */
         public EvteTo.Hv.ADDomainId getDomain() {
            return vlsi.Domain;
         }

         /**
          * A String containing certificate template name.
          */
         public System.String getTemplateName() {
            return vlsi.TemplateName;
         }

         public void setTemplateName(System.String value) {
            vlsi.TemplateName = value;
            updates[prefix + "templateName"] = vlsi.TemplateName;
         }

         /**
          * A set containing names of the certificate servers or server farms.
          */
         public System.Collections.Generic.HashSet<System.String> getCertificateServerNames() {
            // Returns a new set on every call. Adding to or removing from it does not change the
            // wrapped object; pass the set to setCertificateServerNames to apply it. A null array
            // gives an empty set.
            var arrayOut = new System.Collections.Generic.HashSet<System.String>();
            if (vlsi.CertificateServerNames == null) {
               return arrayOut;
            }
            foreach (var entry in vlsi.CertificateServerNames) {
               arrayOut.Add(entry);
            }
            return arrayOut;
         }

         public void setCertificateServerNames(System.Collections.Generic.HashSet<System.String> value) {
            // An empty or null set is stored as null, not as an empty array. The update therefore
            // records null for this field in either case, and reading it back gives an empty set.
            if ((value == null) || (value.Count == 0)) {
               vlsi.CertificateServerNames = null;
            } else {
               // The array takes the set's order, which HashSet does not define.
               vlsi.CertificateServerNames = new System.String[value.Count];
               var i = 0;
               foreach (var entry in value) {
                  vlsi.CertificateServerNames[i] = entry;
                  i++;
               }
            }
            updates[prefix + "certificateServerNames"] = vlsi.CertificateServerNames;
         }
      }

      /// <summary>
      /// Wraps the spec passed to connector creation. Its data section is reached through a child
      /// helper that shares this helper's updates map under the "data." prefix.
      /// </summary>
      public class CertificateSSOConnectorSpecHelper {
         private EvteTo.Hv.CertificateSSOConnectorSpec vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Built on the first call to getDataHelper and reused after that, so every caller edits
         /// the same child and records into the same map.
         /// </summary>
         private CertificateSSOConnectorDataHelper wrappedData = null;
         public CertificateSSOConnectorSpecHelper() : this(create(), null, null) {
         }

         public CertificateSSOConnectorSpecHelper(EvteTo.Hv.CertificateSSOConnectorSpec vlsi) : this(vlsi, null, null) {
         }

         public CertificateSSOConnectorSpecHelper(EvteTo.Hv.CertificateSSOConnectorSpec vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOConnectorSpec create() {
            // Data is filled in with a fresh connector data object, so getDataHelper on a new spec
            // never returns null and Enabled starts out true.
            var vlsi = new  EvteTo.Hv.CertificateSSOConnectorSpec {
               Data = CertificateSSOConnectorDataHelper.create(),
            };
            return vlsi;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOConnectorSpec getDataObject() {
            return vlsi;
         }

         /**
          * Data for the certificate SSO connector.
          */
         public CertificateSSOConnectorDataHelper getDataHelper() {
            // Returns null, not an empty helper, when the data has been set to null.
            if (vlsi.Data == null) {
               return null;
            }
            // The cached child is rebuilt when it no longer wraps the spec's current data object,
            // for example after setData.
            if (wrappedData == null || wrappedData.getDataObject() != vlsi.Data) {
               wrappedData = new CertificateSSOConnectorDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         public void setData(EvteTo.Hv.CertificateSSOConnectorData value) {
            vlsi.Data = value;
            wrappedData = null;
            // Records the whole data object under "data" in addition to any "data.*" keys already
            // recorded.
            updates[prefix + "data"] = vlsi.Data;
         }

         /// <summary>
         /// The value must not be null, because its data object is read straight away.
         /// </summary>
         public void setDataHelper(CertificateSSOConnectorDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            // A new helper over the object is cached under "data." on this map; the given helper
            // keeps its own map.
            wrappedData = new CertificateSSOConnectorDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
      }

      /// <summary>
      /// Wraps a connector as read back from the server, together with its id. It is the object
      /// passed to update(), which sends whatever this helper and its data child have recorded.
      /// </summary>
      public class CertificateSSOConnectorInfoHelper {
         private EvteTo.Hv.CertificateSSOConnectorInfo vlsi;
         private String prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private CertificateSSOConnectorDataHelper wrappedData = null;
         public CertificateSSOConnectorInfoHelper() : this(create(), null, null) {
         }

         public CertificateSSOConnectorInfoHelper(EvteTo.Hv.CertificateSSOConnectorInfo vlsi) : this(vlsi, null, null) {
         }

         public CertificateSSOConnectorInfoHelper(EvteTo.Hv.CertificateSSOConnectorInfo vlsi, String prefix, System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static EvteTo.Hv.CertificateSSOConnectorInfo create() {
            var vlsi = new  EvteTo.Hv.CertificateSSOConnectorInfo {
               Data = CertificateSSOConnectorDataHelper.create(),
            };
            return vlsi;
         }

         /// <summary>
         /// Starts from a fresh default object with the given id, so that changes can be recorded
         /// and sent for an existing connector without reading it first. The id cannot be changed
         /// after this, because there is no setter for it.
         /// </summary>
         public CertificateSSOConnectorInfoHelper(EvteTo.Hv.CertificateSSOConnectorId id) : this() {
            vlsi.Id = id;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public EvteTo.Hv.CertificateSSOConnectorInfo getDataObject() {
            return vlsi;
         }

         /**
          * An identifier that uniquely identifies the certificate SSO connector to be updated.
          */
         public EvteTo.Hv.CertificateSSOConnectorId getId() {
            return vlsi.Id;
         }

         /**
          * Data for the certificate SSO connector.
          */
         public CertificateSSOConnectorDataHelper getDataHelper() {
            // Returns null when the data is null. A helper wrapped around a server result whose
            // data is missing therefore has no child to edit.
            if (vlsi.Data == null) {
               return null;
            }
            // The child writes into this helper's map, so its changes are included when this
            // helper is passed to update(). It is rebuilt when it no longer wraps the current data
            // object, for example after setData.
            if (wrappedData == null || wrappedData.getDataObject() != vlsi.Data) {
               wrappedData = new CertificateSSOConnectorDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         public void setData(EvteTo.Hv.CertificateSSOConnectorData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         /// <summary>
         /// The value must not be null. A new helper over its object is cached under "data." on
         /// this helper's map.
         /// </summary>
         public void setDataHelper(CertificateSSOConnectorDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new CertificateSSOConnectorDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
      }

      /**
       * Data helper factory method for CertificateSSOConnector.
       *
       */
      public CertificateSSOConnectorDataHelper getCertificateSSOConnectorDataHelper() {
         return new CertificateSSOConnectorDataHelper();
      }

      /**
       * Spec helper factory method for CertificateSSOConnector.
       *
       */
      public CertificateSSOConnectorSpecHelper getCertificateSSOConnectorSpecHelper() {
         return new CertificateSSOConnectorSpecHelper();
      }

      /**
       * Info helper factory method for CertificateSSOConnector.
       *
       */
      public CertificateSSOConnectorInfoHelper getCertificateSSOConnectorInfoHelper() {
         return new CertificateSSOConnectorInfoHelper();
      }

      /**
       * Read the contents of the CertificateSSOConnector service.
       */
      public CertificateSSOConnectorInfoHelper read(Services service, CertificateSSOConnectorId entityId) {
         var dataObj = CertificateSSOConnector_Get(service, entityId);
         return (dataObj == null) ? null : new CertificateSSOConnectorInfoHelper(dataObj);
      }

      /**
       * Commit changes made to the CertificateSSOConnectorInfoHelper to the CertificateSSOConnector service.
       * <p>
       * The changes implicitly accumulated throughout the CertificateSSOConnectorInfoHelper object lifecycle
       * are pushed to the server. When a CertificateSSOConnectorInfoHelper object is initially created, it records no changes.
       *
       */
      public void update(Services service, CertificateSSOConnectorInfoHelper client) {
         // With no recorded changes, no call is made. The map is not cleared afterwards, so
         // calling update again sends the same changes again.
         if (client.updates.Count != 0) {
            // Converts the flat key-to-value map into the MapEntry array the update call expects.
            var mapArray = ClientUtils.getUpdates(client.updates);
            // The id comes from the wrapped object. A helper built without an id sends a null id.
            CertificateSSOConnector_Update(service, client.getDataObject().Id, mapArray);
         }
      }

      /// <summary>
      /// Thin pass-throughs to the service proxy. Errors from the remote call are passed on
      /// unchanged.
      /// </summary>
      public EvteTo.Hv.CertificateSSOConnectorId CertificateSSOConnector_Create(Services service, CertificateSSOConnectorSpec spec) {
         return service.CertificateSSOConnector.CertificateSSOConnector_Create(spec);
      }

      public EvteTo.Hv.CertificateSSOConnectorInfo CertificateSSOConnector_Get(Services service, CertificateSSOConnectorId id) {
         return service.CertificateSSOConnector.CertificateSSOConnector_Get(id);
      }

      public void CertificateSSOConnector_Update(Services service, CertificateSSOConnectorId id, MapEntry[] updates) {
         service.CertificateSSOConnector.CertificateSSOConnector_Update(id, updates);
      }

      public void CertificateSSOConnector_Delete(Services service, CertificateSSOConnectorId id) {
         service.CertificateSSOConnector.CertificateSSOConnector_Delete(id);
      }

      public EvteTo.Hv.CertificateSSOConnectorInfo[] CertificateSSOConnector_List(Services service) {
         return service.CertificateSSOConnector.CertificateSSOConnector_List();
      }

      public ManagedObjectReference getMob() {
         // Type and Value are both the service name. The value identifies the service as a whole,
         // not a single connector.
         return new ManagedObjectReference {Type="CertificateSSOConnector", Value="CertificateSSOConnector"};
      }
   }
}

/*
 * Wraps a license resource as an editable view. Incoming LicenseType schema objects are copied
 * into nullable fields, and GetSchemaObject rebuilds a fresh LicenseType from the current property
 * values. UpdateViewData fetches the resource by its href and repopulates this same instance.
 * UpdateServerData sends the current values with an HTTP PUT and returns a separate License built
 * from the server's reply. Optional schema values travel with a paired Specified flag while the
 * view uses null for the absent case, and the two conversion methods translate between these forms
 * in opposite directions.
 */
using System;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        /// <summary>
        /// The schema-based constructor fills the fields right away, the href constructor defers
        /// loading to UpdateViewData, and the parameterless one leaves everything at defaults for
        /// JSON deserialization.
        /// </summary>
        public class License : Resource {
                
                /// <summary>
                /// Copied from the schema object on every populate, even when the schema value is
                /// null, because SerialNumber has no Specified flag.
                /// </summary>
                private string _serialNumber;
                /// <summary>
                /// Null means the count was not specified, and the other nullable fields below
                /// follow the same rule; each maps to a Specified flag in LicenseType.
                /// </summary>
                private int? _licensedVMCount;
                private DateTime? _expirationDate;
                private bool? _validSerial;
                private bool? _expired;
                private bool? _persisted;
                private bool? _publishingToRemoteSitesFeature;
                private bool? _subscribingToRemoteSitesFeature;
                /// <summary>
                /// Nested view built from the schema's LicenseMetricsInfo; GetSchemaObject writes
                /// it back only when it is non-null.
                /// </summary>
                private LicenseMetricsInfo _licenseMetricsInfo;

                /// <summary>
                /// Used when a schema object is already at hand, such as the PUT reply in
                /// UpdateServerData; fields are filled right after the base constructor runs.
                /// </summary>
                internal License(LicenseType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                /// <summary>
                /// Stores only the href; no license fields are loaded until UpdateViewData is
                /// called.
                /// </summary>
                public License(string href, CloudClient client) : base(href, client) {
                }

                //constructor for JSON deserialization
                public License() {
                }

                /// <summary>
                /// The argument must be a LicenseType, or the cast throws InvalidCastException.
                /// Optional values are taken only when their Specified flag is set. When a flag is
                /// false the field keeps whatever it held before, so repopulating an existing view
                /// leaves older values in place rather than clearing them.
                /// </summary>
                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        var schemaObject = (LicenseType)schemaObjectData;
                        
        _serialNumber = schemaObject.SerialNumber;
        // Example: a reply with LicensedVMCount 50 and LicensedVMCountSpecified true sets the
        // field to 50; with the flag false, whatever the schema property holds is ignored.
        if (schemaObject.LicensedVMCountSpecified) {
                            _licensedVMCount = schemaObject.LicensedVMCount;
                        }
        if (schemaObject.ExpirationDateSpecified) {
                            _expirationDate = schemaObject.ExpirationDate;
                        }
        if (schemaObject.ValidSerialSpecified) {
                            _validSerial = schemaObject.ValidSerial;
                        }
        if (schemaObject.ExpiredSpecified) {
                            _expired = schemaObject.Expired;
                        }
        if (schemaObject.PersistedSpecified) {
                            _persisted = schemaObject.Persisted;
                        }
        if (schemaObject.PublishingToRemoteSitesFeatureSpecified) {
                            _publishingToRemoteSitesFeature = schemaObject.PublishingToRemoteSitesFeature;
                        }
        if (schemaObject.SubscribingToRemoteSitesFeatureSpecified) {
                            _subscribingToRemoteSitesFeature = schemaObject.SubscribingToRemoteSitesFeature;
                        }
        // The same client is passed into the nested conversion.
        _licenseMetricsInfo = ConvertFromSchemaObject<LicenseMetricsInfo>(schemaObject.LicenseMetricsInfo, client);
                        // Called only after every field has been assigned, so it sees the complete
                        // new state.
                        AfterUpdateFromServer();
                }
                
                

                /// <summary>
                /// Setters change only this local view and do not validate; nothing reaches the
                /// server until UpdateServerData is called.
                /// </summary>
                public string SerialNumber {
                        get {
                                return this._serialNumber;
                        }
                        set {
                                this._serialNumber = value;
                        }
                }

                /// <summary>
                /// Setting this to null makes GetSchemaObject send LicensedVMCountSpecified as
                /// false.
                /// </summary>
                public Nullable<int> LicensedVMCount {
                        get {
                                return this._licensedVMCount;
                        }
                        set {
                                this._licensedVMCount = value;
                        }
                }

                public Nullable<DateTime> ExpirationDate {
                        get {
                                return this._expirationDate;
                        }
                        set {
                                this._expirationDate = value;
                        }
                }

                public Nullable<bool> ValidSerial {
                        get {
                                return this._validSerial;
                        }
                        set {
                                this._validSerial = value;
                        }
                }

                public Nullable<bool> Expired {
                        get {
                                return this._expired;
                        }
                        set {
                                this._expired = value;
                        }
                }

                public Nullable<bool> Persisted {
                        get {
                                return this._persisted;
                        }
                        set {
                                this._persisted = value;
                        }
                }

                public Nullable<bool> PublishingToRemoteSitesFeature {
                        get {
                                return this._publishingToRemoteSitesFeature;
                        }
                        set {
                                this._publishingToRemoteSitesFeature = value;
                        }
                }

                public Nullable<bool> SubscribingToRemoteSitesFeature {
                        get {
                                return this._subscribingToRemoteSitesFeature;
                        }
                        set {
                                this._subscribingToRemoteSitesFeature = value;
                        }
                }

                public LicenseMetricsInfo LicenseMetricsInfo {
                        get {
                                return this._licenseMetricsInfo;
                        }
                        set {
                                this._licenseMetricsInfo = value;
                        }
                }

                /// <summary>
                /// Builds a new LicenseType on each call, so edits to the returned object do not
                /// flow back into this view. The VCloudExtension and Link arrays are rebuilt
                /// element by element through each element's own GetSchemaObject, so every element
                /// must be non-null.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LicenseType();
                        o.type = this.Type;
                        o.href = this.Href;
            
            // Assigned directly rather than converted element by element like the arrays below.
            o.AnyAttr = this.AnyAttr;
            if(this.VCloudExtension != null) {
                o.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++) {
                  o.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if(this.Link != null) {
                o.Link = new LinkType[this.Link.Length];
                for(int i = 0; i < this.Link.Length; i++) {
                  o.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Copied even when null, since this value has no Specified flag.
            o.SerialNumber = this.SerialNumber;
            
            // Each nullable property becomes a value plus a flag. For example, LicensedVMCount 25
            // yields LicensedVMCount 25 with the flag true, while null sets only the flag to false
            // and leaves the schema value untouched.
            if(this.LicensedVMCount != null) {
               o.LicensedVMCount = this.LicensedVMCount.Value;
                       o.LicensedVMCountSpecified = true;
            }
            else {
               o.LicensedVMCountSpecified = false;
            }
            
            if(this.ExpirationDate != null) {
               o.ExpirationDate = this.ExpirationDate.Value;
                       o.ExpirationDateSpecified = true;
            }
            else {
               o.ExpirationDateSpecified = false;
            }
            
            if(this.ValidSerial != null) {
               o.ValidSerial = this.ValidSerial.Value;
                       o.ValidSerialSpecified = true;
            }
            else {
               o.ValidSerialSpecified = false;
            }
            
            if(this.Expired != null) {
               o.Expired = this.Expired.Value;
                       o.ExpiredSpecified = true;
            }
            else {
               o.ExpiredSpecified = false;
            }
            
            if(this.Persisted != null) {
               o.Persisted = this.Persisted.Value;
                       o.PersistedSpecified = true;
            }
            else {
               o.PersistedSpecified = false;
            }
            
            if(this.PublishingToRemoteSitesFeature != null) {
               o.PublishingToRemoteSitesFeature = this.PublishingToRemoteSitesFeature.Value;
                       o.PublishingToRemoteSitesFeatureSpecified = true;
            }
            else {
               o.PublishingToRemoteSitesFeatureSpecified = false;
            }
            
            if(this.SubscribingToRemoteSitesFeature != null) {
               o.SubscribingToRemoteSitesFeature = this.SubscribingToRemoteSitesFeature.Value;
                       o.SubscribingToRemoteSitesFeatureSpecified = true;
            }
            else {
               o.SubscribingToRemoteSitesFeatureSpecified = false;
            }
            // When the view has no metrics, LicenseMetricsInfo is not assigned on the new object
            // at all.
            if(this.LicenseMetricsInfo != null) {
                o.LicenseMetricsInfo = (LicenseMetricsInfoType)this.LicenseMetricsInfo.GetSchemaObject();
            }
                        return o;
                }
        
        /*
          Updates view data from server.
          PRECONDITION: view object must have at least href intialized to be able to
          make this server call.
        */
        public override void UpdateViewData() {
            
            LicenseType schemaObject = null;
                        try {
                                // Any exception raised by the GET is rethrown as the exception
                                // that ExceptionUtil.ConvertException produces for this client.
                                schemaObject = Client.RestClient.GetForObject<LicenseType>(GetHref());
                        } catch(System.Exception e) {
                                throw ExceptionUtil.ConvertException(e, Client);
                        }
   
            // Refreshes this instance in place. Under the populate rule, optional values the
            // server leaves unspecified keep their previous contents.
            PopulateFromSchemaObject(schemaObject, Client);
        }

        /// <summary>
        /// Sends the current values with PUT and returns a new License built from the response.
        /// This instance is not updated, so callers that want the server's version must use the
        /// returned object.
        /// </summary>
        public License UpdateServerData() {
            // Get the schema object.
            LicenseType schemaObject = (LicenseType) GetSchemaObject();
            // Receives the built schema object before the request callback is created from it.
            BeforeUpdateServerData(schemaObject);

            // Serializes schemaObject as LicenseType using the client's registered message
            // converters.
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObject, typeof(LicenseType),
                Client.RestClient.MessageConverters);
            // Reads the PUT response body back into a LicenseType with the same converters.
            var extractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<LicenseType>(Client.RestClient.MessageConverters);
            try 
            {
                schemaObject = Client.RestClient.Execute<LicenseType>(Href, Spring.Http.HttpMethod.PUT,
                requestCallback, extractor);
            } catch(System.Exception e) {
                // Failures are converted exactly as in UpdateViewData, so callers see one
                // exception style for both directions.
                throw ExceptionUtil.ConvertException(e, Client);
            }

            // The internal constructor populates the new view from the reply immediately.
            return new License(schemaObject, Client);
        }
    }
}

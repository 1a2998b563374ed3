/*
 * Holds the settings for subscribing a catalog to an external source: whether to subscribe, a
 * location, a password, an expected SSL thumbprint and whether to keep a local copy. In the schema
 * the two flags travel as a value plus a Specified marker, and here they are nullable; the strings
 * are copied unchanged. Populating runs the base class first and ends with AfterUpdateFromServer.
 * GetSchemaObject builds a new schema object that also carries the inherited AnyAttr and extension
 * data.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;
    
    public class ExternalCatalogSubscriptionParams : VCloudExtensible
    {

        /// <summary>
        /// Null means the schema did not mark this flag as specified, which keeps it distinct from
        /// an explicit false.
        /// </summary>
        private System.Nullable<bool> _subscribeToExternalFeeds;

        private string _location;

        /// <summary>
        /// The password is stored and sent back as a plain string, with no change in either
        /// direction.
        /// </summary>
        private string _password;

        private string _expectedSslThumbprint;

        private System.Nullable<bool> _localCopy;
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal ExternalCatalogSubscriptionParams(EvteTo.VimAutomation.Cloud.Schema.ExternalCatalogSubscriptionParamsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.ExternalCatalogSubscriptionParamsType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.ExternalCatalogSubscriptionParamsType)
                schemaObjectData;
            
        // A flag is copied only when it is marked as specified. Otherwise the field is not
        // assigned and keeps its earlier value.
        if(sourceData.SubscribeToExternalFeedsSpecified)
        {
            this._subscribeToExternalFeeds = sourceData.SubscribeToExternalFeeds;
        }
        this._location = sourceData.Location;
        this._password = sourceData.Password;
        this._expectedSslThumbprint = sourceData.ExpectedSslThumbprint;
        // LocalCopy follows the same rule as SubscribeToExternalFeeds.
        if(sourceData.LocalCopySpecified)
        {
            this._localCopy = sourceData.LocalCopy;
        }
        
            this.AfterUpdateFromServer();
        }

        public ExternalCatalogSubscriptionParams() {
        }
        
        #endregion

        #region public attributes

        public System.Nullable<bool> SubscribeToExternalFeeds {
            get {
                return this._subscribeToExternalFeeds;
            }
            set {
                this._subscribeToExternalFeeds = value;
            }
        }

        public string Location {
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }

        public string Password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }

        public string ExpectedSslThumbprint {
            get {
                return this._expectedSslThumbprint;
            }
            set {
                this._expectedSslThumbprint = value;
            }
        }

        public System.Nullable<bool> LocalCopy {
            get {
                return this._localCopy;
            }
            set {
                this._localCopy = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.ExternalCatalogSubscriptionParamsType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.ExternalCatalogSubscriptionParamsType();
        
        schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
        // Each extension must be non-null, because it is converted without a check into the
        // element at the same index.
        if(this.VCloudExtension != null)
        {
            schemaObject.VCloudExtension =
                new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for(int i0 = 0; i0 < this.VCloudExtension.Length; i0++)
            {
                schemaObject.VCloudExtension[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)
                    this.VCloudExtension[i0].GetSchemaObject();
            }
        }
        // A null flag is written as Specified = false, with the value left unset. LocalCopy =
        // false still writes LocalCopy false and LocalCopySpecified true, so false and absent stay
        // distinct on the way back as well.
        if(this.SubscribeToExternalFeeds.HasValue)
        {
            schemaObject.SubscribeToExternalFeeds = this.SubscribeToExternalFeeds.Value;
            schemaObject.SubscribeToExternalFeedsSpecified = true;
        }
        else {
            schemaObject.SubscribeToExternalFeedsSpecified = false;
        }
        // Location, Password and ExpectedSslThumbprint are written back as they are, null
        // included.
        schemaObject.Location = this.Location;
        schemaObject.Password = this.Password;
        schemaObject.ExpectedSslThumbprint = this.ExpectedSslThumbprint;
        if(this.LocalCopy.HasValue)
        {
            schemaObject.LocalCopy = this.LocalCopy.Value;
            schemaObject.LocalCopySpecified = true;
        }
        else {
            schemaObject.LocalCopySpecified = false;
        }
        
            return schemaObject;
        }
        
        #endregion
    }
}

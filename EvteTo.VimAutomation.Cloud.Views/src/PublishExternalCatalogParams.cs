/*
 * Holds the settings for publishing a catalog externally (the published flag, the catalog URL, a
 * password, caching and preservation of identity info) and converts them to and from
 * Schema.PublishExternalCatalogParamsType. The three Boolean settings are nullable and travel with
 * Specified flags. The URL and password strings are copied as they are, null included.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    public class PublishExternalCatalogParams : VCloudExtensible
    {
        /// <summary>
        /// Null means the setting was not given; it is then sent with its Specified flag false.
        /// </summary>
        private Nullable<Boolean> _isPublishedExternally;
        private String _catalogPublishedUrl;
        /// <summary>
        /// Held as a plain string and written into the schema object as is by GetSchemaObject.
        /// </summary>
        private String _password;
        private Nullable<Boolean> _isCacheEnabled;
        private Nullable<Boolean> _preserveIdentityInfoFlag;

        internal PublishExternalCatalogParams(Schema.PublishExternalCatalogParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.PublishExternalCatalogParamsType data = (Schema.PublishExternalCatalogParamsType)schemaObjectData;
            // A setting whose Specified flag is false is not assigned, so it keeps its earlier
            // value, which is null on a fresh instance.
            if(data.IsPublishedExternallySpecified)
            {
                _isPublishedExternally = data.IsPublishedExternally;
            }
            // The schema member is the lower-case catalogPublishedUrl; both strings are copied
            // even when they are null.
            _catalogPublishedUrl = data.catalogPublishedUrl;
            _password = data.Password;
            if(data.IsCacheEnabledSpecified)
            {
                _isCacheEnabled = data.IsCacheEnabled;
            }
            if(data.PreserveIdentityInfoFlagSpecified)
            {
                _preserveIdentityInfoFlag = data.PreserveIdentityInfoFlag;
            }
            AfterUpdateFromServer();
        }

        public PublishExternalCatalogParams() : base() { }

        public Nullable<Boolean> IsPublishedExternally
        {
            get { return _isPublishedExternally; }
            set { _isPublishedExternally = value; }
        }

        public String CatalogPublishedUrl
        {
            get { return _catalogPublishedUrl; }
            set { _catalogPublishedUrl = value; }
        }
        
        public String Password
        {
            get { return _password; }
            set { _password = value; }
        }
        
        public Nullable<Boolean> IsCacheEnabled
        {
            get { return _isCacheEnabled; }
            set { _isCacheEnabled = value; }
        }

        public Nullable<Boolean> PreserveIdentityInfoFlag
        {
            get { return _preserveIdentityInfoFlag; }
            set { _preserveIdentityInfoFlag = value; }
        }
        
        /// <summary>
        /// Builds the request body: each nullable setting sets its Specified flag from whether it
        /// has a value, and the strings are copied directly.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.PublishExternalCatalogParamsType data = new Schema.PublishExternalCatalogParamsType();
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                data.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            // Example: IsPublishedExternally = true writes true with the flag set; leaving it null
            // writes the flag false, so the setting is marked absent rather than sent as false.
            if(this.IsPublishedExternally != null)
            {
                data.IsPublishedExternally = (Boolean)this.IsPublishedExternally;
                data.IsPublishedExternallySpecified = true;
            }
            else
            {
                data.IsPublishedExternallySpecified = false;
            }
            data.catalogPublishedUrl = this.CatalogPublishedUrl;
            data.Password = this.Password;
            if(this.IsCacheEnabled != null)
            {
                data.IsCacheEnabled = (Boolean)this.IsCacheEnabled;
                data.IsCacheEnabledSpecified = true;
            }
            else
            {
                data.IsCacheEnabledSpecified = false;
            }
            // Follows the same rule: false is sent as an explicit false, and null as not
            // specified.
            if(this.PreserveIdentityInfoFlag != null)
            {
                data.PreserveIdentityInfoFlag = (Boolean)this.PreserveIdentityInfoFlag;
                data.PreserveIdentityInfoFlagSpecified = true;
            }
            else
            {
                data.PreserveIdentityInfoFlagSpecified = false;
            }
            return data;
        }
    }
}

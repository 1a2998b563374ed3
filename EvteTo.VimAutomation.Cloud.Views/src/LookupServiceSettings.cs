/*
 * Maps the lookup-service settings resource, whose own data is a single LookupServiceUrl, between
 * LookupServiceSettingsType and a view object, and can refresh itself from the server.
 * PopulateFromSchemaObject fills the Resource fields and then LookupServiceUrl. GetSchemaObject
 * writes type, href, AnyAttr, extensions, links and the URL into a new schema object.
 * UpdateViewData GETs the resource at GetHref() and feeds the result back through
 * PopulateFromSchemaObject.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;

    using EvteTo.VimAutomation.Cloud.Schema;

    
    public  
   partial class LookupServiceSettings : Resource
    {
        #region Constructors

        /// <summary>
        /// PopulateFromSchemaObject is virtual, so when the object is a LookupServiceParams this
        /// call reaches the derived override.
        /// </summary>
        internal LookupServiceSettings(LookupServiceSettingsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject((object)schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            LookupServiceSettingsType lookupServiceSettings = (LookupServiceSettingsType)schemaObjectData;

            // _lookupServiceUrl
            this._lookupServiceUrl = lookupServiceSettings.LookupServiceUrl;
            // LookupServiceUrl has just been overwritten unconditionally, so an absent value
            // leaves it null rather than keeping the old one.
            AfterUpdateFromServer();
        }

        public LookupServiceSettings(string href, CloudClient client)
            : base(href, client)
        {
        }

        public LookupServiceSettings()
        {
        }
        #endregion
        #region Public Properties
        public string LookupServiceUrl
        {
            get
            {
                return this._lookupServiceUrl;
            }
            set
            {
                this._lookupServiceUrl = value;
            }
        }
        #endregion
        #region GetSchemaObject methods
        internal override object GetSchemaObject()
        {
            // Each call returns a new schema object; the inherited fields are copied by hand
            // below.
            LookupServiceSettingsType lookupServiceSettings = new LookupServiceSettingsType();
            // type
            lookupServiceSettings.type = this.Type;
            // href
            lookupServiceSettings.href = this.Href;
            lookupServiceSettings.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                lookupServiceSettings.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    lookupServiceSettings.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                lookupServiceSettings.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    lookupServiceSettings.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // _lookupServiceUrl
            lookupServiceSettings.LookupServiceUrl = this.LookupServiceUrl;
            return lookupServiceSettings;
        }

        #endregion
        #region Changed Methods
        /// <summary>
        /// Refreshes this view in place from the server rather than returning a new object.
        /// </summary>
        public override void UpdateViewData()
        {
            LookupServiceSettingsType schemaObject;
            try
            {
                // The response is deserialized as LookupServiceSettingsType from the address given
                // by GetHref().
                schemaObject = this.Client.RestClient.GetForObject<LookupServiceSettingsType>(this.GetHref());
            }
            catch (Exception ex)
            {
                // Failures are converted by ExceptionUtil before being rethrown, so callers never
                // see the raw REST exception.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Repopulating through the virtual method runs the most-derived override with the
            // fetched object.
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
        #endregion
        #region Members
        /// <summary>
        /// Backing field for LookupServiceUrl, shared by the property and both conversion methods.
        /// </summary>
        private string _lookupServiceUrl;
        #endregion
    }
}

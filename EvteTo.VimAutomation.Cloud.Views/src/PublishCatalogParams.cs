/*
 * Carries the single flag of a publish catalog request and copies it between the view and
 * Schema.PublishCatalogParamsType. The flag is a plain Boolean with no Specified flag, so it is
 * always written, false included.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    public class PublishCatalogParams : VCloudExtensible
    {
        /// <summary>
        /// Stays false on a view built with the public constructor until it is set.
        /// </summary>
        private Boolean _isPublished;

        internal PublishCatalogParams(Schema.PublishCatalogParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.PublishCatalogParamsType data = (Schema.PublishCatalogParamsType)schemaObjectData;
            // Copied unconditionally, so each read replaces the earlier value.
            _isPublished = data.IsPublished;
            AfterUpdateFromServer();
        }

        public PublishCatalogParams() : base() { }

        public Boolean IsPublished
        {
            get { return _isPublished; }
            set { _isPublished = value; }
        }
        
        /// <summary>
        /// Builds the request body from AnyAttr, the extensions and IsPublished.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.PublishCatalogParamsType data = new Schema.PublishCatalogParamsType();
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                data.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            data.IsPublished = this.IsPublished;
            return data;
        }
    }
}

/*
 * Views a VimObjectRefListType resource that holds a VimObjectRefs child, and can reload itself
 * from the server. Data arrives either through the internal schema constructor or through
 * UpdateViewData. UpdateViewData fetches the schema object from the view's address and passes it
 * to PopulateFromSchemaObject. That method fills Resource data first, converts VimObjectRefs and
 * calls AfterUpdateFromServer. GetSchemaObject writes type, href, AnyAttr, each extension, each
 * Link and the converted child into a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VimObjectRefList : Resource
    {
        private VimObjectRefs _vimObjectRefs;

        internal VimObjectRefList(EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType)(schemaObjectData));
            this._vimObjectRefs = SchemaConvertable.ConvertFromSchemaObject<VimObjectRefs>(schemaObject.VimObjectRefs, client);
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates a view from an address and a client alone; in this code its content is loaded by
        /// calling UpdateViewData.
        /// </summary>
        public VimObjectRefList(string href, CloudClient client) : 
                base(href, client)
        {
        }
        
        public VimObjectRefList()
        {
        }

        public VimObjectRefs VimObjectRefs
        {
            get
            {
                return this._vimObjectRefs;
            }
            set
            {
                this._vimObjectRefs = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType();
            // Resource fields come first: type and href, then extension data, then each Link
            // converted at the same index, so the links keep their order.
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null))
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1))
                {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            if ((this.VimObjectRefs != null))
            {
                // The child's GetSchemaObject result is cast to a VimObjectRefType array and
                // assigned directly; a null child leaves the field unset.
                schemaObject.VimObjectRefs = ((EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType[])(this.VimObjectRefs.GetSchemaObject()));
            }
            return schemaObject;
        }

        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType viewSchemaObject;
            try
            {
                // The request uses the address from GetHref and passes an empty argument array.
                viewSchemaObject = this.Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.VimObjectRefListType>(this.GetHref(), new object[0]);
            }
            catch (Exception ex)
            {
                // Any failure of the request is passed with the client to
                // ExceptionUtil.ConvertException, and the returned exception is thrown, so callers
                // see that converted exception instead of the raw one.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Population runs only after a successful fetch, so a failed request leaves the
            // current field values unchanged.
            this.PopulateFromSchemaObject(viewSchemaObject, this.Client);
        }
    }
}

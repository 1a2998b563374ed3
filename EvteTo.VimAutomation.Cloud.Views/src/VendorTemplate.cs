/*
 * Views a VendorTemplateType schema object as a name and an id, plus the extension data inherited
 * from VCloudExtensible. PopulateFromSchemaObject copies the two strings after base data is filled
 * and then calls AfterUpdateFromServer. GetSchemaObject builds a new schema object holding
 * AnyAttr, each converted VCloudExtension entry, Name and Id.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VendorTemplate : VCloudExtensible
    {
        private string _name;
        
        private string _id;
        
        internal VendorTemplate(EvteTo.VimAutomation.Cloud.Schema.VendorTemplateType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VendorTemplateType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VendorTemplateType)(schemaObjectData));
            // The strings are copied directly with no check, so a null or empty Name or Id in the
            // schema stays null or empty in the view.
            this._name = schemaObject.Name;
            this._id = schemaObject.Id;
            this.AfterUpdateFromServer();
        }

        public VendorTemplate()
        {
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VendorTemplateType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VendorTemplateType();
            // AnyAttr is cast to an XmlAttribute array. The extension array is rebuilt entry by
            // entry so that each element is a schema type again.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Name and Id are written even when null, so the schema object always mirrors the
            // current property values.
            schemaObject.Name = this.Name;
            schemaObject.Id = this.Id;
            return schemaObject;
        }
    }
}

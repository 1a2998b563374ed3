/*
 * Views a VendorTemplateAttributesType schema object as three strings, Name, Key and Value,
 * together with inherited extension data. Data comes in through PopulateFromSchemaObject, which
 * fills base data first, copies the strings and then calls AfterUpdateFromServer. Data goes out
 * through GetSchemaObject, which builds a fresh schema object from the current properties.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VendorTemplateAttributes : VCloudExtensible
    {
        private string _name;
        
        private string _key;
        
        private string _value;
        
        /// <summary>
        /// Used when reading from a schema object. The public parameterless constructor instead
        /// gives an empty view whose three strings start null.
        /// </summary>
        internal VendorTemplateAttributes(EvteTo.VimAutomation.Cloud.Schema.VendorTemplateAttributesType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VendorTemplateAttributesType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VendorTemplateAttributesType)(schemaObjectData));
            // Each string is copied as is, with no validation or trimming, and a missing Key or
            // Value stays null.
            this._name = schemaObject.Name;
            this._key = schemaObject.Key;
            this._value = schemaObject.Value;
            this.AfterUpdateFromServer();
        }

        public VendorTemplateAttributes()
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

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VendorTemplateAttributesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VendorTemplateAttributesType();
            // Extension attributes and each VCloudExtension entry are written first, so extra data
            // read from the schema is written back.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // The three strings are assigned unconditionally, so clearing a property to null
            // clears it in the output too.
            schemaObject.Name = this.Name;
            schemaObject.Key = this.Key;
            schemaObject.Value = this.Value;
            return schemaObject;
        }
    }
}

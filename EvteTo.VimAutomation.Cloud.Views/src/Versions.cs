/*
 * Views a VersionsType schema object as an array of version strings plus inherited extension data.
 * PopulateFromSchemaObject fills base data, takes the Version array and calls
 * AfterUpdateFromServer. GetSchemaObject builds a new schema object carrying AnyAttr, each
 * converted VCloudExtension entry and the same Version array.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class Versions : VCloudExtensible
    {
        private string[] _version;
        
        internal Versions(EvteTo.VimAutomation.Cloud.Schema.VersionsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VersionsType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VersionsType)(schemaObjectData));
            // The string array is assigned by reference, not copied, so changing an element
            // through the Version property also changes the schema object it came from.
            this._version = schemaObject.Version;
            this.AfterUpdateFromServer();
        }

        public Versions()
        {
        }

        public string[] Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VersionsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VersionsType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Here too the array reference is shared: a null Version gives a null schema Version,
            // and an empty array stays empty.
            schemaObject.Version = this.Version;
            return schemaObject;
        }
    }
}

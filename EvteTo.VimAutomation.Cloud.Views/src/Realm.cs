/*
 * Represents a realm with a kdc, a name and a list of domain strings, and converts it between the
 * view and the RealmType schema object. PopulateFromSchemaObject copies the three values after the
 * VCloudExtensible base fills its own members, and GetSchemaObject builds a new RealmType from the
 * properties plus AnyAttr and the VCloudExtension entries.
 */
using System;
using System.Management.Automation;

using SchemaData = EvteTo.VimAutomation.Cloud.Schema;

using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{   
    public class Realm : VCloudExtensible
    {
        private String _kdc;
        private String _name;
        private String[] _domain;
        internal Realm(SchemaData.RealmType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);

        }
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            SchemaData.RealmType schemaObject = (SchemaData.RealmType)schemaObjectData;
            this._kdc = schemaObject.kdc;
            this._name = schemaObject.name;
            // The array reference is assigned, not copied, so this view and the schema object
            // share the same Domain array.
            this._domain = schemaObject.Domain;

            AfterUpdateFromServer();
        }

        public Realm()
        {
        }
        
        public String Kdc
        {
            get { return this._kdc; }
            set { this._kdc = value; }
        }

        
        public String Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        
        public String[] Domain
        {
            get { return this._domain; }
            set { this._domain = value; }
        }
        

        /// <summary>
        /// Unlike the resource views, this carries no Href, Type or Link, only the realm fields,
        /// AnyAttr and the converted VCloudExtension entries.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SchemaData.RealmType returnObj = new SchemaData.RealmType();
            returnObj.name = Name;
            
            returnObj.kdc = Kdc;
            returnObj.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
                        
            if (this.VCloudExtension != null)
            {
                returnObj.VCloudExtension = new SchemaData.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    returnObj.VCloudExtension[i] = (SchemaData.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }                    
            // Domain is passed as the same array reference, so later edits to its elements also
            // show in the returned schema object.
            returnObj.Domain = Domain;
            
            return returnObj;
        }        
    }
}

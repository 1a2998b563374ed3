/*
 * Views a DefaultStorageProfileSection_Type: a storage profile name plus free XML elements, on top
 * of the required flag, extra attributes and Info message that OvfEnvelopeSection handles.
 * PopulateFromSchemaObject lets the base fill those shared fields, plus an Href taken from a
 * vcloud:href attribute when Href is empty, and then copies the two own fields. GetSchemaObject
 * reverses this into a new schema object.
 */
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>Specifies the default storage profile for the entire VirtualApp. DeploymentOptionSection
    ///   can override the default at the vm level. See core spec for details </summary>
    public class OvfDefaultStorageProfileSection : OvfEnvelopeSection
    {
        
        #region LIFECYCLE
        
        /// <summary>
        /// Builds a section known only by its href; the section fields stay unset until populated
        /// or set.
        /// </summary>
        public OvfDefaultStorageProfileSection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        internal OvfDefaultStorageProfileSection(EvteTo.VimAutomation.Cloud.Schema.DefaultStorageProfileSection_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        #endregion
        
        #region METHODS
        
        /// <summary>
        /// Casting throws InvalidCastException when given any other schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            EvteTo.VimAutomation.Cloud.Schema.DefaultStorageProfileSection_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.DefaultStorageProfileSection_Type) schemaObjectData;
                      
            this._storageProfile = schemaObject.StorageProfile;
            // The element array is shared with the schema object, not copied.
            this._any = schemaObject.Any;

            this.AfterUpdateFromServer();
        
        }
        
        #endregion
        //Element (must appear in order listed below)
        private string _storageProfile;
        //Element (must appear in order listed below)
        private System.Xml.XmlElement[] _any;
        //Property for element StorageProfile.
        public string StorageProfile
        {
            get
            {
                return this._storageProfile;
            } 
            set
            {
                this._storageProfile = value;
            }
        }//Property for element Any.
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            } 
            set
            {
                this._any = value;
            }
        }

        public OvfDefaultStorageProfileSection(){}
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.DefaultStorageProfileSection_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.DefaultStorageProfileSection_Type();

            schemaObject.required = this.Required;
            // Converts the attribute collection into the array the schema type expects; a null
            // collection stays null.
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            // Info is converted only when present, so a null Info leaves the schema field unset.
            if(this.Info != null) {
                schemaObject.Info = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type) this.Info.GetSchemaObject();
            }
            schemaObject.StorageProfile = this.StorageProfile;
            // Hands over the same array reference.
            schemaObject.Any = this.Any;
           
            return schemaObject;
        }
    }
}

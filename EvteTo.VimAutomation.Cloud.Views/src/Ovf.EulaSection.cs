/*
 * Views a EulaSection_Type: a license message and free XML elements on top of the shared section
 * fields filled by OvfEnvelopeSection. PopulateFromSchemaObject lets the base copy required, the
 * extra attributes and Info, then converts License into an OvfMsg and keeps Any. GetSchemaObject
 * rebuilds a new EulaSection_Type, converting each message back only when it is set.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>Specifies the End User License Agreement section.</summary>
    public class OvfEulaSection : OvfEnvelopeSection
    {
        
        #region LIFECYCLE
        
        /// <summary>
        /// Creates a section addressed only by href; License and Any stay null until populated or
        /// set.
        /// </summary>
        public OvfEulaSection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        internal OvfEulaSection(EvteTo.VimAutomation.Cloud.Schema.EulaSection_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        #endregion
        
        #region METHODS
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            EvteTo.VimAutomation.Cloud.Schema.EulaSection_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.EulaSection_Type) schemaObjectData;
                      
            // License goes through the same OvfMsg conversion as Info, with the same client.
            this._license = OvfMsg.ConvertFromSchemaObject<OvfMsg>((EvteTo.VimAutomation.Cloud.Schema.Msg_Type)schemaObject.License, client);
            // Any keeps the schema object's array itself rather than a copy.
            this._any = schemaObject.Any;

            this.AfterUpdateFromServer();
        
        }
        
        #endregion
        //Element (must appear in order listed below)
        private OvfMsg _license;
        //Element (must appear in order listed below)
        private System.Xml.XmlElement[] _any;
        //Property for license.
        public OvfMsg License
        {
            get
            {
                return this._license;
            } 
            set
            {
                this._license = value;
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

        public OvfEulaSection(){}
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.EulaSection_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.EulaSection_Type();

            schemaObject.required = this.Required;
            // A null attribute collection maps to null; otherwise its attributes are copied into a
            // new array.
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            if(this.Info != null) {
                schemaObject.Info = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type) this.Info.GetSchemaObject();
            }

            // Checked for null because GetSchemaObject is called on the message itself.
            if(this.License != null) {
                schemaObject.License = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type) this.License.GetSchemaObject();
            }
            schemaObject.Any = this.Any;
           
            return schemaObject;
        }
    }
}

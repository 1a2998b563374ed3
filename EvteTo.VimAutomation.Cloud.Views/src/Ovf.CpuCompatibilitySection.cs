using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>Specifies the necessary CPU features a host system must have in order to successfully power on
    ///    the given virtual machine instance. The provided level elements should be interpreted
    ///    as per the CPUID levels.</summary>
    /// <remarks>These elements allow the user to provide further information about the compatibility
    ///    of the guest OID and the virtual hardware, in addition to the CPU feature requirements.
    ///    For example, an OVF descriptor might state that it requires a host system with 'ia32'
    ///    OID and a physical CPU that supports MMX. However, a host system with 'amd64' OID might
    ///    allow 'ia32' applications to execute, but not support a particular virtual device model.
    ///    Therefore, this element can be used to specify the OID and virtual hardware compatiblity.
    ///    Each host system vendor may have different rules concerning compatibility, and this
    ///    section should only be used by experts.</remarks>
    public class OvfCpuCompatibilitySection : OvfEnvelopeSection
    {
        
        #region LIFECYCLE
        
        public OvfCpuCompatibilitySection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        internal OvfCpuCompatibilitySection(EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_Type schemaObject, 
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
            
            EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_Type) schemaObjectData;
                      
                    // A null Level list leaves the view's Level array untouched; an empty list
                    // yields an empty array.
                    if(schemaObject.Level != null) {
                        this._level = new CpuCompatibilitySection_TypeLevel[schemaObject.Level.Length];
                        for(int i = 0; i < schemaObject.Level.Length; ++i) 
                        {
                            this._level[i] = CpuCompatibilitySection_TypeLevel.ConvertFromSchemaObject<CpuCompatibilitySection_TypeLevel>(schemaObject.Level[i], client);
                        }
                    }

            this.AfterUpdateFromServer();
        
        }
        
        #endregion
        //Element (must appear in order listed below)
        private CpuCompatibilitySection_TypeLevel[] _level;
        //Property for element Level.
        public CpuCompatibilitySection_TypeLevel[] Level
        {
            get
            {
                return this._level;
            } 
            set
            {
                this._level = value;
            }
        }

        public OvfCpuCompatibilitySection(){}
        /// <summary>
        /// Rebuilds a CpuCompatibilitySection_Type from the shared section fields plus every Level
        /// entry in order.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_Type();

            schemaObject.required = this.Required;
            // AnyAttr is copied into a new array so the schema object does not share the view's
            // attribute collection; a null collection stays null.
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            // Info is left unset on the schema object when the view has none.
            if(this.Info != null) {
                schemaObject.Info = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type) this.Info.GetSchemaObject();
            }

            if(this.Level != null) {

                schemaObject.Level = new EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_TypeLevel[this.Level.Length];

                for(int i = 0; i < this.Level.Length; ++i) 
                {
                    // Each level must be non-null here, since GetSchemaObject is called on every
                    // element.
                    schemaObject.Level[i] = (EvteTo.VimAutomation.Cloud.Schema.CpuCompatibilitySection_TypeLevel) this.Level[i].GetSchemaObject();
                }
            }
           
            return schemaObject;
        }
    }
}

using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>Specifies a discrete set of intented resource contraints to be used in single
    ///    VirtualApp deployment. For example, a selection could control whether the virtual
    ///    application is deployed in a high, medium or low resource configuration and each
    ///    configuration might specify different number of virtual CPUs and Memory size.</summary>
    /// <remarks>Specifies a discrete set of intented resource contraints to be used in single
    ///   VirtualApp deployment. For example, a selection could control whether the virtual
    ///   application is deployed in a high, medium or low resource configuration and each
    ///   configuration might specify different number of virtual CPUs and Memory size that
    ///   should be reserved for the virtual application.</remarks>
    public class OvfDeploymentOptionSection : OvfEnvelopeSection
    {
        
        #region LIFECYCLE
        
        public OvfDeploymentOptionSection(string href, CloudClient client) : base(href, client)
        {
            
        }
        
        internal OvfDeploymentOptionSection(EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_Type schemaObject, 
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
            
            EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_Type) schemaObjectData;
                      
                    // A null Configuration list leaves the existing array in place; otherwise each
                    // entry is converted in schema order.
                    if(schemaObject.Configuration != null) {
                        this._configuration = new DeploymentOptionSection_TypeConfiguration[schemaObject.Configuration.Length];
                        for(int i = 0; i < schemaObject.Configuration.Length; ++i) 
                        {
                            this._configuration[i] = DeploymentOptionSection_TypeConfiguration.ConvertFromSchemaObject<DeploymentOptionSection_TypeConfiguration>(schemaObject.Configuration[i], client);
                        }
                    }
            // Extension elements are shared with the schema object, not copied.
            this._any = schemaObject.Any;

            this.AfterUpdateFromServer();
        
        }
        
        #endregion
        //Element (must appear in order listed below)
        private DeploymentOptionSection_TypeConfiguration[] _configuration;
        //Element (must appear in order listed below)
        private System.Xml.XmlElement[] _any;
        //Property for element Configuration.
        public DeploymentOptionSection_TypeConfiguration[] Configuration
        {
            get
            {
                return this._configuration;
            } 
            set
            {
                this._configuration = value;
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

        public OvfDeploymentOptionSection(){}
        /// <summary>
        /// Builds a DeploymentOptionSection_Type from the shared section fields, every
        /// configuration entry and the extension elements.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_Type();

            schemaObject.required = this.Required;
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();

            if(this.Info != null) {
                schemaObject.Info = (EvteTo.VimAutomation.Cloud.Schema.Msg_Type) this.Info.GetSchemaObject();
            }

            // When Configuration is null the schema field stays null; a null entry inside the
            // array throws when converted.
            if(this.Configuration != null) {

                schemaObject.Configuration = new EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_TypeConfiguration[this.Configuration.Length];

                for(int i = 0; i < this.Configuration.Length; ++i) 
                {
                    // Each configuration builds its own schema object, so the output array matches
                    // the view array one to one.
                    schemaObject.Configuration[i] = (EvteTo.VimAutomation.Cloud.Schema.DeploymentOptionSection_TypeConfiguration) this.Configuration[i].GetSchemaObject();
                }
            }
            schemaObject.Any = this.Any;
           
            return schemaObject;
        }
    }
}

/*
 * Wraps a VdcTemplateSpecificationGatewayConfigurationType schema object as an editable view that
 * holds a Gateway and an OrgVdcNetwork. The internal constructor sends the incoming schema object
 * through PopulateFromSchemaObject. That method fills the inherited extension data first, then
 * converts the two child objects, then calls AfterUpdateFromServer. GetSchemaObject works the
 * other way: it builds a fresh schema object from the current property values, so whatever was set
 * through the setters is what ends up in the result.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VdcTemplateSpecificationGatewayConfiguration : VCloudExtensible
    {
        private Gateway _gateway;
        
        private OrgVdcNetwork _network;
        
        /// <summary>
        /// Builds the view directly from a schema object. The public parameterless constructor
        /// below instead leaves both children null for a caller to set.
        /// </summary>
        internal VdcTemplateSpecificationGatewayConfiguration(EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationGatewayConfigurationType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base data is populated before the cast and the child conversions.
            // AfterUpdateFromServer runs last, after every field of this type has been assigned.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationGatewayConfigurationType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationGatewayConfigurationType)(schemaObjectData));
            this._gateway = SchemaConvertable.ConvertFromSchemaObject<Gateway>(schemaObject.Gateway, client);
            this._network = SchemaConvertable.ConvertFromSchemaObject<OrgVdcNetwork>(schemaObject.Network, client);
            this.AfterUpdateFromServer();
        }

        public VdcTemplateSpecificationGatewayConfiguration()
        {
        }

        public Gateway Gateway
        {
            get
            {
                return this._gateway;
            }
            set
            {
                this._gateway = value;
            }
        }
        
        public OrgVdcNetwork Network
        {
            get
            {
                return this._network;
            }
            set
            {
                this._network = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationGatewayConfigurationType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationGatewayConfigurationType();
            // Extension attributes and elements are copied across first so that a round trip keeps
            // them. Each VCloudExtension entry is converted on its own, giving one schema entry
            // per view entry in the same order.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null Gateway or Network leaves the matching schema field unset instead of failing.
            if ((this.Gateway != null))
            {
                schemaObject.Gateway = ((EvteTo.VimAutomation.Cloud.Schema.GatewayType)(this.Gateway.GetSchemaObject()));
            }
            if ((this.Network != null))
            {
                schemaObject.Network = ((EvteTo.VimAutomation.Cloud.Schema.OrgVdcNetworkType)(this.Network.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}

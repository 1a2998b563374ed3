/*
 * Holds two lists of NetworkServiceInsertion views, NetworkServices and EdgeGatewayServices,
 * converted from and back to a VendorServicesType schema object. Both directions treat each list
 * the same way: a null array stays null, and otherwise a new array of equal length is built by
 * converting each entry at the same index. PopulateFromSchemaObject fills base data first and
 * calls AfterUpdateFromServer once both lists are built. GetSchemaObject builds a fresh schema
 * object and carries no AnyAttr or extension data.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VendorServices : SchemaConvertable
    {
        private NetworkServiceInsertion[] _networkServices;
        
        private NetworkServiceInsertion[] _edgeGatewayServices;
        
        internal VendorServices(EvteTo.VimAutomation.Cloud.Schema.VendorServicesType schemaObject, CloudClient client) : 
                base(((object)(schemaObject)), client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VendorServicesType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VendorServicesType)(schemaObjectData));
            // A missing list leaves the field as it was, which is null for a new object. For
            // example, three schema entries give a three-entry view array in the same order, and
            // an empty array gives an empty one.
            if ((schemaObject.NetworkServices != null))
            {
                this._networkServices = new NetworkServiceInsertion[schemaObject.NetworkServices.Length];
                for (int i = 0; (i < schemaObject.NetworkServices.Length); i = (i + 1))
                {
                    this._networkServices[i] = SchemaConvertable.ConvertFromSchemaObject<NetworkServiceInsertion>(schemaObject.NetworkServices[i], client);
                }
            }
            // The edge gateway list gets the same conversion but is handled separately, so one
            // list can be null while the other is filled.
            if ((schemaObject.EdgeGatewayServices != null))
            {
                this._edgeGatewayServices = new NetworkServiceInsertion[schemaObject.EdgeGatewayServices.Length];
                for (int i = 0; (i < schemaObject.EdgeGatewayServices.Length); i = (i + 1))
                {
                    this._edgeGatewayServices[i] = SchemaConvertable.ConvertFromSchemaObject<NetworkServiceInsertion>(schemaObject.EdgeGatewayServices[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }

        public VendorServices()
        {
        }

        /// <summary>
        /// The setters store the array as given, so later changes to that array show up in the next
        /// GetSchemaObject call.
        /// </summary>
        public NetworkServiceInsertion[] NetworkServices
        {
            get
            {
                return this._networkServices;
            }
            set
            {
                this._networkServices = value;
            }
        }
        
        public NetworkServiceInsertion[] EdgeGatewayServices
        {
            get
            {
                return this._edgeGatewayServices;
            }
            set
            {
                this._edgeGatewayServices = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VendorServicesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VendorServicesType();
            // Each view entry is converted back through its own GetSchemaObject into a new array,
            // so the view's array is not shared with the schema object.
            if ((this.NetworkServices != null))
            {
                schemaObject.NetworkServices = new EvteTo.VimAutomation.Cloud.Schema.NetworkServiceInsertionType[this.NetworkServices.Length];
                for (int i = 0; (i < this.NetworkServices.Length); i = (i + 1))
                {
                    schemaObject.NetworkServices[i] = ((EvteTo.VimAutomation.Cloud.Schema.NetworkServiceInsertionType)(this.NetworkServices[i].GetSchemaObject()));
                }
            }
            if ((this.EdgeGatewayServices != null))
            {
                schemaObject.EdgeGatewayServices = new EvteTo.VimAutomation.Cloud.Schema.NetworkServiceInsertionType[this.EdgeGatewayServices.Length];
                for (int i = 0; (i < this.EdgeGatewayServices.Length); i = (i + 1))
                {
                    schemaObject.EdgeGatewayServices[i] = ((EvteTo.VimAutomation.Cloud.Schema.NetworkServiceInsertionType)(this.EdgeGatewayServices[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}

/*
 * Wraps a GatewayBackingRefType schema object as an editable view holding a gateway id and the
 * VCRef entity reference, and converts it back. The internal constructor copies data in through
 * PopulateFromSchemaObject, and the public setters let callers change either value.
 * GetSchemaObject builds a fresh schema object from the current property values.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayBackingRef : SchemaConvertable
    {
        private string _gatewayId = null;
        private EntityReference _vCRef = null;
        
        internal GatewayBackingRef(EvteTo.VimAutomation.Cloud.Schema.GatewayBackingRefType schemaObject,
                                   CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException when the data is not a GatewayBackingRefType.
            // Base population runs before it.
            EvteTo.VimAutomation.Cloud.Schema.GatewayBackingRefType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayBackingRefType)schemaObjectData;
            
            _gatewayId = schemaObject.gatewayId;
            _vCRef = ConvertFromSchemaObject<EntityReference>(schemaObject.VCRef, client);
            // AfterUpdateFromServer is called only after both fields hold the new values.
            AfterUpdateFromServer();
        }
        
        public GatewayBackingRef()
        {
        }
        
        ///<summary>gatewayId contains the GatewayBackingRef identifier.</summary>
        public string GatewayId
        {
            get
            {
                return _gatewayId;
            }
            set
            {
                _gatewayId = value;
            }
        }
        
        ///<summary>vCRef contains the VC server EntityRef. It is used when importing EdgeGateway from VC.</summary>
        public EntityReference VCRef
        {
            get
            {
                return _vCRef;
            }
            set
            {
                _vCRef = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayBackingRefType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayBackingRefType();
            
            schemaObject.gatewayId = this.GatewayId;
            // A null VCRef leaves the schema field unset instead of calling GetSchemaObject on
            // null. Unlike the VCloudExtensible views, this method writes no AnyAttr or extension
            // data, only gatewayId and VCRef.
            if (this.VCRef != null)
            {
                schemaObject.VCRef = (EvteTo.VimAutomation.Cloud.Schema.EntityReferenceType)this.VCRef.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}

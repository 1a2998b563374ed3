/*
 * Converts an admin view of a from-cloud tunnel to and from its schema type, adding one string,
 * the tunnel end point, to the fields inherited from FromCloudTunnel. Reading starts in the
 * schema-object constructor and runs through PopulateFromSchemaObject, which fills the inherited
 * fields first and this one after. Writing goes the other way through GetSchemaObject, which
 * builds a new schema object from the current property values.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AdminFromCloudTunnel : FromCloudTunnel
    {
        private string _tunnelEndPoint;

        internal AdminFromCloudTunnel(Schema.AdminFromCloudTunnelType schemaObject, CloudClient client) 
            : base(schemaObject, client)
        {
            // Reads the tunnel end point from the same schema object that was passed to the base
            // constructor.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException for any other schema type, so this override
            // accepts only AdminFromCloudTunnelType data.
            var schemaObject = (Schema.AdminFromCloudTunnelType)schemaObjectData;
            _tunnelEndPoint = schemaObject.TunnelEndPoint;
            // Called only after the inherited fields and the tunnel end point are set, so it runs
            // on a fully populated object.
            AfterUpdateFromServer();
        }
        
        public AdminFromCloudTunnel(string href, CloudClient client) 
            : base(href, client){ }
        public AdminFromCloudTunnel() { }
        
        public string TunnelEndPoint {
            get { return _tunnelEndPoint; }
            set { _tunnelEndPoint = value; }
        }

        internal override Object GetSchemaObject() 
        {
            var schemaObject = new Schema.AdminFromCloudTunnelType();
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            // A null array stays null in the output and an empty one gives an empty array.
            // Otherwise each element is converted by its own GetSchemaObject, so three entries
            // become three converted entries in the same order.
            if (VCloudExtension!= null)
            {
                schemaObject.VCloudExtension =
                   new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {   
                    schemaObject.VCloudExtension[i]  =
                       (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            
            if (Link!= null)
            {
                schemaObject.Link =
                   new Schema.LinkType[Link.Length];
                for(int i = 0; i < Link.Length; i++)
                {   
                    schemaObject.Link[i]  =
                       (Schema.LinkType)Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = Description;
            if (Tasks != null)
            {
                schemaObject.Tasks = (Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            schemaObject.TrafficType = TrafficType;
            schemaObject.DestinationId = DestinationId;
            schemaObject.EndpointTag = EndpointTag;
            schemaObject.SourceId = SourceId;
            schemaObject.TunnelEndPoint = TunnelEndPoint;
            return schemaObject;
            
        }
    
    }
    
}

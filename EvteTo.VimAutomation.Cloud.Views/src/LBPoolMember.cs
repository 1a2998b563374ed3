/*
 * Mirrors an LBPoolMemberType schema object as a view: an IP address and weight as strings, plus
 * an array of LBPoolServicePort views that in turn carry their own health checks.
 * PopulateFromSchemaObject turns the schema's service ports into views through
 * SchemaConvertable.ConvertFromSchemaObject. GetSchemaObject walks the same tree downward, asking
 * each port view for its schema object. For example, a member with two ports gives a two-element
 * ServicePort array in both directions.
 */
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class LBPoolMember : VCloudExtensible
    {
        #region Fields
        
        private string _ipAddress;
        
        private string _weight;
        
        private LBPoolServicePort[] _servicePort;
        #endregion
        
        
        #region Constructors
        internal LBPoolMember(LBPoolMemberType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaData = (LBPoolMemberType)schemaObjectData;
            
            _ipAddress = schemaData.IpAddress;
            _weight = schemaData.Weight;
            // When the schema has no ServicePort array the field is not assigned and keeps
            // whatever it held before. An empty array yields an empty view array.
            if (schemaData.ServicePort != null)
			{
				_servicePort = new EvteTo.VimAutomation.Cloud.Views.LBPoolServicePort[schemaData.ServicePort.Length];
				for (int index = 0; index < schemaData.ServicePort.Length; index++)
				{
					// Each schema port is converted in order with the same client, so index i of
					// the view array matches index i of the schema array.
					_servicePort[index] = 
						EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<
							EvteTo.VimAutomation.Cloud.Views.LBPoolServicePort>(
								schemaData.ServicePort[index], client);
				}
			}
            AfterUpdateFromServer();
        }

        public LBPoolMember()
            : base()
        {
        }
        #endregion
        
        
        #region Properties
        public string IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        
        public string Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        public LBPoolServicePort[] ServicePort
		{
			get { return _servicePort; }
			set { _servicePort = value; }
		}
        #endregion
        
        #region Methods

        /// <summary>
        /// Copies the extension data, the two strings and the port array. A null ServicePort leaves
        /// the schema field unassigned, while each port supplies its schema object through its own
        /// GetSchemaObject, cast to LBPoolServicePortType.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LBPoolMemberType type = new LBPoolMemberType();
            type.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                type.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int index = 0; index < this.VCloudExtension.Length; index++)
                {
                    type.VCloudExtension[index] = (VCloudExtensionType)this.VCloudExtension[index].GetSchemaObject();
                }
            }          
            type.IpAddress = IpAddress;
            type.Weight = Weight;
		if (ServicePort != null)
		{
			type.ServicePort = new EvteTo.VimAutomation.Cloud.Schema.LBPoolServicePortType[ServicePort.Length];
			for (int index = 0; index < ServicePort.Length; index++)
			{
				type.ServicePort[index] = (EvteTo.VimAutomation.Cloud.Schema.LBPoolServicePortType)ServicePort[index].GetSchemaObject();
			}
		}
            return type;
        }
        #endregion
    }
}

/*
 * Mirrors an LBVirtualServerServiceProfileType schema object as a view: an optional enabled flag,
 * protocol and port strings, and one nested LBPersistence view. PopulateFromSchemaObject copies
 * values in and converts the persistence element through
 * SchemaConvertable.ConvertFromSchemaObject. GetSchemaObject builds a new schema object and asks
 * the persistence view for its own schema object. The enabled flag uses the same
 * nullable-to-Specified mapping as LBPoolServicePort.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class LBVirtualServerServiceProfile : VCloudExtensible
    {
        #region Fields
        
        private Nullable<bool> _isEnabled;
        
        private string _protocol;
        
        private string _port;
        private LBPersistence _persistence;
        #endregion
        
        
        #region Constructors
        internal LBVirtualServerServiceProfile(LBVirtualServerServiceProfileType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaData = (LBVirtualServerServiceProfileType)schemaObjectData;
            
            // The flag is taken only when IsEnabledSpecified is set. Otherwise the field is not
            // assigned, so an absent flag is not read as false.
            if (schemaData.IsEnabledSpecified)
            {
                _isEnabled = new Nullable<bool>(schemaData.IsEnabled);
            }
            _protocol = schemaData.Protocol;
            _port = schemaData.Port;
            // Unlike the array fields in the pool classes, the persistence element is handed to
            // the converter without a null check, so what a missing element yields depends on
            // ConvertFromSchemaObject.
            _persistence = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<
						EvteTo.VimAutomation.Cloud.Views.LBPersistence>(schemaData.Persistence, client);
            AfterUpdateFromServer();
        }

        public LBVirtualServerServiceProfile()
            : base()
        {
        }
        #endregion
        
        
        #region Properties
        public Nullable<bool> IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
        
        public string Protocol
        {
            get { return _protocol; }
            set { _protocol = value; }
        }
        
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public LBPersistence Persistence
		{
			get { return _persistence; }
			set { _persistence = value; }
		}
        #endregion
        
        #region Methods

        internal override object GetSchemaObject()
        {
            LBVirtualServerServiceProfileType type = new LBVirtualServerServiceProfileType();
            type.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                type.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int index = 0; index < this.VCloudExtension.Length; index++)
                {
                    type.VCloudExtension[index] = (VCloudExtensionType)this.VCloudExtension[index].GetSchemaObject();
                }
            }          
            // A null IsEnabled sets IsEnabledSpecified to false. A true or false value is copied
            // with IsEnabledSpecified set to true, so an explicit false is kept distinct from an
            // absent flag.
            if (IsEnabled.HasValue)
            {
                type.IsEnabled = IsEnabled.Value;
                type.IsEnabledSpecified = true;
            }
            else
            {
                type.IsEnabledSpecified = false;
            }
            type.Protocol = Protocol;
            type.Port = Port;
		// With no persistence view, the schema's Persistence is left unassigned rather than set to
		// an empty element.
		if (Persistence != null)
		{
			type.Persistence = 
				(EvteTo.VimAutomation.Cloud.Schema.LBPersistenceType)Persistence.GetSchemaObject();
		}
            return type;
        }
        #endregion
    }
}

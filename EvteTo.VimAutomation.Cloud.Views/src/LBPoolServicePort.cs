/*
 * Mirrors an LBPoolServicePortType schema object as a view. It holds an optional enabled flag,
 * protocol, algorithm, port and health-check port as strings, and an array of LBPoolHealthCheck
 * views. Data comes in through the internal constructor or PopulateFromSchemaObject, and goes out
 * through GetSchemaObject, which rebuilds the schema object together with the nested health
 * checks. The enabled flag is held as a nullable bool so that "not given" can be told apart from
 * false, matching the schema's IsEnabled and IsEnabledSpecified pair.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class LBPoolServicePort : VCloudExtensible
    {
        #region Fields
        
        /// <summary>
        /// Null means the flag was not given; true or false is an explicit value.
        /// </summary>
        private Nullable<bool> _isEnabled;
        
        private string _protocol;
        
        private string _algorithm;
        
        private string _port;
        
        private string _healthCheckPort;
        private LBPoolHealthCheck[] _healthCheck;
        #endregion
        
        
        #region Constructors
        internal LBPoolServicePort(LBPoolServicePortType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaData = (LBPoolServicePortType)schemaObjectData;
            
            // IsEnabled is read only when the schema marks it specified. Otherwise the field is
            // not assigned, so an unspecified default of false is not taken as a real false.
            if (schemaData.IsEnabledSpecified)
            {
                _isEnabled = new Nullable<bool>(schemaData.IsEnabled);
            }
            _protocol = schemaData.Protocol;
            _algorithm = schemaData.Algorithm;
            _port = schemaData.Port;
            _healthCheckPort = schemaData.HealthCheckPort;
            // A null HealthCheck array leaves the field as it was. Otherwise each schema health
            // check becomes an LBPoolHealthCheck view at the same index, built with the same
            // client.
            if (schemaData.HealthCheck != null)
			{
				_healthCheck = new EvteTo.VimAutomation.Cloud.Views.LBPoolHealthCheck[schemaData.HealthCheck.Length];
				for (int index = 0; index < schemaData.HealthCheck.Length; index++)
				{
					_healthCheck[index] = 
						EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<
							EvteTo.VimAutomation.Cloud.Views.LBPoolHealthCheck>(
								schemaData.HealthCheck[index], client);
				}
			}
            AfterUpdateFromServer();
        }

        public LBPoolServicePort()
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
        
        public string Algorithm
        {
            get { return _algorithm; }
            set { _algorithm = value; }
        }
        
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        
        public string HealthCheckPort
        {
            get { return _healthCheckPort; }
            set { _healthCheckPort = value; }
        }
        public LBPoolHealthCheck[] HealthCheck
		{
			get { return _healthCheck; }
			set { _healthCheck = value; }
		}
        #endregion
        
        #region Methods

        internal override object GetSchemaObject()
        {
            LBPoolServicePortType type = new LBPoolServicePortType();
            type.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                type.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int index = 0; index < this.VCloudExtension.Length; index++)
                {
                    type.VCloudExtension[index] = (VCloudExtensionType)this.VCloudExtension[index].GetSchemaObject();
                }
            }          
            // Turns the nullable flag back into the value-plus-Specified pair. IsEnabled = false
            // gives IsEnabled false with Specified true, so the false counts as given. IsEnabled =
            // null gives Specified false, and the schema's IsEnabled is left at its default.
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
            type.Algorithm = Algorithm;
            type.Port = Port;
            type.HealthCheckPort = HealthCheckPort;
		// Health checks are converted only when the array is non-null. Each element's
		// GetSchemaObject result is cast to LBPoolHealthCheckType and kept at the same index.
		if (HealthCheck != null)
		{
			type.HealthCheck = new EvteTo.VimAutomation.Cloud.Schema.LBPoolHealthCheckType[HealthCheck.Length];
			for (int index = 0; index < HealthCheck.Length; index++)
			{
				type.HealthCheck[index] = (EvteTo.VimAutomation.Cloud.Schema.LBPoolHealthCheckType)HealthCheck[index].GetSchemaObject();
			}
		}
            return type;
        }
        #endregion
    }
}

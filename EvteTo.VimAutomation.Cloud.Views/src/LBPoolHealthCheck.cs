/*
 * Mirrors an LBPoolHealthCheckType schema object as an editable view with six string settings,
 * converting in both directions. The internal constructor and PopulateFromSchemaObject copy values
 * in from a schema object received with a CloudClient, while GetSchemaObject builds a fresh schema
 * object from the current property values. Values stay strings throughout: nothing here parses or
 * checks the thresholds, interval or timeout, so a value such as "abc" passes through unchanged
 * both ways.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class LBPoolHealthCheck : VCloudExtensible
    {
        #region Fields
        
        private string _mode;
        
        private string _uri;
        
        private string _healthThreshold;
        
        private string _unhealthThreshold;
        
        private string _interval;
        
        private string _timeout;
        #endregion
        
        
        #region Constructors
        internal LBPoolHealthCheck(LBPoolHealthCheckType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields once the base constructor has run, so the view is complete as soon
            // as construction returns.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base state is copied first, then the six strings. A non-null object of another type
        /// makes the cast throw InvalidCastException. AfterUpdateFromServer is called last, after
        /// every field has been assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaData = (LBPoolHealthCheckType)schemaObjectData;
            
            _mode = schemaData.Mode;
            _uri = schemaData.Uri;
            _healthThreshold = schemaData.HealthThreshold;
            _unhealthThreshold = schemaData.UnhealthThreshold;
            _interval = schemaData.Interval;
            _timeout = schemaData.Timeout;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// This constructor assigns none of the six settings itself, so converting a view built
        /// this way gives null strings unless the properties are set first.
        /// </summary>
        public LBPoolHealthCheck()
            : base()
        {
        }
        #endregion
        
        
        #region Properties
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        
        public string Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }
        
        public string HealthThreshold
        {
            get { return _healthThreshold; }
            set { _healthThreshold = value; }
        }
        
        public string UnhealthThreshold
        {
            get { return _unhealthThreshold; }
            set { _unhealthThreshold = value; }
        }
        
        public string Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }
        
        public string Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Builds a new schema object on each call from the current property values. Extensions are
        /// converted one by one through their own GetSchemaObject. When VCloudExtension is null the
        /// schema field is left unassigned, and an empty array gives an empty array.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LBPoolHealthCheckType type = new LBPoolHealthCheckType();
            type.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                type.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int index = 0; index < this.VCloudExtension.Length; index++)
                {
                    type.VCloudExtension[index] = (VCloudExtensionType)this.VCloudExtension[index].GetSchemaObject();
                }
            }          
            type.Mode = Mode;
            type.Uri = Uri;
            type.HealthThreshold = HealthThreshold;
            type.UnhealthThreshold = UnhealthThreshold;
            type.Interval = Interval;
            type.Timeout = Timeout;
            return type;
        }
        #endregion
    }
}

/*
 * Holds one entry of an external NAT IP map: a source NAT IP string and a destination NAT IP
 * string. Populating runs the base class, copies the two strings without parsing or validating
 * them, and calls AfterUpdateFromServer. GetSchemaObject copies them back into a new schema entry.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class ExternalNatIpMapTypeEntry : SchemaConvertable
    {

        private string _sourceNatIp;

        private string _destinationNatIp;
        
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal ExternalNatIpMapTypeEntry(EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry)
                schemaObjectData;
            
        // The addresses stay strings, so a malformed or null value is stored exactly as received.
        this._sourceNatIp = sourceData.sourceNatIp;
        this._destinationNatIp = sourceData.destinationNatIp;
        
            this.AfterUpdateFromServer();
        }

        public ExternalNatIpMapTypeEntry() {
        }
        
        #endregion

        #region public attributes

        public string SourceNatIp {
            get {
                return this._sourceNatIp;
            }
            set {
                this._sourceNatIp = value;
            }
        }

        public string DestinationNatIp {
            get {
                return this._destinationNatIp;
            }
            set {
                this._destinationNatIp = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry();
        
        // Each call creates a new schema entry, so repeated calls give separate objects with equal
        // values.
        schemaObject.sourceNatIp = this.SourceNatIp;
        schemaObject.destinationNatIp = this.DestinationNatIp;
        
            return schemaObject;
        }
        
        #endregion
    }
}

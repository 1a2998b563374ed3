/*
 * Represents an error reply, with a numeric major code, text minor and vendor-specific codes, a
 * message, a stack trace and an optional tenant error. It also carries the extension data of its
 * base class. Populating runs the base class first, copies the scalar fields, converts the nested
 * tenant error and then calls AfterUpdateFromServer. GetSchemaObject rebuilds an ErrorType that
 * also carries the inherited AnyAttr and VCloudExtension data.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;
    
    public class Error : VCloudExtensible
    {
        private string _stackTrace;

        private string _message;

        /// <summary>
        /// Unlike the other codes this is a plain int, so it can never be null. On an instance made
        /// by the parameterless constructor it holds 0 until it is set.
        /// </summary>
        private int _majorErrorCode;

        private string _minorErrorCode;

        private string _vendorSpecificErrorCode;

        private TenantError _tenantError;
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal Error(EvteTo.VimAutomation.Cloud.Schema.ErrorType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.ErrorType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.ErrorType)
                schemaObjectData;
            
        this._stackTrace = sourceData.stackTrace;
        this._message = sourceData.message;
        this._majorErrorCode = sourceData.majorErrorCode;
        this._minorErrorCode = sourceData.minorErrorCode;
        this._vendorSpecificErrorCode = sourceData.vendorSpecificErrorCode;
        // The tenant error is converted with the same client as this object, and it is assigned
        // without a null check on the source member.
        this._tenantError =  
            SchemaConvertable.ConvertFromSchemaObject<TenantError>
            (sourceData.TenantError, client);
        
            this.AfterUpdateFromServer();
        }

        public Error() {
        }
        
        #endregion

        #region public attributes

        public string StackTrace {
            get {
                return this._stackTrace;
            }
            set {
                this._stackTrace = value;
            }
        }

        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }

        public int MajorErrorCode {
            get {
                return this._majorErrorCode;
            }
            set {
                this._majorErrorCode = value;
            }
        }

        public string MinorErrorCode {
            get {
                return this._minorErrorCode;
            }
            set {
                this._minorErrorCode = value;
            }
        }

        public string VendorSpecificErrorCode {
            get {
                return this._vendorSpecificErrorCode;
            }
            set {
                this._vendorSpecificErrorCode = value;
            }
        }

        /// <summary>
        /// Indicates that an error has occurred in a vCD API call.
        /// </summary>
        public TenantError TenantError {
            get {
                return this._tenantError;
            }
            set {
                this._tenantError = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.ErrorType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.ErrorType();
        
        // The scalar fields are written in a different order from the one they were read in. The
        // order does not matter, because each field goes to its own member.
        schemaObject.message = this.Message;
        schemaObject.majorErrorCode = this.MajorErrorCode;
        schemaObject.vendorSpecificErrorCode = this.VendorSpecificErrorCode;
        schemaObject.minorErrorCode = this.MinorErrorCode;
        // AnyAttr and VCloudExtension are inherited members. They are written here because this
        // method builds the whole schema object itself and does not call a base version.
        schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
        schemaObject.stackTrace = this.StackTrace;
        if(this.VCloudExtension != null)
        {
            // The method creates one schema extension per view extension, at the same index, so
            // every element must be non-null.
            schemaObject.VCloudExtension =
                new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for(int i0 = 0; i0 < this.VCloudExtension.Length; i0++)
            {
                schemaObject.VCloudExtension[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)
                    this.VCloudExtension[i0].GetSchemaObject();
            }
        }
        // When no tenant error is set, the schema object's TenantError is left unassigned.
        if(this.TenantError != null)
        {
            schemaObject.TenantError =
                (EvteTo.VimAutomation.Cloud.Schema.TenantErrorType)
                this.TenantError.GetSchemaObject();
        }
        
            return schemaObject;
        }
        
        #endregion
    }
}

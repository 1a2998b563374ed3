/*
 * Request parameters that add a type string and a password to the file size inherited from
 * FileUploadParams. Population reads type and password after the base class has read its own
 * fields. GetSchemaObject builds a new VcTrustStoreUpdateParamsType holding the file size, these
 * two strings, the open attributes and the converted extensions.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// A Class for VcTrustStoreUpdateParams
    ///<p>Typically, it will be used for creating new instance of  the type. It does not represent the state of any
    ///server side object</p>
    /// </summary>

    public class VcTrustStoreUpdateParams : FileUploadParams
    {
        #region Fields        
        /// <summary>
        /// Sent unchanged as the schema type value; nothing here checks its content.
        /// </summary>
        private string _type;
        private string _password;
        #endregion


        #region Constructors
        internal VcTrustStoreUpdateParams(VcTrustStoreUpdateParamsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);            
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var elem = (VcTrustStoreUpdateParamsType)schemaObjectData;
            _type = elem.type;
            _password = elem.password;

            AfterUpdateFromServer();
        }

        public VcTrustStoreUpdateParams()
            : base()
        { }
        #endregion


        #region Properties

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        #endregion

        #region Methods
        internal override object GetSchemaObject()
        {
            var schemaObject = new VcTrustStoreUpdateParamsType();
            // XmlSerializer writes fileSize only when fileSizeSpecified is true. For FileSize =
            // 2048 the schema object gets fileSize 2048 and the flag true. For a null FileSize the
            // flag is false and fileSize is left out of the output.
            if (this.FileSize.HasValue)
            {
                schemaObject.fileSize = this.FileSize.Value;
                schemaObject.fileSizeSpecified = true;
            }
            else
            {
                schemaObject.fileSizeSpecified = false;
            }
                        
            schemaObject.type = this.Type;
            schemaObject.password = this.Password;

            schemaObject.AnyAttr = (XmlAttribute[])(this.AnyAttr);
            // Each extension is converted at the same index; a null array leaves the schema field
            // null.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)(this.VCloudExtension[i]).GetSchemaObject();
                }
            }

            return schemaObject;
        }

        #endregion
    }
}

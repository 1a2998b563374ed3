/*
 * Adds a password to the file upload parameters and converts the two to and from
 * KeystoreUpdateParamsType. GetSchemaObject writes the inherited nullable FileSize through the
 * fileSize and fileSizeSpecified pair, along with the password, the extension attributes and the
 * extensions.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class KeystoreUpdateParams : FileUploadParams
    {
        /// <summary>
        /// Copied as plain text in both directions.
        /// </summary>
        private String _password;

        internal KeystoreUpdateParams(KeystoreUpdateParamsType schemaObject, CloudClient client)
            : base((FileUploadParamsType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            KeystoreUpdateParamsType schemaObjectTyped = (KeystoreUpdateParamsType)schemaObjectData;
            this._password = schemaObjectTyped.password;
            this.AfterUpdateFromServer();
        }


        public KeystoreUpdateParams()
        {
        }

        public String Password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }


        internal override Object GetSchemaObject()
        {
            KeystoreUpdateParamsType schemaObjectTyped = new KeystoreUpdateParamsType();
            // A null FileSize sets fileSizeSpecified false, so no size is marked present. A value
            // such as 1048576 is cast to Int64 and written with the flag true.
            if (this.FileSize != null)
            {
                schemaObjectTyped.fileSize = (System.Int64)this.FileSize;
                schemaObjectTyped.fileSizeSpecified = true;
            }
            else
            {
                schemaObjectTyped.fileSizeSpecified = false;
            }
            schemaObjectTyped.password = this.Password;
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            // Each extension view is converted back in order; a null array leaves the schema field
            // unset.
            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }

            return (Object)schemaObjectTyped;
        }

    }
}

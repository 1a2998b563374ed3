/*
 * Views the socket for a keystore upload and adds no fields of its own to FileUploadSocket.
 * GetSchemaObject builds a KeystoreUploadSocketType from the inherited upload location, extension
 * data and task.
 */
using System;

using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class KeystoreUploadSocket : FileUploadSocket
    {
        internal KeystoreUploadSocket(KeystoreUploadSocketType schemaObject, CloudClient client)
            : base((FileUploadSocketType)schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Only the cast checks the object type here; this class has no fields of its own to
            // copy.
            KeystoreUploadSocketType schemaObjectTyped = (KeystoreUploadSocketType)schemaObjectData;
            this.AfterUpdateFromServer();
        }


        public KeystoreUploadSocket()
        {
        }


        internal override Object GetSchemaObject()
        {
            KeystoreUploadSocketType schemaObjectTyped = new KeystoreUploadSocketType();
            schemaObjectTyped.uploadLocation = this.UploadLocation;
            schemaObjectTyped.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObjectTyped.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0 ; i < this.VCloudExtension.Length ; i++)
                {
                    schemaObjectTyped.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // A task is converted only when one is present; otherwise the schema Task stays unset.
            if (this.Task != null)
                schemaObjectTyped.Task = (TaskType)this.Task.GetSchemaObject();

            return (Object)schemaObjectTyped;
        }

    }
}

/*
 * Models a reference to a resource that may carry a numeric status, and maps between
 * ResourceReferenceType and this view. The status is kept as a nullable int so the view can tell
 * an absent status from a present one, in step with the schema's statusSpecified flag.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class ResourceReference : Reference
    {
        internal ResourceReference(ResourceReferenceType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceReferenceType schemaObject = (ResourceReferenceType)schemaObjectData;
            // Status is overwritten only when the schema marks it as specified. An unspecified
            // status leaves any earlier value in place rather than resetting it to null.
            if (schemaObject.statusSpecified)
            {
                _status = schemaObject.status;
            }
            AfterUpdateFromServer();
        }

        public ResourceReference()
        {
        }

        /// <summary>
        /// Null means no status. A value goes into the schema only together with statusSpecified
        /// set to true.
        /// </summary>
        private int? _status;

        public int? Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            ResourceReferenceType schemaObject = new ResourceReferenceType();
            schemaObject.id = Id;
            // A null Status sets statusSpecified to false, so the serializer leaves the status
            // out. A Status of 3 sets status to 3 and the flag to true.
            if (Status != null)
            {
                schemaObject.status = (int)Status;
                schemaObject.statusSpecified = true;
            }
            else schemaObject.statusSpecified = false;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)VCloudExtension[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }
    }
}

/*
 * Holds the rights attached to a role as plain references, with no address of its own.
 * PopulateFromSchemaObject turns each ReferenceType in the schema into a Reference view, and
 * GetSchemaObject turns each view back into a ReferenceType in the same order. It carries only
 * extension data and the references, and has no fetch method, so it changes only when it is
 * populated or its properties are set.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class RightReferences : VCloudExtensible
    {
        internal RightReferences(RightReferencesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            RightReferencesType schemaObject = (RightReferencesType)schemaObjectData;
            // When the schema has no references, the existing array is kept; ResourcePoolList
            // clears its array in that case. A schema with two references replaces the array with
            // a new two-element one.
            if (schemaObject.RightReference != null)
            {
                _rightReference = new Reference[schemaObject.RightReference.Length];
                for (int i = 0; i < schemaObject.RightReference.Length; i++)
                {
                    _rightReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.RightReference[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public RightReferences()
        {
        }

        private Reference[] _rightReference;

        public Reference[] RightReference
        {
            get
            {
                return this._rightReference;
            }
            set
            {
                this._rightReference = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            RightReferencesType schemaObject = new RightReferencesType();
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)VCloudExtension[i].GetSchemaObject());
                }
            }
            // A null reference array leaves the schema field unassigned. Each element must be
            // non-null, because its GetSchemaObject is called directly and the result is cast to
            // ReferenceType.
            if (RightReference != null)
            {
                schemaObject.RightReference = new ReferenceType[RightReference.Length];
                for (int i = 0; i < RightReference.Length; i++)
                {
                    schemaObject.RightReference[i] = ((ReferenceType)RightReference[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }
    }
}

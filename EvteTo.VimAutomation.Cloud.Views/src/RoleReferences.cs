/*
 * Holds a list of role references as Reference views, next to extension data, with no address or
 * fetch method of its own. PopulateFromSchemaObject maps each ReferenceType from the schema to a
 * Reference. GetSchemaObject maps each one back, in the same order, into a new RoleReferencesType.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class RoleReferences : VCloudExtensible
    {
        internal RoleReferences(RoleReferencesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            RoleReferencesType schemaObject = (RoleReferencesType)schemaObjectData;
            // A null reference list in the schema keeps the array from the previous populate
            // instead of clearing it. A list with one role gives a new one-element array.
            if (schemaObject.RoleReference != null)
            {
                _roleReference = new Reference[schemaObject.RoleReference.Length];
                for (int i = 0; i < schemaObject.RoleReference.Length; i++)
                {
                    _roleReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.RoleReference[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public RoleReferences()
        {
        }

        private Reference[] _roleReference;

        public Reference[] RoleReference
        {
            get
            {
                return this._roleReference;
            }
            set
            {
                this._roleReference = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            RoleReferencesType schemaObject = new RoleReferencesType();
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)VCloudExtension[i].GetSchemaObject());
                }
            }
            // The array is passed through only when it is non-null. Each element's GetSchemaObject
            // result is cast to ReferenceType, so every element must be non-null and produce that
            // type.
            if (RoleReference != null)
            {
                schemaObject.RoleReference = new ReferenceType[RoleReference.Length];
                for (int i = 0; i < RoleReference.Length; i++)
                {
                    schemaObject.RoleReference[i] = ((ReferenceType)RoleReference[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }
    }
}

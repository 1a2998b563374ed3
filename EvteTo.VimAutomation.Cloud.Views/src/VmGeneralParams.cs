/*
 * Holds a name, a description and an optional customization flag, converted to and from
 * VmGeneralParamsType. Unlike the Resource-based views, it has no href constructor and makes no
 * requests of its own.
 */
using System;
using System.Xml;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmGeneralParams : VCloudExtensible {
        private String _name;
        private String _description;
        private Boolean? _needsCustomization;

        internal VmGeneralParams(VmGeneralParamsType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Name and Description are overwritten even with null, while NeedsCustomization changes
        /// only when the schema marks it as specified.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmGeneralParamsType schemaObject = (VmGeneralParamsType) schemaObjectData; 
            _name = schemaObject.Name;
            _description = schemaObject.Description;
            if (schemaObject.NeedsCustomizationSpecified) {
                _needsCustomization = schemaObject.NeedsCustomization;
            }
            AfterUpdateFromServer();
        }

        public VmGeneralParams() : base() {
        }

        public String Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        public String Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        public Boolean? NeedsCustomization {
            get {
                return _needsCustomization;
            }
            set {
                _needsCustomization = value;
            }
        }

        /// <summary>
        /// Writes the extension data from the VCloudExtensible base, then its own three fields. A
        /// null NeedsCustomization sends NeedsCustomizationSpecified false instead of a false
        /// value.
        /// </summary>
        internal override Object GetSchemaObject() {
            VmGeneralParamsType schemaObject = new VmGeneralParamsType();
            ((VCloudExtensibleType) schemaObject).AnyAttr = AnyAttr == null ? null : (XmlAttribute[]) AnyAttr;
            if (VCloudExtension != null) {
                ((VCloudExtensibleType) schemaObject).VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++) {
                    ((VCloudExtensibleType) schemaObject).VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObject.Name = Name;
            schemaObject.Description = Description;
            if (NeedsCustomization != null) {
                schemaObject.NeedsCustomization = (Boolean) NeedsCustomization;
                schemaObject.NeedsCustomizationSpecified = true;
            
            }else {
                schemaObject.NeedsCustomizationSpecified = false;
            }
            return schemaObject;
        }
    }
}

/*
 * Holds one page of VmObjectRef entries together with an optional page number and page count,
 * converting to and from VmObjectRefsListType. Each entry is converted through VmObjectRef in both
 * directions, and entries read from the server get the same client as the list.
 */
using System;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmObjectRefsList : SchemaConvertable {
        private Int32? _numberOfPages;
        private Int32? _page;
        private VmObjectRef[] _vmObjectRef;

        internal VmObjectRefsList(VmObjectRefsListType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Page and NumberOfPages are taken only when specified. A null incoming VmObjectRef array
        /// leaves _vmObjectRef as it was.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmObjectRefsListType schemaObject = (VmObjectRefsListType) schemaObjectData; 
            if (schemaObject.numberOfPagesSpecified) {
                _numberOfPages = schemaObject.numberOfPages;
            }
            if (schemaObject.pageSpecified) {
                _page = schemaObject.page;
            }
            // A new array of matching length is built, so the view does not share the schema
            // object's array.
            if (schemaObject.VmObjectRef != null) {
                _vmObjectRef = new VmObjectRef[schemaObject.VmObjectRef.Length];
                for (int i = 0; i < schemaObject.VmObjectRef.Length; i++) {
                    _vmObjectRef[i] = SchemaConvertable.ConvertFromSchemaObject<VmObjectRef>(schemaObject.VmObjectRef[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public VmObjectRefsList() : base() {
        }

        public Int32? NumberOfPages {
            get {
                return _numberOfPages;
            }
            set {
                _numberOfPages = value;
            }
        }

        public Int32? Page {
            get {
                return _page;
            }
            set {
                _page = value;
            }
        }

        public VmObjectRef[] VmObjectRef {
            get {
                return _vmObjectRef;
            }
            set {
                _vmObjectRef = value;
            }
        }

        /// <summary>
        /// Each number maps to its Specified flag. For example, Page = 2 with NumberOfPages null
        /// sends page 2 with pageSpecified true and numberOfPagesSpecified false. When the entry
        /// array is set, every entry must be non-null.
        /// </summary>
        internal override Object GetSchemaObject() {
            VmObjectRefsListType schemaObject = new VmObjectRefsListType();
            if (Page != null) {
                schemaObject.page = (Int32) Page;
                schemaObject.pageSpecified = true;
            
            }else {
                schemaObject.pageSpecified = false;
            }
            if (NumberOfPages != null) {
                schemaObject.numberOfPages = (Int32) NumberOfPages;
                schemaObject.numberOfPagesSpecified = true;
            
            }else {
                schemaObject.numberOfPagesSpecified = false;
            }
            if (VmObjectRef != null) {
                schemaObject.VmObjectRef = new VmObjectRefType[VmObjectRef.Length];
                for (int i = 0; i < VmObjectRef.Length; i++) {
                    schemaObject.VmObjectRef[i] = (VmObjectRefType) VmObjectRef[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}

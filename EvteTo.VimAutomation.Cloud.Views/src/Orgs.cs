/*
 * Wraps a list of organization references and converts it in both directions between the view and
 * OrgsType. The list is the only state this class adds to the base resource.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Rest.Client.Support;

using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class Orgs : Resource {

        /// <summary>
        /// Null until a schema object with a non-null Org array is read; element order matches the
        /// schema array.
        /// </summary>
        private Reference[] _org;

        internal Orgs(OrgsType schemaObject, CloudClient client) :
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Builds a new array of the same length and converts each element in order, so two
        /// references in give a two-element array. If the schema's Org is null, the field is left
        /// as it was and not cleared.
        /// </summary>
        internal override void PopulateFromSchemaObject(
                 object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgsType obj = (OrgsType) schemaObjectData;
            if (obj.Org != null) {
                _org = new Reference[obj.Org.Length];
                for (int i = 0; i < obj.Org.Length; i++) {
                    _org[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(obj.Org[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public Orgs(String href, CloudClient client) : base(href, client) { }

        public Orgs() : base() { }
        
        public Reference[] Org {
            get {
                return _org;
            }
            set {
                _org = value;
            }
        }
        

        /// <summary>
        /// Mirrors the read: each Reference becomes a ReferenceType at the same index, and a null
        /// Org leaves the schema's Org unset. Every element is dereferenced, so none may be null.
        /// </summary>
        internal override object GetSchemaObject() {
            OrgsType schemaObject = new OrgsType();
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.VCloudExtension != null) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++) {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null) {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++) {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            if (this.Org != null) {
                schemaObject.Org = new ReferenceType[this.Org.Length];
                for (int i = 0; i < this.Org.Length; i++) {
                    schemaObject.Org[i] = (ReferenceType)this.Org[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }

    }
}

/*
 * Holds the list of IP sub-allocations of an edge gateway as a resource and maps it to and from
 * SubAllocationsType. PopulateFromSchemaObject converts each schema sub-allocation into a
 * SubAllocation view in order, after the base class fills inherited data. GetSchemaObject copies
 * the inherited type, href, attributes, extensions and links into a new schema object and converts
 * each SubAllocation back.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    
    
    /// <summary>
    /// Represents a list of IP Subset that has been allocated to an edge gateway.
    /// </summary>
    public class SubAllocations : Resource {
        
        /// <summary>
        /// Sub-allocations in schema order; the field is null when the schema had no array and
        /// empty when the array was empty.
        /// </summary>
        private SubAllocation[] _subAllocation;
        
        internal SubAllocations(EvteTo.VimAutomation.Cloud.Schema.SubAllocationsType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The cast requires a SubAllocationsType and throws InvalidCastException otherwise.
        /// AfterUpdateFromServer runs after the list is filled.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SubAllocationsType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.SubAllocationsType)(schemaObjectData));
            // A null schema list leaves the field unassigned. Each element converts with the same
            // client as this resource.
            if ((castedSchemaObject.SubAllocation != null)) {
                this._subAllocation = new SubAllocation[castedSchemaObject.SubAllocation.Length];
                for (int i = 0; (i < castedSchemaObject.SubAllocation.Length); i = (i + 1)) {
                    this._subAllocation[i] = SchemaConvertable.ConvertFromSchemaObject<SubAllocation>(castedSchemaObject.SubAllocation[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Builds a view from an href and a client with no schema data; the sub-allocation list
        /// stays null until the view is populated.
        /// </summary>
        public SubAllocations(string href, CloudClient client) : base(href, client) {
        }

        /// <summary>
        /// A default instance of the SubAllocations class.
        /// </summary>
        public SubAllocations() {
        }

        /// <summary>
        /// Gets or sets The SubAllocation property.
        /// </summary>
        public SubAllocation[] SubAllocation {
            get {
                return this._subAllocation;
            }
            set {
                this._subAllocation = value;
            }
        }
        /// <summary>
        /// Inherited resource data is copied first; links and extensions each convert element by
        /// element into new schema arrays of matching length.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.SubAllocationsType item = new EvteTo.VimAutomation.Cloud.Schema.SubAllocationsType();
            item.type = this.Type;
            item.href = this.Href;
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                item.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    item.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Index i of the views maps to index i of the schema array. For two views, the schema
            // array has length 2, and each element comes from its view's GetSchemaObject.
            if ((this.SubAllocation != null)) {
                item.SubAllocation = new EvteTo.VimAutomation.Cloud.Schema.SubAllocationType[this.SubAllocation.Length];
                for (int i = 0; (i < this.SubAllocation.Length); i = (i + 1)) {
                    item.SubAllocation[i] = ((EvteTo.VimAutomation.Cloud.Schema.SubAllocationType)(this.SubAllocation[i].GetSchemaObject()));
                }
            }
            return item;
        }
    }
}

/*
 * Extends Reference with a rel value, converting between Link views and LinkType schema objects.
 * PopulateFromSchemaObject adds rel to what the base copies. GetSchemaObject writes id, name, rel,
 * type, href, AnyAttr and the extension array, and the other views call it for every element of
 * their Link arrays.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views {
        public class Link : Reference {
                
                private string _rel;

                internal Link(LinkType schemaObject, CloudClient client) : base(schemaObject, client) {
                        this.PopulateFromSchemaObject(schemaObject, client);
                }

                //constructor for JSON deserialization
                public Link() {
                }

                internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
                        base.PopulateFromSchemaObject(schemaObjectData, client);
                        var schemaObject = (LinkType)schemaObjectData;
                        
        // Overwritten on every populate, so a null rel in the schema gives a null Rel.
        _rel = schemaObject.rel;
                        AfterUpdateFromServer();
                }
                
                

                public string Rel {
                        get {
                                return this._rel;
                        }
                        set {
                                this._rel = value;
                        }
                }

                /// <summary>
                /// Id and Name come from the Reference base. Each extension element must be
                /// non-null because it is converted through its own GetSchemaObject.
                /// </summary>
                internal override object GetSchemaObject()
                {
                        var o = new LinkType();
            o.id = this.Id;
            o.name = this.Name;
            o.rel = this.Rel;
            o.type = this.Type;
            o.href = this.Href;
            o.AnyAttr = this.AnyAttr;
            if(this.VCloudExtension != null) {
                o.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++) {
                  o.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
                        return o;
                }
        }
}

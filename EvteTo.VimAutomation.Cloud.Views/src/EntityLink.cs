/*
 * Extends an entity reference with a relationship name and converts it to and from the schema
 * type, sending id, name, rel, type and extensions.
 */
using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;



using SchemaEntityLink = EvteTo.VimAutomation.Cloud.Schema.EntityLinkType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class EntityLink : EntityReference {
      internal EntityLink(SchemaEntityLink schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Base fields (id, type, name) are copied first, then rel.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaEntityLink srcObj = (SchemaEntityLink)schemaObjectData;
         _rel = srcObj.rel;
         AfterUpdateFromServer();
      }

      public EntityLink() {
      }

      private string _rel;

      /// <summary>
      /// The type of relationship between the parent and target entities.
      /// A parent may have multiple children with the same rel. A rel must
      /// be unique within a given entity element.
      /// </summary>
      public string Rel {
         get {
            return this._rel;
         }
         set {
            this._rel = value;
         }
      }

      /// <summary>
      /// Unlike Entity, no href or Link array is written here; only the reference fields, rel and
      /// the extensions are set.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaEntityLink obj = new SchemaEntityLink();
         obj.id = this.Id;
         obj.name = this.Name;
         obj.rel = this.Rel;
         obj.type = this.Type;
         obj.AnyAttr = (XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++) {
               obj.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         return obj;
      }
   }
}

/*
 * Identifies an entity by id, type and name, and converts those fields plus the extensions to and
 * from the schema type.
 */
using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;



using SchemaEntityReference = EvteTo.VimAutomation.Cloud.Schema.EntityReferenceType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class EntityReference : VCloudExtensible {
      internal EntityReference(SchemaEntityReference schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// After the base fields are filled, the three reference strings are copied as they stand,
      /// including null.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaEntityReference srcObj = (SchemaEntityReference)schemaObjectData;
         _id = srcObj.id;
         _type = srcObj.type;
         _name = srcObj.name;
         AfterUpdateFromServer();
      }

      public EntityReference() {
      }

      private string _id;

      /// <summary>
      /// Contains the URN that is the unique identifier of the entity.
      /// </summary>
      public string Id {
         get {
            return this._id;
         }
         set {
            this._id = value;
         }
      }

      private string _type;

      /// <summary>
      /// Contains the type of the entity.
      /// </summary>
      public string Type {
         get {
            return this._type;
         }
         set {
            this._type = value;
         }
      }

      private string _name;

      /// <summary>
      /// The name of the entity.
      /// </summary>
      public string Name {
         get {
            return this._name;
         }
         set {
            this._name = value;
         }
      }

      /// <summary>
      /// Builds a new schema object; extensions are converted element by element only when the
      /// array is not null, and otherwise stay null.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaEntityReference obj = new SchemaEntityReference();
         obj.id = this.Id;
         obj.name = this.Name;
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

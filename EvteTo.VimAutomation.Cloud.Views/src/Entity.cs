/*
 * Adds a name, description and in-progress task list on top of an identifiable resource, and
 * converts these to and from the schema type. Delete_Task throws NotSupportedException at this
 * level.
 */
using System;

using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;



using SchemaEntity = EvteTo.VimAutomation.Cloud.Schema.EntityType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class Entity : IdentifiableResource {
      internal Entity(SchemaEntity schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The base call runs first so identity fields are set; name, description and the nested task
      /// list are then copied, and AfterUpdateFromServer runs after all of them.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaEntity srcObj = (SchemaEntity)schemaObjectData;
         _name = srcObj.name;
         _description = srcObj.Description;
         _tasks = ConvertFromSchemaObject<TasksInProgress>(srcObj.Tasks, client);
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Stores only the href and client; no entity fields are filled until data is loaded.
      /// </summary>
      public Entity(string href, CloudClient client) : base(href, client) {
      }

      public Entity() {
      }

      private string _name;

      /// <summary>
      /// The entity name.
      /// </summary>
      public string Name {
         get {
            return this._name;
         }
         set {
            this._name = value;
         }
      }

      private string _description;

      /// <summary>
      /// Description of the entity, optional.
      /// </summary>
      public string Description {
         get {
            return this._description;
         }
         set {
            this._description = value;
         }
      }

      private TasksInProgress _tasks;

      /// <summary>
      /// A list of queued, running, or recently completed tasks
      /// associated with this entity.
      /// </summary>
      public TasksInProgress Tasks {
         get {
            return this._tasks;
         }
         set {
            this._tasks = value;
         }
      }

      /// <summary>
      /// Builds a new schema object holding identity fields, name and description. Link and
      /// extension arrays are copied element by element, and Tasks is converted only when it is not
      /// null.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaEntity obj = new SchemaEntity();
         obj.id = this.Id;
         obj.name = this.Name;
         obj.type = this.Type;
         obj.operationKey = this.OperationKey;
         obj.href = this.Href;
         obj.AnyAttr = (XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            obj.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++) {
               obj.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null) {
            obj.Link = new Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++) {
               obj.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
            }
         }
         obj.Description = this.Description;
         if (this.Tasks != null) {
            obj.Tasks = (Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
         }
         return obj;
      }

      /// <summary>
      /// Any call through this type throws NotSupportedException unless the runtime type provides
      /// an override.
      /// </summary>
      public virtual Task Delete_Task() {
         throw new NotSupportedException();
      }
   }
}

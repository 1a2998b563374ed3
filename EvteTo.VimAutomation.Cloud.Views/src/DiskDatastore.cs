/*
 * Adds a datastore instance ID to an object reference and copies it, together with the inherited
 * server reference, MoRef and object type, to and from the schema type.
 */
using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;




using SchemaDiskDatastore = EvteTo.VimAutomation.Cloud.Schema.DiskDatastoreType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class DiskDatastore : VimObjectRef {
      internal DiskDatastore(SchemaDiskDatastore schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The base call fills the inherited reference fields; only the instance ID is copied here.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaDiskDatastore srcObj = (SchemaDiskDatastore)schemaObjectData;
         _instanceId = srcObj.instanceId;
         AfterUpdateFromServer();
      }

      public DiskDatastore() {
      }

      private string _instanceId;

      /// <summary>
      /// The ID of the Datastore object. In InfraApi format.
      /// </summary>
      public string InstanceId {
         get {
            return this._instanceId;
         }
         set {
            this._instanceId = value;
         }
      }

      /// <summary>
      /// VimServerRef is converted only when present. MoRef and VimObjectType are copied as they
      /// stand, including null.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaDiskDatastore obj = new SchemaDiskDatastore();
         obj.instanceId = this.InstanceId;
         if (this.VimServerRef != null) {
            obj.VimServerRef = (Schema.ReferenceType)this.VimServerRef.GetSchemaObject();
         }
         obj.MoRef = this.MoRef;
         obj.VimObjectType = this.VimObjectType;
         return obj;
      }

   }
}

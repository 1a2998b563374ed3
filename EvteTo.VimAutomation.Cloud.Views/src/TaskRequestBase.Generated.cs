/*
 * Mirrors a task request's schema record as an editable view. The schema constructor, or a later
 * PopulateFromSchemaObject call, copies the two timestamps, the timeout action string and three
 * references out of a TaskRequestBaseType, and converts each reference through SchemaConvertable.
 * GetSchemaObject goes the other way: it builds a fresh TaskRequestBaseType from the inherited
 * entity fields plus these, and serializes nested views through their own GetSchemaObject. The
 * property setters here only store values.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TaskRequestBase : Entity
   {
      /// <summary>
      /// These timestamps are value types. A view built with the parameterless or href constructor
      /// holds DateTime.MinValue here until it is populated, and GetSchemaObject writes that value
      /// out as is.
      /// </summary>
      private System.DateTime _createdTime;
      private System.DateTime _timeoutDate;
      private string _timeoutAction;
      private Reference _organization;
      private Reference _user;
      private Reference _taskOwner;
      /// <summary>
      /// The base constructor runs first, then this fills the subclass fields from the same schema
      /// object.
      /// </summary>
      internal TaskRequestBase(EvteTo.VimAutomation.Cloud.Schema.TaskRequestBaseType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      /// <summary>
      /// Order matters: base fields are set first, then these, and AfterUpdateFromServer runs last
      /// so it sees every field filled. The cast throws InvalidCastException when given any other
      /// schema type.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TaskRequestBaseType)schemaObjectData;
         _createdTime = obj.createdTime;
         _timeoutDate = obj.timeoutDate;
         _timeoutAction = obj.timeoutAction;
         _organization = SchemaConvertable.ConvertFromSchemaObject<Reference>(obj.Organization, client);
         _user = SchemaConvertable.ConvertFromSchemaObject<Reference>(obj.User, client);
         _taskOwner = SchemaConvertable.ConvertFromSchemaObject<Reference>(obj.TaskOwner, client);
         AfterUpdateFromServer();
      }
      /// <summary>
      /// Builds an unloaded view that knows only its href; the fields declared here stay at their
      /// defaults until populated.
      /// </summary>
      public TaskRequestBase(string href, CloudClient client) : base(href, client) {}
      public TaskRequestBase() {}
      public System.DateTime CreatedTime {
         get {
             return _createdTime;
         }
         set {
             _createdTime = value;
         }
      }
      public System.DateTime TimeoutDate {
         get {
             return _timeoutDate;
         }
         set {
             _timeoutDate = value;
         }
      }
      public string TimeoutAction {
         get {
             return _timeoutAction;
         }
         set {
             _timeoutAction = value;
         }
      }
      public Reference Organization {
         get {
             return _organization;
         }
         set {
             _organization = value;
         }
      }
      public Reference User {
         get {
             return _user;
         }
         set {
             _user = value;
         }
      }
      public Reference TaskOwner {
         get {
             return _taskOwner;
         }
         set {
             _taskOwner = value;
         }
      }
      /// <summary>
      /// Returns a new schema object on each call, so later edits to that object do not reach this
      /// view.
      /// </summary>
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TaskRequestBaseType obj = new EvteTo.VimAutomation.Cloud.Schema.TaskRequestBaseType();
        obj.id = this.Id;
        obj.timeoutDate = this.TimeoutDate;
        obj.createdTime = this.CreatedTime;
        obj.name = this.Name;
        obj.type = this.Type;
        obj.operationKey = this.OperationKey;
        obj.href = this.Href;
        obj.timeoutAction = this.TimeoutAction;
        obj.AnyAttr = this.AnyAttr;
        // The array is rebuilt element by element at the same length; two extensions, for example,
        // give a two-slot schema array. Every element must be non-null, since each one's
        // GetSchemaObject is called.
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
       if (this.Link != null) {
         obj.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
         for(int i=0; i< this.Link.Length; i++) {
             obj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
         }
       }
       obj.Description = this.Description;
       if (this.Tasks != null) {
           obj.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks.GetSchemaObject();
       }
       // A null reference is skipped, which leaves the schema member unset.
       if (this.Organization != null) {
           obj.Organization = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)Organization.GetSchemaObject();
       }
       if (this.User != null) {
           obj.User = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.User.GetSchemaObject();
       }
       if (this.TaskOwner != null) {
           obj.TaskOwner = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.TaskOwner.GetSchemaObject();
       }
        return obj;
      }
      
      }
}

/*
 * Represents a disk resource as an editable view object and runs REST operations against it.
 * PopulateFromSchemaObject copies a received schema object into the view's fields. GetSchemaObject
 * goes the other way: it builds a fresh schema object from the current property values, and
 * UpdateServerData_Task sends that object with PUT to Href. Delete_Task and CreateMetadata_Task
 * issue DELETE and POST requests, and all three return a Task built from the server's task
 * response; the plain variants block on that Task with Wait. The Get* methods fetch related views
 * through Client.GetView, and every request path rethrows failures through
 * ExceptionUtil.ConvertException.
 */
using System;

using EvteTo.VimAutomation.Cloud.Views.Util;

using EvteTo.VimAutomation.Cloud.Views;

using System.Xml;

using Spring.Rest.Client.Support;
using Spring.Http;



using SchemaDisk = EvteTo.VimAutomation.Cloud.Schema.DiskType;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// A mutable disk. It can be created by instantiating a new instance of the class.
   /// </summary>
   public class Disk : ResourceEntity {
      /// <summary>
      /// The base constructor runs first, then the disk-specific fields are copied, so a disk built
      /// from server data is complete once construction returns.
      /// </summary>
      internal Disk(SchemaDisk schemaObject, CloudClient client) : base(schemaObject, client) {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// The base call fills the inherited fields before this one casts to the disk schema type,
      /// and the cast throws if a different schema type is passed. AfterUpdateFromServer is called
      /// only after every disk field has been assigned.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         SchemaDisk srcObj = (SchemaDisk)schemaObjectData;
         _size = srcObj.size;
         // IOPS is copied only when the server marked it as specified; otherwise _iops keeps
         // whatever it already held, which is null on a freshly built instance.
         if (srcObj.iopsSpecified) {
            _iops = srcObj.iops;
         }
         _busType = srcObj.busType;
         _busSubType = srcObj.busSubType;
         // Nested schema objects are wrapped as their view types with the same client, so the
         // storage profile and owner can issue their own requests.
         _storageProfile = ConvertFromSchemaObject<Reference>(srcObj.StorageProfile, client);
         _owner = ConvertFromSchemaObject<Owner>(srcObj.Owner, client);
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Only records the href and client; every disk field stays at its default until
      /// UpdateViewData fetches and populates the data.
      /// </summary>
      public Disk(string href, CloudClient client) : base(href, client) {
      }

      /// <summary>
      /// Produces an empty disk with default fields, for composing a request client-side, as
      /// DiskCreateParams does with its Disk property.
      /// </summary>
      public Disk() {
      }

      private long _size;

      /// <summary>
      /// Size - in bytes - of the disk.
      /// </summary>
      public long Size {
         get {
            return this._size;
         }
         set {
            this._size = value;
         }
      }

      /// <summary>
      /// Null means "not specified"; GetSchemaObject turns null into iopsSpecified = false instead
      /// of sending a zero.
      /// </summary>
      private long? _iops;

      /// <summary>
      /// Provisioned IOPS of the disk.
      /// </summary>
      public long? Iops {
         get {
            return this._iops;
         }
         set {
            this._iops = value;
         }
      }

      private string _busType;

      /// <summary>
      /// Type of the bus on which the disk is attached.
      /// </summary>
      public string BusType {
         get {
            return this._busType;
         }
         set {
            this._busType = value;
         }
      }

      private string _busSubType;

      /// <summary>
      /// Hardware version of the bus.
      /// </summary>
      public string BusSubType {
         get {
            return this._busSubType;
         }
         set {
            this._busSubType = value;
         }
      }

      private Reference _storageProfile;

      /// <summary>
      /// Reference to storage profile associated with this disk.
      /// </summary>
      public Reference StorageProfile {
         get {
            return this._storageProfile;
         }
         set {
            this._storageProfile = value;
         }
      }

      private Owner _owner;

      /// <summary>
      /// Represents the owner of this entity.
      /// </summary>
      public Owner Owner {
         get {
            return this._owner;
         }
         set {
            this._owner = value;
         }
      }

      /// <summary>
      /// The metadata view is converted to its schema form, and the target URI is composed from the
      /// client's base address, this disk's Href and the "/disk/{id}/metadata" operation pattern.
      /// The POSTed body yields a server task, which is returned unfinished.
      /// </summary>
      public virtual Task CreateMetadata_Task(Metadata metadata) {
         Schema.MetadataType schemaObjectParam = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.MetadataType>(metadata);
         Schema.TaskType ret;
         string requestUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/disk/{id}/metadata");
         try {
            ret = Client.RestClient.PostForObject<Schema.TaskType>(requestUri, schemaObjectParam);
         }
         catch (Exception ex) {
            // Any failure during the POST, whether transport or conversion, surfaces only as the
            // converted exception built with this client.
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Task(ret, Client);
      }
      
      /// <summary>
      /// Blocks the caller until the server task that CreateMetadata_Task started has completed.
      /// </summary>
      public void CreateMetadata(Metadata metadata) {
         var taskAsyncObj = this.CreateMetadata_Task(metadata);
         taskAsyncObj.Wait();
      }


      /// <summary>
      /// The callback sets the Accept header for the task type, and the extractor reads the DELETE
      /// response body back as a TaskType. The request goes straight to Href, with no operation
      /// path appended.
      /// </summary>
      public Task Delete_Task() {
         AcceptHeaderRequestCallback requestCallback = new AcceptHeaderRequestCallback(typeof(Schema.TaskType), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<Schema.TaskType> responseExtractor = new MessageConverterResponseExtractor<Schema.TaskType>(Client.RestClient.MessageConverters);
         Schema.TaskType ret;
         try {
            ret = Client.RestClient.Execute<Schema.TaskType>(Href, HttpMethod.DELETE, requestCallback, responseExtractor);
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Task(ret, Client);
      }
      
      /// <summary>
      /// Waits for the deletion task to finish before returning; nothing in this view is cleared
      /// afterwards.
      /// </summary>
      public void Delete() {
         var taskAsyncObj = this.Delete_Task();
         taskAsyncObj.Wait();
      }

      /// <summary>
      /// Serialises the current property values and gives BeforeUpdateServerData a chance to act on
      /// that schema object before it becomes the PUT body. This view's fields are not reloaded, so
      /// call UpdateViewData after the task completes to see what the server stored.
      /// </summary>
      public Task UpdateServerData_Task() {
         SchemaDisk schemaObject = (SchemaDisk)GetSchemaObject();
         BeforeUpdateServerData(schemaObject);
			HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(SchemaDisk), Client.RestClient.MessageConverters);
         MessageConverterResponseExtractor<Schema.TaskType> responseExtractor = new MessageConverterResponseExtractor<Schema.TaskType>(Client.RestClient.MessageConverters);
         Schema.TaskType ret;
         try {
            ret = Client.RestClient.Execute<Schema.TaskType>(Href, HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Task(ret, Client);
      }
      
      /// <summary>
      /// Synchronous form of UpdateServerData_Task: it returns once the server task has been waited
      /// on.
      /// </summary>
      public void UpdateServerData() {
         var taskAsyncObj = this.UpdateServerData_Task();
         taskAsyncObj.Wait();
      }

      /// <summary>
      /// The relative path is appended to Href. The cast sits inside the try, so a response of an
      /// unexpected type is also passed through ExceptionUtil.ConvertException.
      /// </summary>
      public virtual Vms GetAttachedVms() {
         string requestUri = CommonUtils.BuildUrl(Href, "/attachedVms");
         try {
            var view = Client.GetView(requestUri);		    
			   return (Vms)view;
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
      }
      public virtual Metadata GetMetadata() {
         string requestUri = CommonUtils.BuildUrl(Href, "/metadata");
         try {
            var view = Client.GetView(requestUri);		    
			   return (Metadata)view;
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
      }
      public virtual Owner GetOwner() {
         string requestUri = CommonUtils.BuildUrl(Href, "/owner");
         try {
            var view = Client.GetView(requestUri);		    
			   return (Owner)view;
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
      }
      /// <summary>
      /// Builds a new schema object on every call rather than reusing one. Nullable values become a
      /// value plus a Specified flag: with Iops = 500, iops is 500 and iopsSpecified is true; with
      /// Iops null, only iopsSpecified = false is set. Null collections and nested objects are left
      /// null in the result.
      /// </summary>
      internal override object GetSchemaObject() {
         SchemaDisk obj = new SchemaDisk();
         obj.id = this.Id;
         obj.busSubType = this.BusSubType;
         if (this.Iops.HasValue) {
            obj.iops = this.Iops.Value;
            obj.iopsSpecified = true;
         }
         else {
            obj.iopsSpecified = false;
         }
         obj.busType = this.BusType;
         if (this.Status != null) {
            obj.status = this.Status.Value;
            obj.statusSpecified = true;
         }
         else {
            obj.statusSpecified = false;
         }
         obj.name = this.Name;
         obj.type = this.Type;
         obj.operationKey = this.OperationKey;
         obj.href = this.Href;
         obj.AnyAttr = (XmlAttribute[])this.AnyAttr;
         obj.size = this.Size;
         if (this.VCloudExtension != null) {
            // Each extension is converted one by one into a new array of the same length, so the
            // schema object does not share this view's array.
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
         if (this.Files != null) {
            obj.Files = (Schema.FilesListType)this.Files.GetSchemaObject();
         }
         if (this.StorageProfile != null) {
            obj.StorageProfile = (Schema.ReferenceType)this.StorageProfile.GetSchemaObject();
         }
         if (this.Owner != null) {
            obj.Owner = (Schema.OwnerType)this.Owner.GetSchemaObject();
         }
         return obj;
      }
      /// <summary>
      /// The GET completes before any field is touched, so a failed request leaves the view holding
      /// its previous values.
      /// </summary>
      public override void UpdateViewData() {
         SchemaDisk schemaObject;
         try {
            schemaObject = this.Client.RestClient.GetForObject<SchemaDisk>(this.GetHref());
         }
         catch (Exception ex) {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         PopulateFromSchemaObject(schemaObject, this.Client);
      }
   }
}

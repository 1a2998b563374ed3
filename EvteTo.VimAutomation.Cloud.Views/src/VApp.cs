/*
 * Represents a vApp through the fields this class adds to AbstractVApp: the OVF upload flag, the
 * owner, maintenance mode and the child vApps and VMs. Data comes in through
 * PopulateFromSchemaObject and goes out through GetSchemaObject, which rebuilds a full VAppType
 * that includes the inherited status, deployment, sections and creation date.
 * UpdateServerData_Task PUTs that object to the vApp's Href and returns the server's task, and
 * UpdateServerData waits on that task. After each population, an owner that arrived without an
 * Href is given one derived from the vApp's Href.
 */
using System;
using System.Xml.Serialization;

using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public class VApp : AbstractVApp
   {
      internal VApp(VAppType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Base fields are set first, then Owner and Children are converted into views. The two flags
      /// are copied only when their Specified flag is set, so an omitted flag keeps its earlier
      /// value.
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var schemaObject = (VAppType) schemaObjectData;
         if (schemaObject.ovfDescriptorUploadedSpecified)
         {
            this._ovfDescriptorUploaded = schemaObject.ovfDescriptorUploaded;
         }
         this._owner = SchemaConvertable.ConvertFromSchemaObject<Owner>(schemaObject.Owner, client);
         if (schemaObject.InMaintenanceModeSpecified)
         {
            this._inMaintenanceMode = schemaObject.InMaintenanceMode;
         }
         this._children = SchemaConvertable.ConvertFromSchemaObject<VAppChildren>(schemaObject.Children, client);

         // Called last because it reads Owner and Href, and both must already be assigned.
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Nothing here fills the vApp fields from the server; they stay unset until populated.
      /// </summary>
      public VApp(string href, CloudClient client) : base(href, client)
      {
      }

      public VApp()
      {
      }

      private Boolean? _ovfDescriptorUploaded;
      private Owner _owner;
      private Boolean? _inMaintenanceMode;
      private VAppChildren _children;

      public Boolean? OvfDescriptorUploaded
      {
         get {  return _ovfDescriptorUploaded;}
         set { this._ovfDescriptorUploaded = value; }
      }

      [XmlElement]
      public Owner Owner
      {
         get {  return _owner;}
         set { this._owner = value; }
      }

      public Boolean? InMaintenanceMode
      {
         get {  return _inMaintenanceMode;}
         set { this._inMaintenanceMode = value; }
      }

      [XmlElement]
      public VAppChildren Children
      {
         get {  return _children;}
         set { this._children = value; }
      }

      /// <summary>
      /// Each nullable value maps to a value plus a Specified flag. For example, Deployed null
      /// gives deployedSpecified false, while true gives deployed true and deployedSpecified true.
      /// Nested objects and arrays go through their own GetSchemaObject and are left unset when
      /// null.
      /// </summary>
      internal override Object GetSchemaObject()
      {
         var vAppType = new VAppType();
         vAppType.id = this.Id;
         if (this.Status.HasValue)
         {
            vAppType.status = this.Status.Value;
            vAppType.statusSpecified = true;
         }
         else
         {
            vAppType.statusSpecified = false;
         }
         vAppType.name = this.Name;
         if (Deployed.HasValue)
         {
            vAppType.deployed = this.Deployed.Value;
            vAppType.deployedSpecified = true;
         }
         else
         {
            vAppType.deployedSpecified = false;
         }
         if (OvfDescriptorUploaded.HasValue)
         {
            vAppType.ovfDescriptorUploaded = this.OvfDescriptorUploaded.Value;
            vAppType.ovfDescriptorUploadedSpecified = true;
         }
         else
         {
            vAppType.ovfDescriptorUploadedSpecified = false;
         }
         vAppType.type = this.Type;
         vAppType.operationKey = this.OperationKey;
         vAppType.href = this.Href;
         vAppType.AnyAttr = (System.Xml.XmlAttribute[]) this.AnyAttr;
         if(this.VCloudExtension != null)
         {
            vAppType.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; ++i)
            {
               vAppType.VCloudExtension[i] =  (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if(this.Link != null)
         {
            vAppType.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; ++i)
            {
               vAppType.Link[i] =  (LinkType)this.Link[i].GetSchemaObject();
            }
         }
         vAppType.Description = this.Description;
         if (this.Tasks != null)
         {
            vAppType.Tasks = (TasksInProgressType) this.Tasks.GetSchemaObject();
         }
         if (this.Files != null)
         {
            vAppType.Files = (FilesListType) this.Files.GetSchemaObject();
         }
         if (this.VAppParent != null)
         {
            vAppType.VAppParent = (ReferenceType) this.VAppParent.GetSchemaObject();
         }

         // The Section array is stored in the schema's Items property, with each entry cast to
         // Section_Type; the cast throws if a section's schema object is of another type.
         if (Section != null)
         {
            vAppType.Items = new Section_Type[Section.Length];
            for (int i = 0; i < Section.Length; ++i)
            {
               vAppType.Items[ i ] = (Section_Type) Section[ i ].GetSchemaObject();
            }
         }
         if (DateCreated.HasValue)
         {
            vAppType.DateCreated = this.DateCreated.Value;
            vAppType.DateCreatedSpecified = true;
         }
         else
         {
            vAppType.DateCreatedSpecified = false;
         }
         if (this.Owner != null)
         {
            vAppType.Owner = (OwnerType) this.Owner.GetSchemaObject();
         }
         if (InMaintenanceMode.HasValue)
         {
            vAppType.InMaintenanceMode = this.InMaintenanceMode.Value;
            vAppType.InMaintenanceModeSpecified = true;
         }
         else
         {
            vAppType.InMaintenanceModeSpecified = false;
         }
         if (this.Children != null)
         {
            // Children converts its nested vApps through VApp.GetSchemaObject again, so a tree of
            // nested vApps is serialized to any depth in one call.
            vAppType.Children = (VAppChildrenType) this.Children.GetSchemaObject();
         }
         
         return vAppType;
      }

      /// <summary>
      /// Sends the PUT and returns the Task the server reports. Because the reply is a task and not
      /// a VAppType, this call does not refresh the view's fields.
      /// </summary>
      public Task UpdateServerData_Task()
      {
         var requestBody = (VAppType) this.GetSchemaObject();
         BeforeUpdateServerData(requestBody);
         Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback =
            new Spring.Rest.Client.Support.HttpEntityRequestCallback(requestBody, typeof (VAppType),
                                                                     Client.RestClient.MessageConverters);
         Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType> responseExtractor =
            new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(
               Client.RestClient.MessageConverters);
         TaskType result;
         try
         {
            result = Client.RestClient.Execute<TaskType>(this.Href, Spring.Http.HttpMethod.PUT,
                                                                   requestCallback, responseExtractor);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return new Task(result, this.Client);
      }

      /// <summary>
      /// Update the View data on the vCloud server. If the client-side AbstractVApp object is ever modified,
      /// calling this method will ensure the server is updated as well, and block the main thread until
      /// the operation is complete. If you would like to execute the operation asynchronously, use the
      /// method <see cref="UpdateServerData_Task"/>, instead.
      /// </summary>
      public void UpdateServerData()
      {
         // The task is discarded after waiting, so callers who need it use UpdateServerData_Task
         // directly.
         var task = UpdateServerData_Task();
         task.Wait();
      }
      
      /// <summary>
      /// Gives an owner without an Href a URL that BuildUrl forms from this vApp's Href and
      /// "owner". Nothing happens when there is no owner, when the owner already has an Href, or
      /// when this vApp has no Href to build from, so an existing owner link is never overwritten.
      /// </summary>
      internal void AfterUpdateFromServer()
      {
         if (this.Owner != null && String.IsNullOrEmpty(this.Owner.Href) && !String.IsNullOrEmpty(this.Href))
         {
            this.Owner.Href = Util.CommonUtils.BuildUrl(this.Href, "owner");
         }
      }
   }
}

using System;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Cloud.Schema;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// An organization VDC network, extending Network with status, provider info, edge gateway,
   /// service config and the shared flag.
   /// </summary>
   public class OrgVdcNetwork : Network
   {
      #region Data Properties
      private int? _status;
      private string _providerInfo;
      private Reference _edgeGateway;
      private GatewayFeatures _serviceConfig;
      private bool? _isShared;
      #endregion

      #region Constructors
      internal OrgVdcNetwork(OrgVdcNetworkType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         OrgVdcNetworkType schemaObject = (OrgVdcNetworkType)schemaObjectData;
         // Status and IsShared keep their previous values when the server leaves them unspecified.
         // They are not cleared.
         if (schemaObject.statusSpecified)
         {
            _status = schemaObject.status;
         }
         // ProviderInfo, EdgeGateway and ServiceConfig are assigned unconditionally. Unlike status
         // and IsShared, they become whatever the server sent each time.
         _providerInfo = schemaObject.ProviderInfo;
         _edgeGateway = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.EdgeGateway, client);
         _serviceConfig = SchemaConvertable.ConvertFromSchemaObject<GatewayFeatures>(schemaObject.ServiceConfig, client);
         if (schemaObject.IsSharedSpecified)
         {
            _isShared = schemaObject.IsShared;
         }
         this.AfterUpdateFromServer();
      }

      /// <summary>Construct a local OrgVdcNetwork object that represents organization virtual datacenter network
      /// on the server
      /// that has the specified URL.</summary>
      /// <param name="href">URL that identifies a organization virtual datacenter network.</param>
      /// <param name="client"></param>
      public OrgVdcNetwork(string href, CloudClient client)
         : base(href, client)
      {
      }

      /// <summary>For internal use only, typically to create a placeholder object when creating
      /// a new object on the server. </summary>
      public OrgVdcNetwork()
      {
      }
      #endregion

      #region Public Properties
      public int? Status
      {
         get { return _status; }
         set { _status = value; }
      }

      public string ProviderInfo
      {
         get { return _providerInfo; }
         set { _providerInfo = value; }
      }

      public Reference EdgeGateway
      {
         get { return _edgeGateway; }
         set { _edgeGateway = value; }
      }

      public GatewayFeatures ServiceConfig
      {
         get { return _serviceConfig; }
         set { _serviceConfig = value; }
      }

      public bool? IsShared
      {
         get { return _isShared; }
         set { _isShared = value; }
      }
      #endregion

      #region Instance Methods
      internal override object GetSchemaObject()
      {
         OrgVdcNetworkType schemaObject = new OrgVdcNetworkType();
         // Unlike the settings views, this copies the inherited identity fields too: id, name,
         // operationKey, description, tasks and configuration. All of them go back in the PUT.
         schemaObject.id = this.Id;
         // A null Status clears the Specified flag so the status is omitted. A value of 0 is still
         // sent.
         if (this.Status != null)
         {
            schemaObject.status = this.Status.Value;
            schemaObject.statusSpecified = true;
         }
         else
         {
            schemaObject.statusSpecified = false;
         }
         schemaObject.name = this.Name;
         schemaObject.type = this.Type;
         schemaObject.operationKey = this.OperationKey;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)((this.VCloudExtension[i].GetSchemaObject()));
         }
         if (this.Link != null)
         {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
               schemaObject.Link[i] = (LinkType)((this.Link[i].GetSchemaObject()));
         }
         schemaObject.Description = this.Description;
         if (this.Tasks != null)
         {
            schemaObject.Tasks = (TasksInProgressType)this.Tasks.GetSchemaObject();
         }
         if (this.Configuration != null)
         {
            schemaObject.Configuration = (NetworkConfigurationType)this.Configuration.GetSchemaObject();
         }
         schemaObject.ProviderInfo = this.ProviderInfo;
         if (this.EdgeGateway != null)
         {
            schemaObject.EdgeGateway = (ReferenceType)this.EdgeGateway.GetSchemaObject();
         }
         if (this.ServiceConfig != null)
         {
            schemaObject.ServiceConfig = (GatewayFeaturesType)this.ServiceConfig.GetSchemaObject();
         }
         if (this.IsShared != null)
         {
            schemaObject.IsShared = this.IsShared.Value;
            schemaObject.IsSharedSpecified = true;
         }
         else
         {
            schemaObject.IsSharedSpecified = false;
         }
         return schemaObject;
      }

      /// <summary>Send updated data to the server (via the API PUT method) so it can update its data.
      /// Child objects cannot be updated this way - they need their own UpdateServerData() methods.
      /// After calling this, you may want to call the object's UpdateViewData() method.
      /// Any pending task on the server is killed.
      /// <remarks>Client code rarely needs to call this, because express client calls such as GetOrg()
      /// do this for you.</remarks></summary>
      public Task UpdateServerData_Task()
      {
         // The PUT body is this network, but the reply is read as a TaskType, not as the updated
         // network.
         OrgVdcNetworkType ctobj = (OrgVdcNetworkType)this.GetSchemaObject();
         this.BeforeUpdateServerData(ctobj);
         var requestCallback =
            new Spring.Rest.Client.Support.HttpEntityRequestCallback(ctobj, typeof(OrgVdcNetworkType),
                                                                     this.Client.RestClient.MessageConverters);
         var responseExtractor =
            new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(
               this.Client.RestClient.MessageConverters);
         TaskType response;
         try
         {
            response =
               this.Client.RestClient.Execute<TaskType>(this.Href, Spring.Http.HttpMethod.PUT,
                                                                                requestCallback, responseExtractor);
         }
         catch (System.Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         // The returned Task tracks the server-side operation. This object's fields are not
         // refreshed from it.
         return new Task(response, Client);
      }

      /// <summary>Synchronous version of UpdateServerData_Task().</summary>
      public  void UpdateServerData()
      {
         // Task is the Views.Task alias from the using directive, not System.Threading.Tasks.Task.
         // Wait belongs to that class and blocks until the server task finishes.
         this.UpdateServerData_Task().Wait();
      }
      #endregion
   } // end class
} // end namespace

/*
 * Represents a cloud network resource as an abstract view filled from a Schema.NetworkType. Both
 * the schema constructor and UpdateViewData run PopulateFromSchemaObject. That method lets the
 * base class fill its part, converts the Configuration and then calls AfterUpdateFromServer. Each
 * server operation sends one request, converts any exception through
 * ExceptionUtil.ConvertException with this Client, and wraps the returned TaskType in a Task; each
 * plain-named variant calls its _Task method and blocks on Wait. GetMetadata and
 * GetAllocatedAddresses build a sub-resource URL and fetch it through Client.GetView.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public abstract class Network : Entity
   {
		// Private fields
		private NetworkConfiguration _configuration;

      internal Network(Schema.NetworkType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         // Runs after the base constructor has finished; PopulateFromSchemaObject is virtual, so a
         // subclass override runs here as well.
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.NetworkType schema = (Schema.NetworkType)schemaObjectData;

			// The whole configuration object is replaced on each populate rather than merged into
			// the earlier one.
			_configuration = (NetworkConfiguration)SchemaConvertable.ConvertFromSchemaObject<NetworkConfiguration>(schema.Configuration, client);
      
         // Called last so that it sees every field already filled from this response.
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Only records the href; the fields stay unset until UpdateViewData fetches the data.
      /// </summary>
      public Network(String href, CloudClient client)
         : base(href, client)
      {
      }

      public Network()
      {
      }
		public NetworkConfiguration Configuration
		{
			get
			{
				return _configuration;
			}
			set
			{
				_configuration = value;
			}
		}
		#region IUpdatable Members


		/// <summary>
		/// Fetches the current state with a GET on GetHref and repopulates this view in place; a
		/// failed request throws before PopulateFromSchemaObject, so the fields keep their earlier
		/// values.
		/// </summary>
		public override void UpdateViewData()
		{

			Schema.NetworkType response;
			try
			{
				response = Client.RestClient.GetForObject<Schema.NetworkType>(GetHref());
			}
			catch (System.Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			PopulateFromSchemaObject(response, Client);

		}
		#endregion
      /// <summary>
      /// The {id} template that GetAllocatedAddresses and GetMetadata extend with a sub-path; it is
      /// virtual, so a subclass can supply another one.
      /// </summary>
      protected internal virtual String GetRetrievalMetaUri()
      {
         return "/admin/network/{id}";
      }

      /// <summary>
      /// Create Network metadata.
      /// </summary>
      /// <param name="metadata">The metadata to be created.</param>
      public virtual Task CreateMetadata_Task(Metadata metadata)
      {
         // The metadata view is turned into its MetadataType schema form, which becomes the POST
         // body.
         MetadataType schemaObj = CommonUtils.ConvertSingleObjectToSchemaObject<MetadataType>(metadata);

         TaskType task;
         string opHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/network/{id}/metadata");
         try
         {
            task = Client.RestClient.PostForObject<TaskType>(opHref, schemaObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         // The returned Task wraps the server's task record; waiting is left to the caller, as
         // CreateMetadata does.
         return new Task(task, Client);
      }

      public void CreateMetadata(Metadata metadata)
      {
         CreateMetadata_Task(metadata).Wait();
      }



      public Task Delete_Task()
      {
         // Execute is used so that a DELETE can still ask for, and read back, a TaskType body;
         // this callback sets the Accept header from the client's message converters.
         Spring.Rest.Client.Support.AcceptHeaderRequestCallback reqCallback = new Spring.Rest.Client.Support.AcceptHeaderRequestCallback(typeof(Schema.TaskType), Client.RestClient.MessageConverters);
         Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType> resExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.TaskType>(Client.RestClient.MessageConverters);
         Schema.TaskType resBody;
         try
         {
            // The DELETE goes to Href as it stands, with no ComposeOperationHref step.
            resBody = Client.RestClient.Execute<Schema.TaskType>(Href, Spring.Http.HttpMethod.DELETE, reqCallback, resExtractor);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }

         return new Task(resBody, Client);
      }

      public void Delete()
      {
         Delete_Task().Wait();
      }

      /// <summary>
      /// Retrieves the IP addresses allocated in the network.
      /// </summary>
      public virtual AllocatedIpAddresses GetAllocatedAddresses()
      {
         // formulate the URI of the sub-resource
         string incompleteOpHref = CommonUtils.BuildUrl(this.Href, "/allocatedAddresses");

         // Build data needed by ComposeOperationHref to build the correct href for our
         // native data format
         string opRetrievalUri = CommonUtils.BuildUrl(this.GetRetrievalMetaUri(), "/allocatedAddresses");
         // Unlike the POST operations, this call also passes the retrieval URI built from
         // GetRetrievalMetaUri, so a subclass's template takes part in composing the href.
         incompleteOpHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri,
                                                                    incompleteOpHref,
                                                                    opRetrievalUri, // The first use of {id} in the
                                                                    // href should be our object href
                                                                        "/admin/network/{id}/allocatedAddresses");

         // The composed href is joined onto the base address once more before the lookup.
         incompleteOpHref = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, incompleteOpHref);

         try
         {
            // An InvalidCastException from this cast is raised inside the try, so it is converted
            // by ExceptionUtil just like a request failure.
            return (AllocatedIpAddresses)Client.GetView(incompleteOpHref);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }

      /// <summary>
      /// Builds its URL the same way as GetAllocatedAddresses, only with the /metadata suffix.
      /// </summary>
      public virtual Metadata GetMetadata()
      {
         // formulate the URI of the sub-resource
         string incompleteOpHref = CommonUtils.BuildUrl(this.Href, "/metadata");

         // Build data needed by ComposeOperationHref to build the correct href for our
         // native data format
         string opRetrievalUri = CommonUtils.BuildUrl(this.GetRetrievalMetaUri(), "/metadata");
         incompleteOpHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri,
                                                                    incompleteOpHref,
                                                                    opRetrievalUri, // The first use of {id} in the
                                                                    // href should be our object href
                                                                        "/admin/network/{id}/metadata");

         incompleteOpHref = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, incompleteOpHref);

         try
         {
            return (Metadata)Client.GetView(incompleteOpHref);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
      }

      /// <summary>
      /// Task View with a 'Reset' action for the Network view type
      /// </summary>
      public virtual Task Reset_Task()
      {
         // The reset action takes no payload, so a null body is posted and the operation is chosen
         // by the URL alone.
         Object schemaObj = null;
         TaskType task;
         string opHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/network/{id}/action/reset");
         try
         {
            task = Client.RestClient.PostForObject<TaskType>(opHref, schemaObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return new Task(task, Client);
      }

      public void Reset()
      {

         Reset_Task().Wait();
      }

      /// <summary>
      /// Task View with a 'SyncSyslogServerSettings' action for the Network view type
      /// </summary>
      public virtual Task SyncSyslogServerSettings_Task()
      {
         // Same pattern as Reset_Task, with the syncSyslogServerSettings action path.
         Object schemaObj = null;
         TaskType task;
         string opHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/network/{id}/action/syncSyslogServerSettings");
         try
         {
            task = Client.RestClient.PostForObject<TaskType>(opHref, schemaObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, this.Client);
         }
         return new Task(task, Client);
      }

      public void SyncSyslogServerSettings()
      {

         SyncSyslogServerSettings_Task().Wait();
      }
   }
}

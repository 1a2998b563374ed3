/*
 * Mirrors a Shield Manager server record between its schema type and this view class, and syncs it
 * over REST. PopulateFromSchemaObject lets the base class fill the inherited server fields and
 * then sets the associated VIM server reference. GetSchemaObject goes the other way and builds a
 * fresh ShieldManagerType from the current property values. UpdateViewData reads the record with a
 * GET and repopulates this object in place. UpdateServerData_Task sends the built schema object
 * with a PUT and wraps the returned task, and UpdateServerData waits on that task.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// The_Shield_Manager_type_defines_the_supported_operationsthat_can_be_performed_on_a_Cloud_Director
   /// </summary>
   public class ShieldManager : Server
   { 
        /// <summary>
        /// Builds the view from a schema object the client has received. The cast to ServerType
        /// hands the base class the shared server part, and PopulateFromSchemaObject then fills
        /// this type's own field.
        /// </summary>
        internal ShieldManager(EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType schemaObject, CloudClient client)
            : base((EvteTo.VimAutomation.Cloud.Schema.ServerType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Runs the base population first so inherited fields are set before this override reads
        /// its own field. AfterUpdateFromServer is called last so that hook sees the finished
        /// state. The cast throws InvalidCastException for any other schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType shieldManager = (EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType)schemaObjectData;

            // AssociatedVimServer is converted to a view Reference and given the same client.
            _associatedVimServer = SchemaConvertable.ConvertFromSchemaObject<Reference>(shieldManager.AssociatedVimServer, client); 

            AfterUpdateFromServer();
        }

        private Reference _associatedVimServer;

        /// <summary>
        /// The_Shield_Manager_type_defines_the_supported_operationsthat_can_be_performed_on_a_Cloud_Director
        /// </summary>
        public ShieldManager(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// The_Shield_Manager_type_defines_the_supported_operationsthat_can_be_performed_on_a_Cloud_Director
        /// </summary>
        public ShieldManager()
        { 
        }


        public Reference AssociatedVimServer
        {
            get { return _associatedVimServer; }
            set { _associatedVimServer = value; }
        }


        /// <summary>
        /// Creates a new ShieldManagerType on each call. Scalar properties are copied directly and
        /// nested views are converted one by one. Null nested arrays and objects are left unset on
        /// the result rather than replaced by empty ones.
        /// </summary>
        internal override object GetSchemaObject()
        {
            ShieldManagerType schemaObject = new ShieldManagerType();

            schemaObject.id = this.Id;

            schemaObject.name = this.Name;

            schemaObject.type = this.Type;

            schemaObject.operationKey = this.OperationKey;

            schemaObject.href = this.Href;

            schemaObject.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension 
                    = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; ++i)
                {
                    schemaObject.VCloudExtension[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }


            if (this.Link != null)
            {
                schemaObject.Link 
                    = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; ++i)
                {
                    schemaObject.Link[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            schemaObject.Description = this.Description;
 
            if (this.Tasks != null)
            {
                schemaObject.Tasks 
                    = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }

            schemaObject.Username = this.Username;

            schemaObject.Password = this.Password;

            schemaObject.Url = this.Url;

            if (this.AssociatedVimServer != null)
            {
                schemaObject.AssociatedVimServer 
                    = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.AssociatedVimServer.GetSchemaObject();
            }

            return schemaObject;
        }

        /// <summary>
        /// Fetches the current record from GetHref with a GET and overwrites this object's fields
        /// through PopulateFromSchemaObject. A failed request is converted by ExceptionUtil and
        /// rethrown before any field changes, so the object keeps its old values.
        /// </summary>
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType shieldManager;

            try
            {
                shieldManager = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType>(GetHref());
            }
            catch (Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, Client);
            }

            this.PopulateFromSchemaObject(shieldManager, Client);
        }

        public Task UpdateServerData_Task()
        {
            EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType shieldManager
                = (EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType)GetSchemaObject();

            // BeforeUpdateServerData receives the schema object before the request callback is
            // built around it, so any change it makes to that object is what the PUT sends.
            BeforeUpdateServerData(shieldManager);
            EvteTo.VimAutomation.Cloud.Schema.TaskType taskObject;

            // The callback writes the schema object as the request body using the client's message
            // converters. The extractor reads the response body back as a TaskType.
            Spring.Rest.Client.Support.HttpEntityRequestCallback entityCallback
                = new Spring.Rest.Client.Support.HttpEntityRequestCallback(shieldManager, typeof(EvteTo.VimAutomation.Cloud.Schema.ShieldManagerType), Client.RestClient.MessageConverters);
            Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType> responseExtractor
                = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType>(
                    Client.RestClient.MessageConverters);

            try
            {
            // The PUT goes to Href directly, while UpdateViewData reads from GetHref.
            taskObject
                = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.TaskType>(
                    this.Href, Spring.Http.HttpMethod.PUT, entityCallback, responseExtractor);
            }
            catch (Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, Client);
            }

            // The server's task response is wrapped in a Task tied to this client and returned.
            return new Task(taskObject, this.Client);
        }

        /// <summary>
        /// Blocking form of UpdateServerData_Task: it sends the PUT and then calls Wait on the
        /// returned task before returning.
        /// </summary>
        public void UpdateServerData()
        {
            UpdateServerData_Task().Wait();
        }

        
   }
}

using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Classes

    public partial class TaskOperationList : Resource
    {
        #region Constructors
        /// <summary>
        /// Holds the operation names as the raw string array from the schema, with no copy made.
        /// </summary>
        private string[]        _operation;

        /// <summary>
        /// Builds the view from an already fetched schema object, so no request is sent here.
        /// </summary>
        internal TaskOperationList(TaskOperationListType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populates view object with data from schema object.
        /// </summary>
        /// <param name="schemaObjectData">Data to be assigned to the view object.</param>
        /// <param name="client">A reference to the vCloud Director client.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject                        = (TaskOperationListType)schemaObjectData;
            // The view shares the same array as the schema object, so editing one also changes the
            // other.
            _operation                              = schemaObject.Operation;

            // Runs only after every field is assigned, so the hook always sees a fully populated
            // view.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.TaskOperationList"/> class.
        /// </summary>
        /// <param name="href">Task operation list href.</param>
        /// <param name="client">A reference to the vCloud Director client.</param>
        public TaskOperationList(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.TaskOperationList"/> class.
        /// </summary>
        public TaskOperationList()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the task operation.
        /// </summary>
        public string[] Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns view as schema object.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Builds a fresh schema object on every call; only the outer object is new.
            var objectToReturn = new TaskOperationListType();
            objectToReturn.type                = Type;
            objectToReturn.href                = Href;
            objectToReturn.AnyAttr             = AnyAttr;
            // A null extension array stays null in the output instead of becoming an empty array.
            if (VCloudExtension != null)
            {
                objectToReturn.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    objectToReturn.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null)
            {
                objectToReturn.Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++)
                {
                    objectToReturn.Link[i] = (LinkType)Link[i].GetSchemaObject();
                }
            }
            // The same array reference is passed on; a null list is sent as absent.
            objectToReturn.Operation           = Operation;
            return objectToReturn;
        }

        /// <summary>
        /// Downloads current object state from server.
        /// </summary>
        public override void UpdateViewData()
        {
            TaskOperationListType retobj;
            try
            {
                // Reloads the list and overwrites the stored array with the one from the reply.
                retobj = Client.RestClient.GetForObject<TaskOperationListType>(GetHref());
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
            PopulateFromSchemaObject(retobj, Client);
        }


        /// <summary>
        /// Updates server data from the current object state.
        /// </summary>
        public TaskOperationList UpdateServerData()
        {
            // The body is built from the current property values before the hook gets a chance to
            // adjust it.
            var schemaObj = (TaskOperationListType)GetSchemaObject();
            BeforeUpdateServerData(schemaObj);
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObj, typeof(TaskOperationListType), Client.RestClient.MessageConverters);
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskOperationListType>(Client.RestClient.MessageConverters);
            TaskOperationListType retobj;
            try
            {
                // PUT to this list's own href; the reply is returned as a new view and this
                // instance is not refreshed.
                retobj = Client.RestClient.Execute<TaskOperationListType>(Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
            return new TaskOperationList(retobj, Client);
        }

        #endregion

        #endregion
    }
}

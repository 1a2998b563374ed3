using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Classes

    /// <summary>
    /// Represents an asynchronous operation.
    /// </summary>
    public partial class Task : Entity
    {
        #region Constructors
        /// <summary>
        /// Mirrors the task schema; nullable fields stay null when the server left the matching
        /// value unspecified.
        /// </summary>
        private string        _status;
        private string        _operation;
        private string        _operationName;
        private string        _serviceNamespace;
        private System.Nullable<System.DateTime>        _startTime;
        private System.Nullable<System.DateTime>        _endTime;
        private System.Nullable<System.DateTime>        _expiryTime;
        private System.Nullable<bool>        _cancelRequested;
        private Reference        _owner;
        private Error        _error;
        private Reference        _user;
        private Reference        _organization;
        private System.Nullable<int>        _progress;
        private object       _params;
        private string        _details;

        /// <summary>
        /// Builds the view from an already fetched schema object, so no request is sent here.
        /// </summary>
        internal Task(TaskType schemaObject, CloudClient client)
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

            var schemaObject                        = (TaskType)schemaObjectData;
            _status                                 = schemaObject.status;
            _operation                              = schemaObject.operation;
            _operationName                          = schemaObject.operationName;
            _serviceNamespace                       = schemaObject.serviceNamespace;
            // The time and flag fields are only assigned when marked as specified; otherwise they
            // keep their previous value, so a refresh that omits one leaves the old value in
            // place.
            if (schemaObject.startTimeSpecified)
            {
                _startTime = schemaObject.startTime;
            }
            if (schemaObject.endTimeSpecified)
            {
                _endTime = schemaObject.endTime;
            }
            if (schemaObject.expiryTimeSpecified)
            {
                _expiryTime = schemaObject.expiryTime;
            }
            if (schemaObject.cancelRequestedSpecified)
            {
                _cancelRequested = schemaObject.cancelRequested;
            }
            // Nested references and error are rebuilt as new views each time; a missing element
            // gives null.
            _owner                                  = ConvertFromSchemaObject<Reference>(schemaObject.Owner, client);
            _error                                  = ConvertFromSchemaObject<Error>(schemaObject.Error, client);
            _user                                   = ConvertFromSchemaObject<Reference>(schemaObject.User, client);
            _organization                           = ConvertFromSchemaObject<Reference>(schemaObject.Organization, client);
            if (schemaObject.ProgressSpecified)
            {
                _progress = schemaObject.Progress;
            }
            // Params is kept as the raw schema object with no view conversion.
            _params                                 = schemaObject.Params;
            _details                                = schemaObject.Details;

            // Runs only after every field is assigned, so the hook always sees a fully populated
            // view.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.Task"/> class.
        /// </summary>
        /// <param name="href">Task href.</param>
        /// <param name="client">A reference to the vCloud Director client.</param>
        public Task(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.Task"/> class.
        /// </summary>
        public Task()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets status enum value.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the operation being performed.
        /// </summary>
        public string Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// Gets or sets the name of the operation being performed.
        /// </summary>
        public string OperationName
        {
            get { return _operationName; }
            set { _operationName = value; }
        }

        /// <summary>
        /// Gets or sets the description of the service namespace.
        /// </summary>
        public string ServiceNamespace
        {
            get { return _serviceNamespace; }
            set { _serviceNamespace = value; }
        }

        /// <summary>
        /// Gets or sets the timestamp when the system started executing the task.
        /// </summary>
        public System.Nullable<System.DateTime> StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// Gets or sets the timestamp when the task finished.
        /// </summary>
        public System.Nullable<System.DateTime> EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// Gets or sets the expiration time of the task.
        /// </summary>
        public System.Nullable<System.DateTime> ExpiryTime
        {
            get { return _expiryTime; }
            set { _expiryTime = value; }
        }

        /// <summary>
        /// Gets or sets indicator whether the user has requested this task to be cancelled.
        /// </summary>
        public System.Nullable<bool> CancelRequested
        {
            get { return _cancelRequested; }
            set { _cancelRequested = value; }
        }

        /// <summary>
        /// Gets or sets reference to the entity that this task affects.
        /// </summary>
        public Reference Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        /// Gets or sets represents error information from a failed task.
        /// </summary>
        public Error Error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Gets or sets reference to the user who started the task.
        /// </summary>
        public Reference User
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Gets or sets reference to the organization of the user who started the task.
        /// </summary>
        public Reference Organization
        {
            get { return _organization; }
            set { _organization = value; }
        }

        /// <summary>
        /// Gets or sets read-only indicator showing completion percentage of the operation.
        /// When the task status is RUNNING or an error occurs this value will be
        /// set. When the status is SUCCESS then the value will be set to 100. For
        /// QUEUED or UNKNOWN, this value will be null.
        /// </summary>
        public System.Nullable<int> Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        /// <summary>
        /// Gets or sets represents the OVF parameters.
        /// </summary>
        public object Params
        {
            get { return _params; }
            set { _params = value; }
        }

        /// <summary>
        /// Gets or sets read-only detailed error message when task status is "error".
        /// Note, you should not depend on the values returned in this field
        /// </summary>
        public string Details
        {
            get { return _details; }
            set { _details = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns view as schema object.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Builds a fresh schema object on every call; changes to it do not flow back into this
            // view.
            var objectToReturn = new TaskType();
            objectToReturn.operationName               = OperationName;
            objectToReturn.status                      = Status;
            objectToReturn.serviceNamespace            = ServiceNamespace;
            objectToReturn.type                        = Type;
            // Each nullable value maps to a value plus a Specified flag, so null is left out of
            // the XML instead of being sent as a default value.
            if (EndTime.HasValue)
            {
                objectToReturn.endTime                     = EndTime.Value;
                objectToReturn.endTimeSpecified            = true;
            }
            else
            {
                objectToReturn.endTimeSpecified            = false;
            }
            objectToReturn.operationKey                = OperationKey;
            objectToReturn.AnyAttr                     = AnyAttr;
            if (ExpiryTime.HasValue)
            {
                objectToReturn.expiryTime                  = ExpiryTime.Value;
                objectToReturn.expiryTimeSpecified         = true;
            }
            else
            {
                objectToReturn.expiryTimeSpecified         = false;
            }
            objectToReturn.id                          = Id;
            if (StartTime.HasValue)
            {
                objectToReturn.startTime                   = StartTime.Value;
                objectToReturn.startTimeSpecified          = true;
            }
            else
            {
                objectToReturn.startTimeSpecified          = false;
            }
            objectToReturn.operation                   = Operation;
            if (CancelRequested.HasValue)
            {
                objectToReturn.cancelRequested             = CancelRequested.Value;
                objectToReturn.cancelRequestedSpecified    = true;
            }
            else
            {
                objectToReturn.cancelRequestedSpecified    = false;
            }
            objectToReturn.name                        = Name;
            objectToReturn.href                        = Href;
            if (VCloudExtension != null)
            {
                objectToReturn.VCloudExtension         = new VCloudExtensionType[VCloudExtension.Length];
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
            objectToReturn.Description                = Description;
            // Nested task lists and references convert themselves; null ones are left out.
            if (Tasks != null)
            {
                objectToReturn.Tasks = (TasksInProgressType)Tasks.GetSchemaObject();
            }
            if (Owner != null)
            {
                objectToReturn.Owner = (ReferenceType)Owner.GetSchemaObject();
            }
            if (Error != null)
            {
                objectToReturn.Error = (ErrorType)Error.GetSchemaObject();
            }
            if (User != null)
            {
                objectToReturn.User = (ReferenceType)User.GetSchemaObject();
            }
            if (Organization != null)
            {
                objectToReturn.Organization = (ReferenceType)Organization.GetSchemaObject();
            }
            if (Progress.HasValue)
            {
                objectToReturn.Progress                   = Progress.Value;
                objectToReturn.ProgressSpecified          = true;
            }
            else
            {
                objectToReturn.ProgressSpecified          = false;
            }
            // Params is passed through as the same object it was read as.
            objectToReturn.Params                     = Params;
            objectToReturn.Details                    = Details;
            return objectToReturn;
        }

        /// <summary>
        /// Downloads current object state from server.
        /// </summary>
        public override void UpdateViewData()
        {
            // Reloads the task and overwrites its fields; Wait relies on this to see status
            // changes.
            TaskType retobj;
            try
            {
                retobj = Client.RestClient.GetForObject<TaskType>(GetHref());
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
            PopulateFromSchemaObject(retobj, Client);
        }


        /// <summary>
        /// Updates server data from the current task and returns the resulting task.
        /// </summary>
        public Task UpdateServerData_Task()
        {
            // The body is built from the current property values before the hook gets a chance to
            // adjust it.
            var schemaObj = (TaskType)GetSchemaObject();
            BeforeUpdateServerData(schemaObj);
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObj, typeof(TaskType), Client.RestClient.MessageConverters);
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType retobj;
            try
            {
                // PUT to the task's own href; the reply is read as a task, which is returned as a
                // new view.
                retobj = Client.RestClient.Execute<TaskType>(Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
            return new Task(retobj, Client);
        }

        /// <summary>
        /// Updates server data from the current task and waits for the resulting task to finish.
        /// </summary>
        public void UpdateServerData()
        {
            // Blocks until the task returned by the PUT finishes, and throws if it ends in error.
            UpdateServerData_Task().Wait();
        }
        /// <summary>
        /// Requests the cancellation of an asynchronous operation.
        /// </summary>
        public virtual void Cancel()
        {
            // The cancel action takes no body, so null is posted.
            object requestBody = null;

            // The operation href is built from the client's base address and this task's href
            // using the template path.
            string __href = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/task/{id}/action/cancel");

            try
            {
                // Only requests cancellation; the task may still be running when this returns, so
                // call Wait to see the final status.
                Client.RestClient.PostForMessage(__href, requestBody);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }

        /// <summary>
        /// Waits for a task to finish.
        /// </summary>
        /// <param name="progressCallback">Receives the progress of the task while it runs.</param>
        public void Wait(TaskProgressCallback progressCallback)
        {
            // Polls for as long as the status is queued or running; any other value, including
            // null, ends the loop at once without a request.
            while (Status == "queued" ||
                   Status == "running")
            {
                try
                {
                    // Refreshes before the callback, so the first progress reported already comes
                    // from the server.
                    UpdateViewData();
                    if (progressCallback != null)
                    {
                        // The callback is skipped while progress is unset, which the property docs
                        // say is the case for queued tasks.
                        if (Progress.HasValue)
                        {
                            progressCallback(Progress.Value);
                        }
                    }
                    // Polls about every 100 ms with no time limit, so a task that never leaves
                    // queued or running blocks forever.
                    System.Threading.Thread.Sleep(100);
                }
                catch (System.Exception exc)
                {
                    // A failed refresh or a callback exception ends the wait and is rethrown as
                    // the client's exception type.
                    throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
                    
                }
            }

            // Only the "error" status throws; any other final status returns normally.
            if (Status == "error")
            {
                // The exception carries the task's Error, which may be null if the server sent
                // none.
                throw new CloudException(Error);
            }
        }

        /// <summary>
        /// Waits for the task completition.
        /// </summary>
        public void Wait()
        {
            // Same polling as the overload, without progress reports.
            Wait(null);
        }

        #endregion

        #endregion
    }
}

/*
 * Extends the lookup-service settings view with a user name, a password and a VCDUrl, and can send
 * the whole set to the server. PopulateFromSchemaObject lets LookupServiceSettings fill its part
 * first, then copies the three strings. GetSchemaObject builds a LookupServiceParamsType from both
 * levels, including href, type and links. UpdateServerData_Task serializes that object and PUTs it
 * to Href, returning the server's answer as a Task. UpdateServerData does the same and then waits
 * on that task.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;

    using Spring.Http;
    using Spring.Rest.Client;
    using Spring.Rest.Client.Support;
    using EvteTo.VimAutomation.Cloud.Schema;

    public  
   partial class LookupServiceParams : LookupServiceSettings
    {
        #region Constructors

        /// <summary>
        /// The base constructor already calls PopulateFromSchemaObject, which dispatches to this
        /// class's override, so this call repeats the population. The schema object must be a
        /// LookupServiceParamsType for the cast in the override.
        /// </summary>
        internal LookupServiceParams(LookupServiceParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject((object)schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            LookupServiceParamsType lookupServiceParams = (LookupServiceParamsType)schemaObjectData;

            // _userName
            this._userName = lookupServiceParams.userName;
            // _password
            this._password = lookupServiceParams.password;
            // _vCDUrl
            this._vCDUrl = lookupServiceParams.VCDUrl;
            // The base override has already called AfterUpdateFromServer after setting its own
            // fields, so it runs once more here with this class's fields set.
            AfterUpdateFromServer();
        }
        /// <summary>
        /// Builds a view from an href and client only; this class's own fields stay null until
        /// populated.
        /// </summary>
        public LookupServiceParams(string href, CloudClient client)
            : base(href, client)
        {
        }

        public LookupServiceParams()
        {
        }
        #endregion
        #region Public Properties
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                this._userName = value;
            }
        }
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }
        public string VCDUrl
        {
            get
            {
                return this._vCDUrl;
            }
            set
            {
                this._vCDUrl = value;
            }
        }
        #endregion
        #region GetSchemaObject methods
        internal override object GetSchemaObject()
        {
            // LookupServiceSettings.GetSchemaObject is not called, so the inherited type, href,
            // AnyAttr, extensions, links and LookupServiceUrl are all copied here by hand.
            LookupServiceParamsType lookupServiceParams = new LookupServiceParamsType();
            // _userName
            lookupServiceParams.userName = this.UserName;
            // type
            lookupServiceParams.type = this.Type;
            // _password
            lookupServiceParams.password = this.Password;
            // href
            lookupServiceParams.href = this.Href;
            lookupServiceParams.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                lookupServiceParams.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    lookupServiceParams.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                lookupServiceParams.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    lookupServiceParams.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // _lookupServiceUrl
            lookupServiceParams.LookupServiceUrl = this.LookupServiceUrl;
            // _vCDUrl
            lookupServiceParams.VCDUrl = this.VCDUrl;
            return lookupServiceParams;
        }

        #endregion
        #region Changed Methods
        public Task UpdateServerData_Task()
        {
            // The request body is built from the current properties, so edits made through them
            // are what gets sent.
            LookupServiceParamsType schemaObject = (LookupServiceParamsType)this.GetSchemaObject();
            // The hook receives the schema object before it is serialized, so changes it makes
            // reach the request.
            this.BeforeUpdateServerData(schemaObject);
            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(LookupServiceParamsType), this.Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<TaskType> responseExtractor = new MessageConverterResponseExtractor<TaskType>(this.Client.RestClient.MessageConverters);
            TaskType taskResult;
            try
            {
                // Sends a PUT to this object's Href; the response body is read as a TaskType using
                // the same message converters.
                taskResult = this.Client.RestClient.Execute<TaskType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown in the form produced by ExceptionUtil.ConvertException,
                // not as the raw exception.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Wraps the server's task so the caller can wait on or track it.
            return new Task(taskResult, this.Client);
        }
        public void UpdateServerData()
        {
            Task task = this.UpdateServerData_Task();
            // Blocks until the server task finishes; the view's own fields are not refreshed here.
            task.Wait();
        }
        #endregion
        #region Members
        /// <summary>
        /// Backing fields copied to and from the schema object; the password is held as a plain
        /// string.
        /// </summary>
        private string _userName;
        private string _password;
        private string _vCDUrl;
        #endregion
    }
}

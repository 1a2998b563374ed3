/*
 * Represents a single right and lets it be read, changed and removed on the server. The
 * constructors and PopulateFromSchemaObject copy a RightType into the view's fields, and
 * GetSchemaObject builds a fresh RightType from them. UpdateViewData refreshes this instance with
 * a GET, Delete issues a DELETE, and UpdateServerData sends the current fields with a PUT and
 * wraps the reply in a new Right. Failures of each of these requests are passed through
 * ExceptionUtil.ConvertException.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Xml.Serialization;
    using Spring.Http;
    using Spring.Http.Converters;
    using Spring.Rest.Client.Support;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class Right : Entity
    {

        internal Right(RightType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            RightType schemaObject = (RightType)schemaObjectData;
            // Category, BundleKey and ServiceNamespace are plain strings taken straight from the
            // schema object, so a null there becomes null here.
            _category = schemaObject.Category;
            _bundleKey = schemaObject.BundleKey;
            _serviceNamespace = schemaObject.ServiceNamespace;
            AfterUpdateFromServer();
        }

        public Right(String href, CloudClient client)
            : base(href, client)
        {
        }

        public Right()
        {
        }

        private string _category;
        private string _bundleKey;
        private string _serviceNamespace;

        public string Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }

        public string BundleKey
        {
            get
            {
                return this._bundleKey;
            }
            set
            {
                this._bundleKey = value;
            }
        }

        public string ServiceNamespace
        {
            get
            {
                return this._serviceNamespace;
            }
            set
            {
                this._serviceNamespace = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            RightType schemaObject = new RightType();
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)VCloudExtension[i].GetSchemaObject());
                }
            }
            if (Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++)
                {
                    schemaObject.Link[i] = ((LinkType)Link[i].GetSchemaObject());
                }
            }
            schemaObject.Description = Description;
            if (Tasks != null)
            {
                schemaObject.Tasks = ((TasksInProgressType)Tasks.GetSchemaObject());
            }
            // Edits to these three properties on the view reach the server only by being copied
            // into the schema object here.
            schemaObject.Category = Category;
            schemaObject.BundleKey = BundleKey;
            schemaObject.ServiceNamespace = ServiceNamespace;
            return schemaObject;
        }

        public override void UpdateViewData()
        {
            RightType schemaObject;
            try
            {
                // The GET targets GetHref(), whereas Delete and UpdateServerData use Href
                // directly.
                schemaObject = Client.RestClient.GetForObject<RightType>(GetHref());
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            // Refreshing happens in place, and only after the fetch has succeeded.
            PopulateFromSchemaObject(schemaObject, Client);
        }

        public void Delete()
        {
            try
            {
                // The DELETE goes to Href. The view is not cleared afterwards, so its fields still
                // hold the deleted right's data.
                Client.RestClient.Delete(Href);
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
        }

        public Right UpdateServerData()
        {
            // The request body is built from the view's current fields, so the server receives
            // whatever properties were set on this instance before the call.
            RightType schemaObject = (RightType)GetSchemaObject();
            // BeforeUpdateServerData gets the schema object before it is wrapped in the request,
            // so any change it makes to that object is part of the PUT body.
            BeforeUpdateServerData(schemaObject);
            // The callback serializes the RightType with the client's message converters, and the
            // extractor reads the reply back as a RightType with the same converters.
            HttpEntityRequestCallback requestCallback =
                new HttpEntityRequestCallback(schemaObject, typeof(RightType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<RightType> responseExtractor =
                new MessageConverterResponseExtractor<RightType>(Client.RestClient.MessageConverters);
            RightType resultObject;
            try
            {
                resultObject = Client.RestClient.Execute(Href, HttpMethod.PUT,
                    requestCallback,
                    responseExtractor);
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            // The server's reply becomes a new Right and this instance keeps its state from before
            // the update. Callers must use the returned object to see the server's result.
            return new Right((RightType)resultObject, Client);
        }
    }
}

using System;
using System.Xml;
using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>ProductSectionListType</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class ProductSectionList : Resource
    {
        private OvfProductSection[] _productSection;

        internal ProductSectionList(Schema.ProductSectionListType schemaObject, CloudClient client) 
            : base((Schema.ResourceType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProductSectionListType schemaObject = (Schema.ProductSectionListType)schemaObjectData;

            // A null list leaves the previous array in place rather than clearing it; an empty
            // list gives an empty array.
            if (schemaObject.ProductSection != null)
            {
                _productSection = new OvfProductSection[schemaObject.ProductSection.Length];
                for(int i=0;i<schemaObject.ProductSection.Length;i++) 
                {
                    // Sections are converted in order, so indexes match the server's list.
                    _productSection[i] = ConvertFromSchemaObject<OvfProductSection>(
                        schemaObject.ProductSection[i],
                        client);
                }
            }

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of ProductSectionList class using a target server REST resource.
        /// </summary>
        /// <remarks>
        /// The class constructor performs HTTP GET request to the server REST resource 
        /// with specified <paramref name="href"/>.
        /// </remarks>
        /// <param name="href">The target server REST resource URL.</param>
        /// <param name="client">Internal use only.</param>
        /// <seealso cref="EntityServices.GetById"/>
        /// <seealso cref="EntityServices.GetByHref"/>
        public ProductSectionList(string href, CloudClient client)
            : base (href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of ProductSectionList class.
        /// </summary>
        public ProductSectionList()
        {
        }

        /// <summary>
        /// Gets or sets ProductSection property.
        /// </summary>
        public OvfProductSection[] ProductSection
        {
            get
            {
                return _productSection;
            }
            set
            {
                _productSection = value;
            }
        }

        /// <summary>
        /// As a Resource this carries only type, href, extra attributes, extensions and links,
        /// unlike the entity-based views which also send id, name and status.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.ProductSectionListType schemaObject = new Schema.ProductSectionListType();

            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;

            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i=0;i<VCloudExtension.Length;i++) 
                {
                    schemaObject.VCloudExtension[i] =
                        (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null)
            {
                schemaObject.Link = new Schema.LinkType[Link.Length];
                for(int i=0;i<Link.Length;i++) 
                {
                    schemaObject.Link[i] =
                        (Schema.LinkType)Link[i].GetSchemaObject();
                }
            }

            // Array order is kept on the way back, mirroring the read side.
            if (ProductSection != null)
            {
                schemaObject.ProductSection = new Schema.ProductSection_Type[ProductSection.Length];
                for(int i=0; i<ProductSection.Length; i++)
                {
                    schemaObject.ProductSection[i] = 
                        (Schema.ProductSection_Type)ProductSection[i].GetSchemaObject();
                }
            }

            return schemaObject;
        }

        /// <summary>
        /// Performs HTTP GET request to get the <tt>ProductSectionList</tt>
        /// view data from the associated REST resource on the server and updates the view instance.
        /// </summary>
        /// <remarks>
        /// <b>This method is part of a uniform synchronous View.UpdateViewData 
        /// operation semantics described in View.UpdateViewData.</b>
        /// </remarks>
        /// <see cref="View.UpdateViewData"/>
        /// <seealso cref="GetSchemaObject()"/>
        public override void UpdateViewData()
        {
            Schema.ProductSectionListType schemaObject;
            // The result replaces the current state through PopulateFromSchemaObject.
            String href = GetHref();

            try
            {
                schemaObject = Client.RestClient.GetForObject<Schema.ProductSectionListType>(
                    href
                );
            }
            catch (Exception ex)
            {
                // Any failure from the REST call is rethrown in the client's own exception form,
                // and the view is left unchanged because population is never reached.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            PopulateFromSchemaObject(schemaObject, Client);
        }

        /// <summary>
        /// This operation updates a product section list.
        /// </summary>
        /// <remarks>
        /// Performs HTTP PUT request to update the entity 
        /// data on the server asynchronously.
        /// </remarks>
        /// <returns>The <tt>Task</tt> instance encapsulating result of the 
        /// corresponding asynchronous View.UpdateServerData_Task operation.
        /// </returns>
        public Task UpdateServerData_Task()
        {
            // The request body is built from the current property values, so local edits must be
            // made before this call.
            Schema.ProductSectionListType reqSchemaObject = (Schema.ProductSectionListType)this.GetSchemaObject();

            // Runs the pre-send hook on the exact object that will be serialised, so any changes
            // it makes reach the server.
            this.BeforeUpdateServerData(reqSchemaObject);

            // Serialises the body as ProductSectionListType using the client's registered message
            // converters.
            HttpEntityRequestCallback requestCallback = new
                HttpEntityRequestCallback(
                    reqSchemaObject,
                    typeof(Schema.ProductSectionListType),
                    Client.RestClient.MessageConverters);

            // The PUT answers with a task document rather than the updated list, so the response
            // is read as TaskType.
            MessageConverterResponseExtractor<Schema.TaskType> responseExtractor =
                new MessageConverterResponseExtractor<Schema.TaskType>(
                        Client.RestClient.MessageConverters);

            Schema.TaskType respSchemaObject;
            try
            {
                respSchemaObject = Client.RestClient.Execute<Schema.TaskType>(
                    this.Href,
                    HttpMethod.PUT, 
                    requestCallback,
                    responseExtractor
                );
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            // The local view is not refreshed here; call UpdateViewData after the task completes
            // to see the server's result.
            return new Task(respSchemaObject, this.Client);
        }

        /// <summary>
        /// Performs <i>UpdateServerData</i> operation synchronously 
        /// with default timeout <tt>VimConstants.REST_SYNCOP_TIMEOUT</tt>.
        /// </summary>
        /// <exception cref="TimeoutException">Specified timeout occurs.</exception>
        /// <exception cref="VimException.TaskFailedException">
        /// Task completed with an error.
        /// </exception>
        /// <see cref="View.UpdateServerData_Task"/>
        public void UpdateServerData()
        {
            // Blocks on the returned task; timeout and failure surface from Wait as documented
            // above.
            UpdateServerData_Task().Wait();
        }
    }
}

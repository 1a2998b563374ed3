/*
 * Holds a list of resource allocation items, each wrapped as an OvfRASD, and keeps it in step with
 * the server resource at this object's href. PopulateFromSchemaObject converts each schema item
 * into a view object, and GetSchemaObject converts them back along with the inherited Type, Href,
 * AnyAttr, VCloudExtension and Link. UpdateViewData reads the resource with GET and repopulates
 * this object. UpdateServerData_Task sends GetSchemaObject's output with PUT and wraps the
 * server's TaskType reply.
 */
using System;
using System.Management.Automation;

using SchemaData = EvteTo.VimAutomation.Cloud.Schema;

using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{   
    public class RasdItemsList : Resource
    {
        private OvfRASD[] _item;
        internal RasdItemsList(SchemaData.RasdItemsListType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);

        }
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            SchemaData.RasdItemsListType schemaObject = (SchemaData.RasdItemsListType)schemaObjectData;
            // When the schema list is null, _item is not touched, so it keeps its earlier value
            // (null on a new object). Otherwise a new array of the same length is filled in order.
            if (schemaObject.Item != null)
            {
                this._item = new OvfRASD[schemaObject.Item.Length];
                for (int i = 0; i < schemaObject.Item.Length; i++)
                {                    
                    this._item[i] = SchemaConvertable.ConvertFromSchemaObject<OvfRASD>(schemaObject.Item[i], client);
                }
            }
            
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Stores only the href and client through the base, so Item stays null until
        /// UpdateViewData loads it.
        /// </summary>
        public RasdItemsList(String href, CloudClient client) : base(href, client) {
        }
        
        public RasdItemsList()
        {
        }
        
        public OvfRASD[] Item
        {
            get { return this._item; }
            set { this._item = value; }
        }
        

        /// <summary>
        /// Reverse of PopulateFromSchemaObject: each OvfRASD converts itself back to a schema
        /// RASD_Type, and null arrays leave the matching schema member unassigned.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SchemaData.RasdItemsListType returnObj = new SchemaData.RasdItemsListType();
            returnObj.type = Type;
            returnObj.href = Href;
            returnObj.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
                        
            if (this.VCloudExtension != null)
            {
                returnObj.VCloudExtension = new SchemaData.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    returnObj.VCloudExtension[i] = (SchemaData.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }                    
                        
            if (this.Link != null)
            {
                returnObj.Link = new SchemaData.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    returnObj.Link[i] = (SchemaData.LinkType)this.Link[i].GetSchemaObject();
                }
            }                    
            
            // Two items give a new two-element RASD_Type array in the same order, which is what
            // the PUT in UpdateServerData_Task sends as the item list.
            if (this.Item != null)
            {
                returnObj.Item = new SchemaData.RASD_Type[this.Item.Length];
                for (int i = 0; i < this.Item.Length; i++)
                {
                    returnObj.Item[i] = (SchemaData.RASD_Type)this.Item[i].GetSchemaObject();
                }
            }                    
            
            return returnObj;
        }        
        
        /// <summary>
        /// Replaces the local view with the server's current state: the GET result is passed
        /// through PopulateFromSchemaObject, so any unsent local edits are overwritten.
        /// </summary>
        public override void UpdateViewData()
        {
            SchemaData.RasdItemsListType schemaObjectResult;
            try {
                schemaObjectResult = ((SchemaData.RasdItemsListType)Client.RestClient.GetForObject<SchemaData.RasdItemsListType>(this.GetHref()));
            } catch (Exception ex) {
                // Any failure in the GET is rethrown as the exception ExceptionUtil builds for
                // this client, and then no repopulate happens.
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            PopulateFromSchemaObject(schemaObjectResult, Client);
         }
        
        public Task UpdateServerData_Task()
        {
            // The body is built from the current properties, and BeforeUpdateServerData receives
            // this copy before it is serialized.
            SchemaData.RasdItemsListType schemaObjectCopy = (SchemaData.RasdItemsListType)this.GetSchemaObject();

            BeforeUpdateServerData(schemaObjectCopy);

            // The callback writes the copy as a RasdItemsListType using the client's own message
            // converters, and the extractor reads the reply back as a TaskType with the same
            // converters.
            Spring.Rest.Client.Support.HttpEntityRequestCallback putCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObjectCopy, typeof(SchemaData.RasdItemsListType), Client.RestClient.MessageConverters);
            Spring.Rest.Client.Support.MessageConverterResponseExtractor<SchemaData.TaskType> responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<SchemaData.TaskType>(Client.RestClient.MessageConverters);
            
            SchemaData.TaskType taskSchemaObject;
            try {
                // Unlike UpdateViewData, this uses Href directly as the target URL.
                taskSchemaObject = Client.RestClient.Execute<SchemaData.TaskType>(this.Href, Spring.Http.HttpMethod.PUT, putCallback, responseExtractor);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new Task(taskSchemaObject, Client);
        }
 
       public void UpdateServerData()
       {
          // Calls Wait on the Task returned by UpdateServerData_Task, so any exception from
          // building or sending the PUT is thrown from here before Wait is reached.
          UpdateServerData_Task().Wait();
       }        
    }
}

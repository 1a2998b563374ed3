/*
 * Wraps a startup section as an editable view object and moves its data both ways between the view
 * and the schema type StartupSection_Type. PopulateFromSchemaObject copies server data in after
 * the base section fields. GetSchemaObject builds a new schema object from the current properties.
 * UpdateViewData reloads the view with an HTTP GET, and UpdateServerData_Task sends the rebuilt
 * object with a PUT and wraps the reply as a task. Edits made through the properties reach the
 * server only when one of the update methods is called.
 */
using System;

#region AdditionalImports
using System.Xml;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Spring.Http.Client;
using Spring.Http.Converters;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters.Json;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml.Serialization;
#endregion

namespace EvteTo.VimAutomation.Cloud.Views
{
    public  class OvfStartupSection  : OvfEnvelopeSection 
     
    {
        /// <summary>
        /// The base constructor receives the object as a plain section, and then this class fills
        /// its own fields from the same object.
        /// </summary>
        internal OvfStartupSection(StartupSection_Type schemaObject, CloudClient client) : base((Section_Type) schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields such as Info and Required, which GetSchemaObject reads later, are filled
            // first. The cast below throws InvalidCastException if it is given any other schema
            // type.
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            StartupSection_Type schemaObject = (StartupSection_Type) schemaObjectData;
            
            
            // When the server sends no items, the existing _item array is left as it was rather
            // than cleared.
            if (schemaObject.Item!=null) 
            {
                this._item = new StartupSection_TypeItem[schemaObject.Item.Length];
                for (int i = 0; i < schemaObject.Item.Length; i++)
                {
                    // Each entry is converted into the view-side StartupSection_TypeItem by the
                    // shared conversion helper.
                    this._item[i] = ConvertFromSchemaObject<StartupSection_TypeItem>(schemaObject.Item[i], client);
                }
            }
            // Unrecognised XML elements are kept by reference, not converted, and GetSchemaObject
            // hands them back out unchanged.
            this._any = schemaObject.Any;
            AfterUpdateFromServer();
        }

        public OvfStartupSection(String href,CloudClient client) :base(href, client)
        {
        }
        public OvfStartupSection()
        {
        }
        
        
        
        public StartupSection_TypeItem[] Item {
            get {
                return _item;
            }
            set {
                _item = value;
            }
        }
        
        
        public System.Xml.XmlElement[] Any {
            get {
                return _any;
            }
            set {
                _any = value;
            }
        }

        internal override object GetSchemaObject()

        {
            // A new schema object is built on every call and nothing is cached, so each update
            // sends the current property values.
            var schemaObj = new StartupSection_Type();
            schemaObj.required = Required;
            
            schemaObj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (Info !=null )
            {
                schemaObj.Info = (Msg_Type)Info.GetSchemaObject();
            }
            
            if (Item!=null ) 
            {
                // The fully qualified name selects the schema type, because a view class with the
                // same short name is also in scope.
                schemaObj.Item = new EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem[Item.Length];
                for (int i = 0; i < Item.Length; i++)
                {
                    schemaObj.Item[i] = (EvteTo.VimAutomation.Cloud.Schema.StartupSection_TypeItem)Item[i].GetSchemaObject();
                }
            }
            
            schemaObj.Any = Any;
            
            
            return schemaObj;
        }

       
        public override void UpdateViewData()
         
        {
              
            StartupSection_Type responseEntity;
            try
            {
                // Any failure here, including transport or deserialisation errors, is rethrown in
                // the client's own exception form.
                responseEntity = Client.RestClient.GetForObject<StartupSection_Type>(GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            
            // The server's values overwrite local edits to every field that the populate step
            // assigns.
            PopulateFromSchemaObject(responseEntity, Client);
        }

        public  Task UpdateServerData_Task()
        {
            // Both the request body and the TaskType reply are serialised with the client's
            // registered message converters.
            StartupSection_Type schemaObj = (StartupSection_Type)GetSchemaObject();
            // BeforeUpdateServerData receives the finished schema object before the request
            // callback is built from it.
            BeforeUpdateServerData(schemaObj);
            var requestCallback = new HttpEntityRequestCallback(schemaObj, 
				typeof(StartupSection_Type), Client.RestClient.MessageConverters);
            var responseExtractor =  new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType responseEntity;
            try 
            {
                   responseEntity = Client.RestClient.Execute<TaskType>(Href, 
                                                                                  HttpMethod.PUT, requestCallback, 
                                                                                  responseExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseEntity, Client);
        }

        public void UpdateServerData()
        {
            // This is the blocking form: it waits on the returned Task until the server task ends.
            UpdateServerData_Task().Wait();
        }
        
        private  StartupSection_TypeItem [] _item;
        private System.Xml.XmlElement[] _any;
    }


}

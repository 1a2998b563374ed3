/*
 * Represents a hardware section as an editable view, adding an id, a transport string, one OvfVSSD
 * system object, an array of OvfRASD items and extra XML elements to the base section fields. Data
 * moves between this view and VirtualHardwareSection_Type through PopulateFromSchemaObject and
 * GetSchemaObject. UpdateViewData reloads the data with a GET, and UpdateServerData_Task writes it
 * back with a PUT that returns a server task. Each Get method appends a fixed path segment to Href
 * and loads the view found there through the client, so Href must be set before they are called.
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
    public  class OvfVirtualHardwareSection  : OvfEnvelopeSection 
     
    {
        /// <summary>
        /// The base constructor receives the object as a plain section, and this class's own fields
        /// are filled right after.
        /// </summary>
        internal OvfVirtualHardwareSection(VirtualHardwareSection_Type schemaObject, CloudClient client) : base((Section_Type) schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            VirtualHardwareSection_Type schemaObject = (VirtualHardwareSection_Type) schemaObjectData;
            
            // Id and transport are replaced even when the server sends null, which overwrites the
            // empty-string defaults.
            this._id = schemaObject.id;
            
            this._transport = schemaObject.transport;
            
            // The system object is converted whole into one view, while the item list is converted
            // entry by entry below.
            this._system = ConvertFromSchemaObject<OvfVSSD>(schemaObject.System, client);
            
            // A null item array leaves _item as it was.
            if (schemaObject.Item!=null) 
            {
                this._item = new OvfRASD[schemaObject.Item.Length];
                for (int i = 0; i < schemaObject.Item.Length; i++)
                {
                    this._item[i] = ConvertFromSchemaObject<OvfRASD>(schemaObject.Item[i], client);
                }
            }
            this._any = schemaObject.Any;
            AfterUpdateFromServer();
        }

        public OvfVirtualHardwareSection(String href,CloudClient client) :base(href, client)
        {
        }
        public OvfVirtualHardwareSection()
        {
        }

        
        public String Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        
        
        public String Transport {
            get {
                return _transport;
            }
            set {
                _transport = value;
            }
        }
        
        
        public OvfVSSD System {
            get {
                return _system;
            }
            set {
                _system = value;
            }
        }

        
        public OvfRASD[] Item {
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
            var schemaObj = new VirtualHardwareSection_Type();
            schemaObj.id = Id;
            schemaObj.transport = Transport;
            
            // Required, AnyAttr and Info come from the base section and must be written here,
            // because this method builds the whole schema object itself.
            schemaObj.required = Required;
            
            schemaObj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (Info !=null )
            {
                schemaObj.Info = (Msg_Type)Info.GetSchemaObject();
            }
            // Info and System are converted only when they are set, so a null value stays null in
            // the schema object.
            if (System!=null )
                 schemaObj.System = (VSSD_Type)System.GetSchemaObject();
            if (Item!=null ) 
            {
                schemaObj.Item = new RASD_Type[Item.Length];
                for (int i = 0; i < Item.Length; i++)
                {
                    // Every OvfRASD entry must be non-null, because its own GetSchemaObject is
                    // called directly.
                    schemaObj.Item[i] = (RASD_Type)Item[i].GetSchemaObject();
                }
            }
            
            schemaObj.Any = Any;
            
            return schemaObj;
        }

       
        public override void UpdateViewData()
         
        {
              
            VirtualHardwareSection_Type responseEntity;
            try
            {
                // GetHref supplies the address, and any failure is turned into the client's
                // exception type before it leaves this method.
                responseEntity = Client.RestClient.GetForObject<VirtualHardwareSection_Type>(GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            
            PopulateFromSchemaObject(responseEntity, Client);
        }

        public  Task UpdateServerData_Task()
        {
            // The request body is built from the current property values, so local property edits
            // are what gets sent.
            VirtualHardwareSection_Type schemaObj = (VirtualHardwareSection_Type)GetSchemaObject();
            BeforeUpdateServerData(schemaObj);
            var requestCallback = new HttpEntityRequestCallback(schemaObj, 
				typeof(VirtualHardwareSection_Type), Client.RestClient.MessageConverters);
            var responseExtractor =  new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType responseEntity;
            try 
            {
                   // The reply is read as a TaskType and wrapped in a Task view that the caller
                   // can wait on.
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
            // This is the synchronous form: it blocks on Wait until the task ends.
            UpdateServerData_Task().Wait();
        }
        public virtual OvfRASD GetCpu()
        {
            // The address is Href plus the segment. The cast sits inside the try, so a view of an
            // unexpected type is also reported through ExceptionUtil.ConvertException.
            string href = CommonUtils.BuildUrl(Href, "/cpu");
            try
            {
                return (OvfRASD) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        /// <summary>
        /// This follows the same pattern as GetCpu, except that the result is a list of items
        /// rather than one item.
        /// </summary>
        public virtual RasdItemsList GetDisks()
        {
            string href = CommonUtils.BuildUrl(Href, "/disks");
            try
            {
                return (RasdItemsList) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        public virtual RasdItemsList GetMedia()
        {
            string href = CommonUtils.BuildUrl(Href, "/media");
            try
            {
                return (RasdItemsList) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        /// <summary>
        /// This returns a single item, as GetCpu does.
        /// </summary>
        public virtual OvfRASD GetMemory()
        {
            string href = CommonUtils.BuildUrl(Href, "/memory");
            try
            {
                return (OvfRASD) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        public virtual RasdItemsList GetNetworkCards()
        {
            string href = CommonUtils.BuildUrl(Href, "/networkCards");
            try
            {
                return (RasdItemsList) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        public virtual RasdItemsList GetSerialPorts()
        {
            string href = CommonUtils.BuildUrl(Href, "/serialPorts");
            try
            {
                return (RasdItemsList) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        /// <summary>
        /// The empty-string defaults hold only until PopulateFromSchemaObject copies in the server
        /// values.
        /// </summary>
        private  String _id = "";

        private  String _transport = "";

        private  OvfVSSD _system;

        private  OvfRASD [] _item;

        private  System.Xml.XmlElement[] _any;


    }

}

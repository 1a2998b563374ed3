/*
 * Represents an operating system section: a numeric id, a version string, a description message
 * and extra XML elements. Data arrives through PopulateFromSchemaObject, either from the schema
 * constructor or from UpdateViewData, which GETs the section from its href. Edits go back through
 * UpdateServerData_Task. It serializes the view with GetSchemaObject, passes the outgoing object
 * to BeforeUpdateServerData, PUTs it to Href and wraps the returned task in a Task view.
 * UpdateServerData does the same and then waits on that task.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters;

using Spring.Http.Converters.Xml;
using Spring.Rest.Client.Support;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(OperatingSystemSection_Type))]
    public class OvfOperatingSystemSection : OvfEnvelopeSection
    {
        
        private ushort _id;
        private string _version;
        private OvfMsg _description;
        private System.Xml.XmlElement[] _any;

        internal OvfOperatingSystemSection(OperatingSystemSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (OperatingSystemSection_Type)schemaObjectData;
            // The cast narrows the schema id to the ushort type of the Id property.
            _id = (ushort)sourceObject.id;
            _version = sourceObject.version;
            // Description is turned into an OvfMsg view through the shared conversion helper.
            _description = ConvertFromSchemaObject<OvfMsg>(sourceObject.Description, client);
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfOperatingSystemSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfOperatingSystemSection()
        {
        }

        public ushort Id
        {
            get
            {
                return _id;
            }
            set { _id = value; }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set { _version = value; }
        }

        public OvfMsg Description
        {
            get
            {
                return _description;
            }
            set { _description = value; }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set { _any = value; }
        }

        internal override object GetSchemaObject()
        {
            var result = new OperatingSystemSection_Type();
            result.id = Id;
            result.required = this.Required;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            result.version = Version;
            if (this.Info != null)
            {
                result.Info = (Msg_Type)this.Info.GetSchemaObject();
            }
            // Description is optional on the way out: when it is null, the schema Description is
            // left unset.
            if (this.Description != null)
            {
                result.Description = (Msg_Type)this.Description.GetSchemaObject();
            }
            result.Any = Any;
            return result;
        }

        public override void
        UpdateViewData()
        {
            OperatingSystemSection_Type response;
            try
            {
                response = Client.RestClient.GetForObject<OperatingSystemSection_Type>(GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            PopulateFromSchemaObject(response, Client);
        }

        public Task
        UpdateServerData_Task()
        {
            // Serializing first means the PUT sends the view's current property values, not what
            // was last read from the server.
            var serverData = (OperatingSystemSection_Type)GetSchemaObject();
            BeforeUpdateServerData(serverData);
            // The request callback writes serverData as OperatingSystemSection_Type using the
            // client's message converters. The response extractor reads the reply body as a
            // TaskType with the same converters.
            var putRequest = new HttpEntityRequestCallback(serverData, typeof(OperatingSystemSection_Type), Client.RestClient.MessageConverters);
            var responseExtractor = new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType response;
            try
            {
                // The reply to the PUT is parsed as a TaskType, not as the updated section.
                response = Client.RestClient.Execute<TaskType>(Href, HttpMethod.PUT, putRequest, responseExtractor);
            }
            catch (Exception ex)
            {
               throw ExceptionUtil.ConvertException(ex, Client);
            }
            // Wraps the server's task record. This view's own fields are not refreshed by the
            // update; call UpdateViewData to reload them.
            return new Task(response, Client);
        }

        public void
        UpdateServerData()
        {
            // Calls Wait on the returned task before returning, so the caller gets control back
            // only after that Wait returns.
            UpdateServerData_Task().Wait();
        }
    }
}

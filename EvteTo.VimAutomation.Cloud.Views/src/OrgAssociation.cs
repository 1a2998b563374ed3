using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
    public partial class OrgAssociation : Resource
    {
        /// <summary>
        /// Required when joining an association and must be left unset when leaving, as the
        /// property remarks state.
        /// </summary>
        private System.String _memberUrl; 
        private System.String _memberName; 
        private System.String _memberEndpointCertificate; 
        /// <summary>
        /// Kept as the string the server sends; it is not parsed into a number or enum here.
        /// </summary>
        private System.String _status; 



        internal OrgAssociation(OrgAssociationType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <exclude/>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgAssociationType dataobject = (OrgAssociationType) schemaObjectData;

            // All four member fields are overwritten on every populate, so a missing element in
            // the response becomes null rather than keeping the old value.
            this._memberUrl = dataobject.MemberUrl;

            this._memberName = dataobject.MemberName;

            // Copied as text with no validation or parsing of the certificate.
            this._memberEndpointCertificate = dataobject.MemberEndpointCertificate;

            this._status = dataobject.Status;


            // Called after every field is assigned so that change tracking starts from the server
            // state.
            this.AfterUpdateFromServer();
        }
        ///<summary>
        /// Creates a new OrgAssociation object and retrieves the data from the EvteTo vCloud service to populate it.
        ///</summary>
        ///<param name="href">URL of the OrgAssociation to retrieve.</param>
        ///<param name="client">CloudClient object to use to retrieve the OrgAssociation.</param>
        public OrgAssociation(string href, CloudClient client) : base(href, client){}

        ///<summary>
        /// Creates an OrgAssociation that is not connected server.
        //An individual instance of this class can be populated and uploaded to the server using the UpdateServer() method.
        //To create a new reference inside an entity, retrieve an instance of the entity and create an instance of
        //this class to assign to the appropriate property in the entity.

        ///</summary>
        public OrgAssociation() : base(){}


        /// <summary>
        /// Gets or sets the MemberUrl property/element.
        /// </summary>
        /// <remarks>
        /// URL of the 5.1 vCenter Org or 1.5 vCD Org that is a member of a local vCD Org
        /// association. This parameter is required for joining an Org association. Do not specify
        /// this parameter for leaving an Org association.
        /// </remarks>
        public System.String MemberUrl
        {
            get { return _memberUrl; }
            set
            {
                _memberUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the MemberName property/element.
        /// </summary>
        /// <remarks>
        /// Name of the 5.1 vCenter Org or 1.5 vCD Org that is a member of a local vCD Org association.
        /// </remarks>
        public System.String MemberName
        {
            get { return _memberName; }
            set
            {
                _memberName = value;
            }
        }

        /// <summary>
        /// Gets or sets the MemberEndpointCertificate property/element.
        /// </summary>
        /// <remarks>
        /// Certificate of the 5.1 vCenter Org or 1.5 vCD Org that is a member of a local vCD
        /// Org association.
        /// </remarks>
        public System.String MemberEndpointCertificate
        {
            get { return _memberEndpointCertificate; }
            set
            {
                _memberEndpointCertificate = value;
            }
        }

        /// <summary>
        /// Gets or sets the Status property/element.
        /// </summary>
        /// <remarks>
        /// Status of the 5.1 vCenter Org or 1.5 vCD Org that is a member of a local vCD Org association.
        /// (or will be removed during next upgrade). Valid values are: * 0 or "Not connected".
        /// Used when the local vCD Org cannot connect to the remote vCD Org. This could happen
        /// for a variety of reasons, including that the remote vCD Org does not exist, the remote
        /// vCD Org did not yet accept the local vCD Org's request to form an association with
        /// it, or the remote vCD Org cannot be accessed through the network. * 1 or "Connected".
        /// Used when the local vCD Org can connect to the remote vCD Org. This indicates that
        /// the remote vCD Org exists, that the remote vCD Org has accepted the local vCD Org's
        /// request to form an association with it, and that the remote vCD Org can be accessed
        /// through the network. * 2 or "Rejected". Status received during first connection
        /// sequence from remote vCD Org. Indicates that the remote vCD Org does not accept the
        /// association with this local vCD Org.
        /// </remarks>
        public System.String Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }

        /// <exclude/>
        internal override object GetSchemaObject()
        {
            // Fields are copied in schema order: shared resource fields, links, then the member
            // details.
            OrgAssociationType dataObject = new OrgAssociationType();
            dataObject.type = this.Type;
            dataObject.href = this.Href;
            dataObject.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if(this.VCloudExtension != null)
            {
                dataObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    dataObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if(this.Link != null)
            {
                dataObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    dataObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Sent even when null; the serializer decides whether a null member URL is omitted.
            dataObject.MemberUrl = this.MemberUrl;
            dataObject.MemberName = this.MemberName;
            dataObject.MemberEndpointCertificate = this.MemberEndpointCertificate;
            // Status is sent back exactly as read; editing it locally only changes what is
            // uploaded, not the server-side state.
            dataObject.Status = this.Status;
            return dataObject;
        }

        ///<summary>
        /// Retrieves the data of this object from the server and repopulates it.
        ///</summary>
        public override void UpdateViewData()
        {
            OrgAssociationType responseData = null;

            try { 
              // A failed GET leaves the current fields untouched, because populate runs only after
              // a response arrives.
              responseData = Client.RestClient.GetForObject<OrgAssociationType>(this.GetHref());
            } catch (Exception ex) {
              throw ExceptionUtil.ConvertException(ex, Client);
            }

            this.PopulateFromSchemaObject(responseData,this.Client);

        }
        /// <summary>
        /// Asynchronously delete an association. The Task returned represents the progress of the
        /// leaving process.
        /// </summary>
        public Task Delete_Task() {
            // The Accept header asks for a task body, since the DELETE answer is a server task and
            // not an empty response.
            AcceptHeaderRequestCallback requestCallback = new AcceptHeaderRequestCallback(typeof(TaskType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<TaskType> responseExtractor = new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType responseData;
            try {
                // A DELETE is issued against Href; without an Href, as on a detached instance, the
                // call cannot target anything.
                responseData = Client.RestClient.Execute<TaskType>(this.Href, HttpMethod.DELETE, requestCallback, responseExtractor);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Returning does not mean the member has left; the Task tracks the leave process.
            return new Task(responseData, Client);
        }
        /// <summary>
        /// See Delete_Task for more information.
        /// </summary>
        public void Delete() {
            Task task = this.Delete_Task();
            // Blocks until the server task completes; a failed task surfaces through Wait.
            task.Wait();
        }

    }
}

/*
 * Holds an organization's operation limits as five optional integers and moves them between the
 * view and OrgOperationLimitsSettingsType. In the schema type each limit travels with a Specified
 * flag, and reading and writing follow the same rule: a value counts as present only when its flag
 * is true. UpdateViewData loads the limits with a GET. UpdateServerData writes them with a PUT and
 * returns a separate view built from the server's reply. REST errors are converted by
 * ExceptionUtil.ConvertException before being thrown.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Rest.Client.Support;

using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class OrgOperationLimitsSettings : Resource {

        /// <summary>
        /// Each of these five fields is null when the server left the limit out or nothing was ever
        /// set; null is kept distinct from a limit of 0.
        /// </summary>
        private int? _consolesPerVmLimit;
        private int? _operationsPerUser;
        private int? _operationsPerOrg;
        private int? _queuedOperationsPerUser;
        private int? _queuedOperationsPerOrg;

        internal OrgOperationLimitsSettings(OrgOperationLimitsSettingsType schemaObject, CloudClient client) :
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Each limit is copied only when its Specified flag is true. A false flag leaves the field
        /// untouched, so after a refresh a limit the server no longer sends keeps its earlier
        /// value. A view from the internal constructor starts with null in that slot.
        /// AfterUpdateFromServer runs after all five limits have been handled.
        /// </summary>
        internal override void PopulateFromSchemaObject(
                 object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgOperationLimitsSettingsType obj = (OrgOperationLimitsSettingsType) schemaObjectData;
            if (obj.ConsolesPerVmLimitSpecified) {
              _consolesPerVmLimit = obj.ConsolesPerVmLimit;
            }
            if (obj.OperationsPerUserSpecified) {
              _operationsPerUser = obj.OperationsPerUser;
            }
            if (obj.OperationsPerOrgSpecified) {
              _operationsPerOrg = obj.OperationsPerOrg;
            }
            if (obj.QueuedOperationsPerUserSpecified) {
              _queuedOperationsPerUser = obj.QueuedOperationsPerUser;
            }
            if (obj.QueuedOperationsPerOrgSpecified) {
              _queuedOperationsPerOrg = obj.QueuedOperationsPerOrg;
            }
            AfterUpdateFromServer();
        }

        public OrgOperationLimitsSettings(String href, CloudClient client) : base(href, client) { }

        public OrgOperationLimitsSettings() : base() { }
        
        public int? ConsolesPerVmLimit {
            get {
                return _consolesPerVmLimit;
            }
            set {
                _consolesPerVmLimit = value;
            }
        }
        
        public int? OperationsPerUser {
            get {
                return _operationsPerUser;
            }
            set {
                _operationsPerUser = value;
            }
        }
        
        public int? OperationsPerOrg {
            get {
                return _operationsPerOrg;
            }
            set {
                _operationsPerOrg = value;
            }
        }
        
        public int? QueuedOperationsPerUser {
            get {
                return _queuedOperationsPerUser;
            }
            set {
                _queuedOperationsPerUser = value;
            }
        }
        
        public int? QueuedOperationsPerOrg {
            get {
                return _queuedOperationsPerOrg;
            }
            set {
                _queuedOperationsPerOrg = value;
            }
        }
        

        /// <summary>
        /// Rebuilds the schema object from the properties on each call, and for every limit
        /// HasValue decides the flag. With OperationsPerUser = 10 the result carries 10 and
        /// OperationsPerUserSpecified = true. With null the flag is false and the integer stays at
        /// its default of 0, which the false flag marks as not given.
        /// </summary>
        internal override object GetSchemaObject() {
            OrgOperationLimitsSettingsType schemaObject = new OrgOperationLimitsSettingsType();
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.VCloudExtension != null) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++) {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null) {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++) {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            if (this.ConsolesPerVmLimit.HasValue) {
                schemaObject.ConsolesPerVmLimit = this.ConsolesPerVmLimit.Value;
                schemaObject.ConsolesPerVmLimitSpecified = true;
            } else {
                schemaObject.ConsolesPerVmLimitSpecified = false;
            }
            if (this.OperationsPerUser.HasValue) {
                schemaObject.OperationsPerUser = this.OperationsPerUser.Value;
                schemaObject.OperationsPerUserSpecified = true;
            } else {
                schemaObject.OperationsPerUserSpecified = false;
            }
            if (this.OperationsPerOrg.HasValue) {
                schemaObject.OperationsPerOrg = this.OperationsPerOrg.Value;
                schemaObject.OperationsPerOrgSpecified = true;
            } else {
                schemaObject.OperationsPerOrgSpecified = false;
            }
            if (this.QueuedOperationsPerUser.HasValue) {
                schemaObject.QueuedOperationsPerUser = this.QueuedOperationsPerUser.Value;
                schemaObject.QueuedOperationsPerUserSpecified = true;
            } else {
                schemaObject.QueuedOperationsPerUserSpecified = false;
            }
            if (this.QueuedOperationsPerOrg.HasValue) {
                schemaObject.QueuedOperationsPerOrg = this.QueuedOperationsPerOrg.Value;
                schemaObject.QueuedOperationsPerOrgSpecified = true;
            } else {
                schemaObject.QueuedOperationsPerOrgSpecified = false;
            }
            return schemaObject;
        }

        /// <summary>
        /// GETs GetHref() and repopulates this view. Because of the Specified rule above, limits
        /// missing from the reply are not cleared.
        /// </summary>
        public override void UpdateViewData() {
            OrgOperationLimitsSettingsType rt;
            try {
                rt = Client.RestClient.GetForObject<OrgOperationLimitsSettingsType>(this.GetHref());
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(rt, Client);
        }

        /// <summary>
        /// Sends the serialized limits with PUT to Href after BeforeUpdateServerData has seen them,
        /// and any limit left null goes out with its Specified flag false. The reply is parsed as
        /// the same schema type and wrapped in a new view, and this one stays unchanged.
        /// </summary>
        public OrgOperationLimitsSettings UpdateServerData() {
            OrgOperationLimitsSettingsType schemaObject = (OrgOperationLimitsSettingsType) this.GetSchemaObject();
            this.BeforeUpdateServerData(schemaObject);
            HttpEntityRequestCallback cb =
                new HttpEntityRequestCallback(schemaObject, typeof(OrgOperationLimitsSettingsType),
                Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<OrgOperationLimitsSettingsType> extractor = 
                new MessageConverterResponseExtractor<OrgOperationLimitsSettingsType>(Client.RestClient.MessageConverters);
            OrgOperationLimitsSettingsType rt;
            try {
                rt = Client.RestClient.Execute<OrgOperationLimitsSettingsType>(
                        this.Href, HttpMethod.PUT, cb, extractor);
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            return new OrgOperationLimitsSettings(rt, Client);
        }
    }
}

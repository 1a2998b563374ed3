/*
 * Represents an organization's OAuth settings as a view that copies data between
 * OrgOAuthSettingsType and properties. PopulateFromSchemaObject reads the server's object,
 * GetSchemaObject builds a new one from the properties, UpdateViewData refreshes with a GET, and
 * UpdateServerData sends a PUT. The update returns a new settings view built from the server's
 * reply and does not change the current one. Enabled is nullable, so a value missing on the wire
 * can be told apart from false.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Rest.Client.Support;

using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class OrgOAuthSettings : Resource {

        private String _issuerId;
        private OAuthKeyConfigurationsList _oAuthKeyConfigurations;
        /// <summary>
        /// Null means no value has been read or set; GetSchemaObject turns null into
        /// EnabledSpecified = false.
        /// </summary>
        private bool? _enabled;

        internal OrgOAuthSettings(OrgOAuthSettingsType schemaObject, CloudClient client) :
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// IssuerId and the key configurations are assigned on every call. Enabled is assigned only
        /// when EnabledSpecified is true, so a reply without it keeps the previous value instead of
        /// clearing it.
        /// </summary>
        internal override void PopulateFromSchemaObject(
                 object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgOAuthSettingsType obj = (OrgOAuthSettingsType) schemaObjectData;
            _issuerId = obj.IssuerId;
            _oAuthKeyConfigurations = SchemaConvertable.ConvertFromSchemaObject<OAuthKeyConfigurationsList>(obj.OAuthKeyConfigurations, client);
            if (obj.EnabledSpecified) {
              _enabled = obj.Enabled;
            }
            AfterUpdateFromServer();
        }

        public OrgOAuthSettings(String href, CloudClient client) : base(href, client) { }

        public OrgOAuthSettings() : base() { }
        
        public String IssuerId {
            get {
                return _issuerId;
            }
            set {
                _issuerId = value;
            }
        }
        
        public OAuthKeyConfigurationsList OAuthKeyConfigurations {
            get {
                return _oAuthKeyConfigurations;
            }
            set {
                _oAuthKeyConfigurations = value;
            }
        }
        
        public bool? Enabled {
            get {
                return _enabled;
            }
            set {
                _enabled = value;
            }
        }
        

        /// <summary>
        /// Of the identifying fields only type and href are copied, along with links, extensions
        /// and extra attributes. With Enabled = true the result gets Enabled true and
        /// EnabledSpecified true. With null, EnabledSpecified is false and Enabled keeps its
        /// default.
        /// </summary>
        internal override object GetSchemaObject() {
            OrgOAuthSettingsType schemaObject = new OrgOAuthSettingsType();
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
            schemaObject.IssuerId = this.IssuerId;
            if (this.OAuthKeyConfigurations != null) {
                schemaObject.OAuthKeyConfigurations = (OAuthKeyConfigurationsListType)(this.OAuthKeyConfigurations.GetSchemaObject());
            }
            if (this.Enabled.HasValue) {
                schemaObject.Enabled = this.Enabled.Value;
                schemaObject.EnabledSpecified = true;
            } else {
                schemaObject.EnabledSpecified = false;
            }
            return schemaObject;
        }

        /// <summary>
        /// Reloads from GetHref() with a GET. Only the request is inside the try, so exceptions
        /// thrown while populating pass through unconverted.
        /// </summary>
        public override void UpdateViewData() {
            OrgOAuthSettingsType rt;
            try {
                rt = Client.RestClient.GetForObject<OrgOAuthSettingsType>(this.GetHref());
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(rt, Client);
        }

        /// <summary>
        /// Serializes the current properties, lets BeforeUpdateServerData see them, then sends them
        /// with PUT to Href and expects an OrgOAuthSettingsType back. The reply becomes a new
        /// OrgOAuthSettings and this instance keeps its own values, so callers who want the
        /// server's result must use the return value.
        /// </summary>
        public OrgOAuthSettings UpdateServerData() {
            OrgOAuthSettingsType schemaObject = (OrgOAuthSettingsType) this.GetSchemaObject();
            this.BeforeUpdateServerData(schemaObject);
            HttpEntityRequestCallback cb =
                new HttpEntityRequestCallback(schemaObject, typeof(OrgOAuthSettingsType),
                Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<OrgOAuthSettingsType> extractor = 
                new MessageConverterResponseExtractor<OrgOAuthSettingsType>(Client.RestClient.MessageConverters);
            OrgOAuthSettingsType rt;
            try {
                rt = Client.RestClient.Execute<OrgOAuthSettingsType>(
                        this.Href, HttpMethod.PUT, cb, extractor);
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            return new OrgOAuthSettings(rt, Client);
        }
    }
}

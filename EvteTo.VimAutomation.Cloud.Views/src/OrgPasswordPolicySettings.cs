/*
 * Carries an organization's password policy between OrgPasswordPolicySettingsType and three plain
 * properties: a lockout flag, a count of invalid logins and an interval in minutes. These fields
 * are not nullable, so every read and every write copies all three values with no presence check.
 * UpdateViewData refreshes through a GET. UpdateServerData sends a PUT and returns a new view
 * built from the server's reply.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Rest.Client.Support;

using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class OrgPasswordPolicySettings : Resource {

        /// <summary>
        /// Plain value types: a view made with the parameterless constructor holds false, 0 and 0
        /// until they are set or loaded. GetSchemaObject sends whatever values they hold.
        /// </summary>
        private bool _accountLockoutEnabled;
        private int _invalidLoginsBeforeLockout;
        private int _accountLockoutIntervalMinutes;

        internal OrgPasswordPolicySettings(OrgPasswordPolicySettingsType schemaObject, CloudClient client) :
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// All three fields are assigned on every call, so a refresh always replaces the whole
        /// policy. AfterUpdateFromServer runs only after all three are set.
        /// </summary>
        internal override void PopulateFromSchemaObject(
                 object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgPasswordPolicySettingsType obj = (OrgPasswordPolicySettingsType) schemaObjectData;
            _accountLockoutEnabled = obj.AccountLockoutEnabled;
            _invalidLoginsBeforeLockout = obj.InvalidLoginsBeforeLockout;
            _accountLockoutIntervalMinutes = obj.AccountLockoutIntervalMinutes;
            AfterUpdateFromServer();
        }

        public OrgPasswordPolicySettings(String href, CloudClient client) : base(href, client) { }

        public OrgPasswordPolicySettings() : base() { }
        
        public bool AccountLockoutEnabled {
            get {
                return _accountLockoutEnabled;
            }
            set {
                _accountLockoutEnabled = value;
            }
        }
        
        public int InvalidLoginsBeforeLockout {
            get {
                return _invalidLoginsBeforeLockout;
            }
            set {
                _invalidLoginsBeforeLockout = value;
            }
        }
        
        public int AccountLockoutIntervalMinutes {
            get {
                return _accountLockoutIntervalMinutes;
            }
            set {
                _accountLockoutIntervalMinutes = value;
            }
        }
        

        /// <summary>
        /// Builds a new schema object from the current properties. The three policy values are
        /// assigned with no HasValue check, unlike the nullable fields of the other settings views.
        /// </summary>
        internal override object GetSchemaObject() {
            OrgPasswordPolicySettingsType schemaObject = new OrgPasswordPolicySettingsType();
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
            schemaObject.AccountLockoutEnabled = this.AccountLockoutEnabled;
            schemaObject.InvalidLoginsBeforeLockout = this.InvalidLoginsBeforeLockout;
            schemaObject.AccountLockoutIntervalMinutes = this.AccountLockoutIntervalMinutes;
            return schemaObject;
        }

        /// <summary>
        /// Does a GET of GetHref() followed by a full repopulate. Errors from the request are
        /// converted, but errors raised while populating are not.
        /// </summary>
        public override void UpdateViewData() {
            OrgPasswordPolicySettingsType rt;
            try {
                rt = Client.RestClient.GetForObject<OrgPasswordPolicySettingsType>(this.GetHref());
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(rt, Client);
        }

        /// <summary>
        /// Sends the whole policy with PUT to Href, so changing one property still writes all
        /// three. The reply is wrapped in a new OrgPasswordPolicySettings, and this instance is not
        /// refreshed from it.
        /// </summary>
        public OrgPasswordPolicySettings UpdateServerData() {
            OrgPasswordPolicySettingsType schemaObject = (OrgPasswordPolicySettingsType) this.GetSchemaObject();
            this.BeforeUpdateServerData(schemaObject);
            HttpEntityRequestCallback cb =
                new HttpEntityRequestCallback(schemaObject, typeof(OrgPasswordPolicySettingsType),
                Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<OrgPasswordPolicySettingsType> extractor = 
                new MessageConverterResponseExtractor<OrgPasswordPolicySettingsType>(Client.RestClient.MessageConverters);
            OrgPasswordPolicySettingsType rt;
            try {
                rt = Client.RestClient.Execute<OrgPasswordPolicySettingsType>(
                        this.Href, HttpMethod.PUT, cb, extractor);
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            return new OrgPasswordPolicySettings(rt, Client);
        }
    }
}

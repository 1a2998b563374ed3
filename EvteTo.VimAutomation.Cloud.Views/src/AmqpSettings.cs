/*
 * Represents the AMQP connection settings resource and the server actions that go with it. Field
 * values move between this view and AmqpSettingsType through PopulateFromSchemaObject and
 * GetSchemaObject. UpdateViewData re-reads the resource with a GET and repopulates this object,
 * while UpdateServerData sends the current fields with a PUT and returns a separate object built
 * from the reply. The other methods post to action URLs made by CommonUtils.ComposeOperationHref,
 * and each remote call passes any exception through ExceptionUtil.ConvertException before
 * rethrowing. The shorter Test overloads feed default values into the full one.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Http.Converters.Feed;
using Spring.Http.Converters.Json;
using Spring.Http.Converters.Xml;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpSettings : Resource
    {
        private String _amqpHost;
        private int _amqpPort;
        private String _amqpUsername;
        private String _amqpPassword;
        private String _amqpExchange;
        private String _amqpVHost;
        private bool _amqpUseSSL;
        /// <summary>
        /// Null means the optional accept-all flag is absent. A value is carried only when the
        /// schema's matching Specified flag is set, the usual pattern for optional value types in
        /// serialised schema classes.
        /// </summary>
        private Nullable<bool> _amqpSslAcceptAll;
        private String _amqpPrefix;
    
        internal AmqpSettings(AmqpSettingsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
    
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpSettingsType schemaObject = (AmqpSettingsType)schemaObjectData;
            _amqpHost = schemaObject.AmqpHost;
            // Port and the SSL switch are plain value types, so they are always copied, zero and
            // false included. The accept-all flag is copied only when the server marked it as
            // present.
            _amqpPort = schemaObject.AmqpPort;
            _amqpUsername = schemaObject.AmqpUsername;
            _amqpPassword = schemaObject.AmqpPassword;
            _amqpExchange = schemaObject.AmqpExchange;
            _amqpVHost = schemaObject.AmqpVHost;
            _amqpUseSSL = schemaObject.AmqpUseSSL;
            // If the flag is not marked as specified, the field is left unchanged rather than
            // cleared. It stays null on a new object but keeps an earlier value on a later
            // repopulate.
            if (schemaObject.AmqpSslAcceptAllSpecified)
            {
                _amqpSslAcceptAll = schemaObject.AmqpSslAcceptAll;
            }
            _amqpPrefix = schemaObject.AmqpPrefix;
            AfterUpdateFromServer();
        }
    
        public AmqpSettings(string href, CloudClient client) : base(href, client)
        {
        }
    
        public AmqpSettings() : base()
        {
        }
    
        public String AmqpHost
        {
            set { this._amqpHost = value; }
            get { return this._amqpHost; }
        }
    
        public int AmqpPort
        {
            set { this._amqpPort = value; }
            get { return this._amqpPort; }
        }
    
        public String AmqpUsername
        {
            set { this._amqpUsername = value; }
            get { return this._amqpUsername; }
        }
    
        public String AmqpPassword
        {
            set { this._amqpPassword = value; }
            get { return this._amqpPassword; }
        }
    
        public String AmqpExchange
        {
            set { this._amqpExchange = value; }
            get { return this._amqpExchange; }
        }
    
        public String AmqpVHost
        {
            set { this._amqpVHost = value; }
            get { return this._amqpVHost; }
        }
    
        public bool AmqpUseSSL
        {
            set { this._amqpUseSSL = value; }
            get { return this._amqpUseSSL; }
        }
    
        public Nullable<bool> AmqpSslAcceptAll
        {
            set { this._amqpSslAcceptAll = value; }
            get { return this._amqpSslAcceptAll; }
        }
    
        public String AmqpPrefix
        {
            set { this._amqpPrefix = value; }
            get { return this._amqpPrefix; }
        }
    
        internal override Object GetSchemaObject()
        {
            AmqpSettingsType schemaObject = new AmqpSettingsType();
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.AmqpHost = this.AmqpHost;
            schemaObject.AmqpPort = this.AmqpPort;
            schemaObject.AmqpUsername = this.AmqpUsername;
            schemaObject.AmqpPassword = this.AmqpPassword;
            schemaObject.AmqpExchange = this.AmqpExchange;
            schemaObject.AmqpVHost = this.AmqpVHost;
            schemaObject.AmqpUseSSL = this.AmqpUseSSL;
            // HasValue drives the Specified flag, so a null property is recorded in the schema
            // object as absent rather than as false.
            if (this.AmqpSslAcceptAll.HasValue)
            {
                schemaObject.AmqpSslAcceptAll = this.AmqpSslAcceptAll.Value;
                schemaObject.AmqpSslAcceptAllSpecified = true;
            }
            else
            {
                schemaObject.AmqpSslAcceptAllSpecified = false;
            }
            schemaObject.AmqpPrefix = this.AmqpPrefix;
            return schemaObject;
        }
    
        /// <summary>
        /// Fetches the resource from GetHref with a GET and overwrites this object's fields through
        /// PopulateFromSchemaObject. A failing request is rethrown as the converted exception
        /// before population, so the fields keep their old values.
        /// </summary>
        public override void UpdateViewData()
        {
            AmqpSettingsType schemaObject = null;
            try
            {
                schemaObject = this.Client.RestClient.GetForObject<AmqpSettingsType>(this.GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            PopulateFromSchemaObject(schemaObject,this.Client);
        }
    
        public AmqpSettings UpdateServerData()
        {
            // The schema object is built from the current fields and handed to
            // BeforeUpdateServerData before the request is prepared. That same instance is what
            // the callback sends as the PUT body.
            AmqpSettingsType schemaObject = (AmqpSettingsType) GetSchemaObject();
            BeforeUpdateServerData(schemaObject);
            // The callback serialises the schema object with the client's message converters, and
            // the extractor reads the reply back into AmqpSettingsType using the same converters.
            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(AmqpSettingsType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<AmqpSettingsType> responseExtractor = new MessageConverterResponseExtractor<AmqpSettingsType>(Client.RestClient.MessageConverters);
            AmqpSettingsType result = null;
            try
            {
                // The PUT goes to Href as stored, not through GetHref as the refresh does.
                result = (AmqpSettingsType) Client.RestClient.Execute(this.Href,HttpMethod.PUT,requestCallback,responseExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            // This object is not updated. The caller gets a new AmqpSettings built from the
            // server's reply and must use it to see the saved state.
            return new AmqpSettings(result, Client);
        }
    
        public virtual void ResetAmqpCertificate()
        {
            // The reset action carries no body, so a null request object is posted and the
            // response message is discarded. Success shows only as the absence of an exception.
            Object requestData = null;
            // ComposeOperationHref combines the client's base address, this resource's Href and
            // the fixed action path into the URL that is posted to.
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/resetAmqpCertificate");
            try
            {
                 Client.RestClient.PostForMessage(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
        }
    
        public virtual void ResetAmqpTruststore()
        {
            // Follows the same pattern as the certificate reset, aimed at the truststore action
            // path.
            Object requestData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/resetAmqpTruststore");
            try
            {
                 Client.RestClient.PostForMessage(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
        }
    
        /// <summary>
        /// Builds the test request from separate values rather than from this object's fields, and
        /// posts it to the test action under this resource's Href.
        /// </summary>
        public virtual AmqpSettingsTest Test(Nullable<bool> amqpSslAcceptAll, String amqpVHost, String amqpExchange, int amqpPort, String amqpUsername, bool amqpUseSSL, String amqpPassword, String amqpHost, String amqpPrefix, Link[] link, String type, String href)
        {
            AmqpSettingsType requestData = new AmqpSettingsType();
            // A null amqpSslAcceptAll clears the Specified flag and leaves AmqpSslAcceptAll at its
            // default, so the request carries no accept-all value.
            requestData.AmqpSslAcceptAllSpecified = amqpSslAcceptAll.HasValue;
            if (amqpSslAcceptAll.HasValue)
                requestData.AmqpSslAcceptAll = amqpSslAcceptAll.Value;
            requestData.AmqpVHost = amqpVHost;
            requestData.AmqpExchange = amqpExchange;
            requestData.AmqpPort = amqpPort;
            requestData.AmqpUsername = amqpUsername;
            requestData.AmqpUseSSL = amqpUseSSL;
            requestData.AmqpPassword = amqpPassword;
            requestData.AmqpHost = amqpHost;
            requestData.AmqpPrefix = amqpPrefix;
            // The view links are converted to schema links by CommonUtils. The type and href
            // arguments only set the request's own fields and do not change where it is posted.
            requestData.Link = CommonUtils.ConvertArrayToSchemaObject<Link, LinkType>(link);
            requestData.type = type;
            requestData.href = href;
            AmqpSettingsTestType responseData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/test");
            try
            {
                responseData = Client.RestClient.PostForObject<AmqpSettingsTestType>(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new AmqpSettingsTest(responseData, Client);
        }
    
        public virtual AmqpSettingsTest Test(AmqpSettings amqpSettings)
        {
            // Converts the given settings object to its schema form through CommonUtils and posts
            // it to the same test action as the field-by-field overload.
            AmqpSettingsType requestData = CommonUtils.ConvertSingleObjectToSchemaObject<AmqpSettingsType>(amqpSettings);
            AmqpSettingsTestType responseData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/test");
            try
            {
                responseData = Client.RestClient.PostForObject<AmqpSettingsTestType>(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new AmqpSettingsTest(responseData, Client);
        }
    
        public virtual CertificateUploadSocket UpdateAmqpCertificate(Nullable<long> fileSize)
        {
            CertificateUpdateParamsType requestData = new CertificateUpdateParamsType();
            // fileSize is optional. Without a value the Specified flag is false and no size is
            // set; with, say, 2048, the flag is true and fileSize is 2048.
            requestData.fileSizeSpecified = fileSize.HasValue;
            if (fileSize.HasValue)
                requestData.fileSize = fileSize.Value;
            CertificateUploadSocketType responseData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/updateAmqpCertificate");
            try
            {
                responseData = Client.RestClient.PostForObject<CertificateUploadSocketType>(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            // The reply is returned as a CertificateUploadSocket view bound to the same client.
            return new CertificateUploadSocket(responseData, Client);
        }
    
        public virtual CertificateUploadSocket UpdateAmqpCertificate(CertificateUpdateParams certificateUpdateParams)
        {
            // Takes the parameters as a prepared view object, converted through CommonUtils,
            // instead of building them from a file size.
            CertificateUpdateParamsType requestData = CommonUtils.ConvertSingleObjectToSchemaObject<CertificateUpdateParamsType>(certificateUpdateParams);
            CertificateUploadSocketType responseData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/updateAmqpCertificate");
            try
            {
                responseData = Client.RestClient.PostForObject<CertificateUploadSocketType>(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new CertificateUploadSocket(responseData, Client);
        }
    
        public virtual TrustStoreUploadSocket UpdateAmqpTruststore(String password, Nullable<long> fileSize)
        {
            TrustStoreUpdateParamsType requestData = new TrustStoreUpdateParamsType();
            // The password is copied as given, and the file size follows the same optional pattern
            // as in UpdateAmqpCertificate.
            requestData.password = password;
            requestData.fileSizeSpecified = fileSize.HasValue;
            if (fileSize.HasValue)
                requestData.fileSize = fileSize.Value;
            TrustStoreUploadSocketType responseData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/updateAmqpTruststore");
            try
            {
                responseData = Client.RestClient.PostForObject<TrustStoreUploadSocketType>(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new TrustStoreUploadSocket(responseData, Client);
        }
    
        public virtual TrustStoreUploadSocket UpdateAmqpTruststore(TrustStoreUpdateParams trustStoreUpdateParams)
        {
            // Uses the same truststore action as the overload above, with the parameters supplied
            // as a view object.
            TrustStoreUpdateParamsType requestData = CommonUtils.ConvertSingleObjectToSchemaObject<TrustStoreUpdateParamsType>(trustStoreUpdateParams);
            TrustStoreUploadSocketType responseData = null;
            String resolvedHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/settings/amqp/action/updateAmqpTruststore");
            try
            {
                responseData = Client.RestClient.PostForObject<TrustStoreUploadSocketType>(resolvedHref, requestData);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new TrustStoreUploadSocket(responseData, Client);
        }
    
        public virtual AmqpSettingsTest Test(String amqpVHost, String amqpExchange, int amqpPort, String amqpUsername, bool amqpUseSSL, String amqpPassword, String amqpHost, String amqpPrefix, Link[] link, String type, String href)
        {
            // Passes a null accept-all flag, so the request is sent with that value marked as
            // unspecified.
            return Test(default(Nullable<bool>), amqpVHost, amqpExchange, amqpPort, amqpUsername, amqpUseSSL, amqpPassword, amqpHost, amqpPrefix, link, type, href);
        }
    
        public virtual AmqpSettingsTest Test(String amqpVHost, String amqpExchange, int amqpPort, String amqpUsername, bool amqpUseSSL, String amqpPassword, String amqpHost, Link[] link, String type, String href)
        {
            // Passes a null prefix on to the overload above, which in turn passes a null
            // accept-all flag. A call here therefore reaches the full Test with both left empty.
            return Test(amqpVHost, amqpExchange, amqpPort, amqpUsername, amqpUseSSL, amqpPassword, amqpHost, default(String), link, type, href);
        }
    }
}

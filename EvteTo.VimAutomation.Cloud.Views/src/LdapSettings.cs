namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Spring.Http;
    using Spring.Rest.Client;
    using Spring.Rest.Client.Support;
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Types.V1;


    #region LdapSettings view class

    /// <summary>
    ///
    /// Specifies the LDAP Settings.
    ///
    /// </summary>
    public class LdapSettings : Resource
    {

    #region LdapSettings fields

        private string _hostName;

        private int _port;

        private bool _isSsl;

        private bool _isSslAcceptAll;

        private string _realm;

        private bool _pagedSearchDisabled;

        private Nullable<int> _pageSize;

        private Nullable<int> _maxResults;

        private Nullable<int> _maxUserGroups;

        private string _searchBase;

        private string _userName;

        private string _password;

        private string _authenticationMechanism;

        private string _groupSearchBase;

        private bool _isGroupSearchBaseEnabled;

        private string _connectorType;

        private LdapUserAttributes _userAttributes;

        private LdapGroupAttributes _groupAttributes;

        private bool _useExternalKerberos;

    #endregion

    #region LdapSettings constructors

        /// <summary>
        ///
        /// Создает PowerCLI представление для объекта <c>LdapSettingsType</c>
        /// из vCloud API.
        ///
        /// Инициализирует локальные переменные представления данными из
        /// vCloud API объекта <c>LdapSettingsType</c>.
        ///
        /// </summary>
        /// <param name="schemaObject">Объект <c>LdapSettingsType</c> из vCloud API</param>
        /// <param name="client">Используемая vCloud API сессия.</param>
        internal LdapSettings(LdapSettingsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the LDAP fields from the same schema object the base constructor received, so
            // a view built from server data starts fully populated.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="schemaObjectData"></param>
        /// <param name="client"></param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base call runs first so inherited state is in place before the LDAP fields are
            // copied and before AfterUpdateFromServer runs at the end.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // The cast throws InvalidCastException if anything other than an LdapSettingsType is
            // passed in.
            var schemaObject = (LdapSettingsType) schemaObjectData;

            this._hostName = schemaObject.HostName;

            this._port = schemaObject.Port;

            this._isSsl = schemaObject.IsSsl;

            this._isSslAcceptAll = schemaObject.IsSslAcceptAll;

            this._realm = schemaObject.Realm;

            this._pagedSearchDisabled = schemaObject.PagedSearchDisabled;

            // The three optional counts are copied only when the schema marks them as specified.
            // When a flag is false the field keeps its previous value rather than becoming null,
            // so on a refresh an older value can remain.
            if (schemaObject.PageSizeSpecified)
            {
                this._pageSize = schemaObject.PageSize;
            }

            if (schemaObject.MaxResultsSpecified)
            {
                this._maxResults = schemaObject.MaxResults;
            }

            if (schemaObject.MaxUserGroupsSpecified)
            {
                this._maxUserGroups = schemaObject.MaxUserGroups;
            }
            this._searchBase = schemaObject.SearchBase;

            this._userName = schemaObject.UserName;

            this._password = schemaObject.Password;

            this._authenticationMechanism = schemaObject.AuthenticationMechanism;

            this._groupSearchBase = schemaObject.GroupSearchBase;

            this._isGroupSearchBaseEnabled = schemaObject.IsGroupSearchBaseEnabled;

            this._connectorType = schemaObject.ConnectorType;

            // Nested attribute mappings are converted into view objects bound to the same client
            // session.
            this._userAttributes = SchemaConvertable.ConvertFromSchemaObject<LdapUserAttributes>(schemaObject.UserAttributes, client);

            this._groupAttributes = SchemaConvertable.ConvertFromSchemaObject<LdapGroupAttributes>(schemaObject.GroupAttributes, client);

            this._useExternalKerberos = schemaObject.UseExternalKerberos;

            // Called last so it runs only after every field has been updated from the server
            // response.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///
        /// Создает новый пустой экземпляр объекта представления
        /// <c>LdapSettings</c>.
        ///
        /// Создает новый экземпляр объекта представления и
        /// инициализирует все поля экземпляра значением по умолчанию.
        ///
        /// Данный новый объект не зарегистрирован в vCloud API.
        ///
        /// После регистрации в vCloud API, объекты связанные с
        /// данным <c>LdapSettings</c> экземпляром будут доступны
        /// по <c>Href</c> URL адресу.
        ///
        /// </summary>
        /// <param name="href">URL адрес объекта <c>LdapSettings</c></param>
        /// <param name="client">Используемая vCloud API сессия.</param>
        public LdapSettings(string href, CloudClient client) : base(href, client)
        {
        }


        /// <summary>
        ///
        /// Создает новый пустой экземпляр объекта представления
        /// <c>LdapSettings</c>.
        ///
        /// Создает новый объект и инициализирует все поля объекта
        /// значением по умолчанию.
        ///
        /// </summary>
        public LdapSettings() : base()
        {
        }

    #endregion

    #region LdapSettings properties

        /// <summary>
        ///
        /// Gets or sets the value of the <c>HostName</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The LDAP server host name.
        ///
        /// </summary>
        public string HostName
        {
            get { return this._hostName; }
            set { this._hostName = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Port</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The LDAP server port number.
        ///
        /// </summary>
        public int Port
        {
            get { return this._port; }
            set { this._port = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>IsSsl</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// True if SSL connection is enabled.
        ///
        /// </summary>
        public bool IsSsl
        {
            get { return this._isSsl; }
            set { this._isSsl = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>IsSslAcceptAll</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// True if SSL certificate checking is disabled.
        ///
        /// </summary>
        public bool IsSslAcceptAll
        {
            get { return this._isSslAcceptAll; }
            set { this._isSslAcceptAll = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Realm</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// Domain name for Kerberos authentication.
        ///
        /// </summary>
        public string Realm
        {
            get { return this._realm; }
            set { this._realm = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>PagedSearchDisabled</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// true if paged search is disabled.
        ///
        /// </summary>
        public bool PagedSearchDisabled
        {
            get { return this._pagedSearchDisabled; }
            set { this._pagedSearchDisabled = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>PageSize</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The page size for a paged search.
        ///
        /// </summary>
        public Nullable<int> PageSize
        {
            get { return this._pageSize; }
            set { this._pageSize = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>MaxResults</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The maximum number of search results for the query.
        ///
        /// </summary>
        public Nullable<int> MaxResults
        {
            get { return this._maxResults; }
            set { this._maxResults = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>MaxUserGroups</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The maximum number of user group entries that will be fetched.
        ///
        /// </summary>
        public Nullable<int> MaxUserGroups
        {
            get { return this._maxUserGroups; }
            set { this._maxUserGroups = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>SearchBase</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The DN for the LDAP search.
        ///
        /// </summary>
        public string SearchBase
        {
            get { return this._searchBase; }
            set { this._searchBase = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>UserName</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The Kerberos user name or an LDAP service account DN for LDAP.
        ///
        /// </summary>
        public string UserName
        {
            get { return this._userName; }
            set { this._userName = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Password</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The Kerberos password or an LDAP service account password.
        ///
        /// </summary>
        public string Password
        {
            get { return this._password; }
            set { this._password = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>AuthenticationMechanism</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// Type of authentication.
        ///
        /// </summary>
        public string AuthenticationMechanism
        {
            get { return this._authenticationMechanism; }
            set { this._authenticationMechanism = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>GroupSearchBase</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The DN for the group search.
        ///
        /// </summary>
        public string GroupSearchBase
        {
            get { return this._groupSearchBase; }
            set { this._groupSearchBase = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>IsGroupSearchBaseEnabled</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// true if a group search base has been specificed.
        ///
        /// </summary>
        public bool IsGroupSearchBaseEnabled
        {
            get { return this._isGroupSearchBaseEnabled; }
            set { this._isGroupSearchBaseEnabled = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>ConnectorType</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// The connector that helps to connect to the LDAP source.
        /// For example: ActiveDirectory, OpenLDAP etc.
        ///
        /// </summary>
        public string ConnectorType
        {
            get { return this._connectorType; }
            set { this._connectorType = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>UserAttributes</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// User account attributes mapping.
        ///
        /// </summary>
        public LdapUserAttributes UserAttributes
        {
            get { return this._userAttributes; }
            set { this._userAttributes = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>GroupAttributes</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// Group attributes mapping.
        ///
        /// </summary>
        public LdapGroupAttributes GroupAttributes
        {
            get { return this._groupAttributes; }
            set { this._groupAttributes = value; }
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>UseExternalKerberos</c> property of this
        /// <c>LdapSettings</c> object.
        ///
        /// true if Kerberos credentials specified during Integration - client authentication
        /// module should be used .
        ///
        /// </summary>
        public bool UseExternalKerberos
        {
            get { return this._useExternalKerberos; }
            set { this._useExternalKerberos = value; }
        }

    #endregion

    #region LdapSettings methods

        /// <summary>
        /// Get the schema object from this instance of <c>LdapSettings</c>.
        /// </summary>
        /// <returns>A schema object matching this instance.</returns>
        internal override object GetSchemaObject()
        {
            // Builds a new schema object from the current view state each time it is called.
            var schemaObject = new LdapSettingsType();

            schemaObject.type = this.Type;

            schemaObject.href = this.Href;

            schemaObject.AnyAttr = this.AnyAttr;

            // A null array stays null on the schema object, and an empty array becomes an empty
            // array. Each element is converted on its own, so the schema object holds schema types
            // rather than views, in the same order.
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
            schemaObject.HostName = this.HostName;
            schemaObject.Port = this.Port;
            schemaObject.IsSsl = this.IsSsl;
            schemaObject.IsSslAcceptAll = this.IsSslAcceptAll;
            schemaObject.Realm = this.Realm;
            schemaObject.PagedSearchDisabled = this.PagedSearchDisabled;
            // A null value maps to a false Specified flag, which keeps the element out of the
            // serialized request, and the value field stays at its default of 0. For example,
            // PageSize = 500 gives PageSize 500 with PageSizeSpecified true. PageSize = null gives
            // 0 with the flag false.
            if (this.PageSize != null)
            {
                // The cast cannot fail here because the null check above guarantees a value.
                schemaObject.PageSize = (int)this.PageSize;
                schemaObject.PageSizeSpecified = true;
            }
            else
            {
                schemaObject.PageSizeSpecified = false;
            }

            if (this.MaxResults != null)
            {
                schemaObject.MaxResults = (int)this.MaxResults;
                schemaObject.MaxResultsSpecified = true;
            }
            else
            {
                schemaObject.MaxResultsSpecified = false;
            }

            if (this.MaxUserGroups != null)
            {
                schemaObject.MaxUserGroups = (int)this.MaxUserGroups;
                schemaObject.MaxUserGroupsSpecified = true;
            }
            else
            {
                schemaObject.MaxUserGroupsSpecified = false;
            }
            schemaObject.SearchBase = this.SearchBase;
            schemaObject.UserName = this.UserName;
            // The password is sent as the view currently holds it, including a value filled in by
            // an earlier read.
            schemaObject.Password = this.Password;
            schemaObject.AuthenticationMechanism = this.AuthenticationMechanism;
            schemaObject.GroupSearchBase = this.GroupSearchBase;
            schemaObject.IsGroupSearchBaseEnabled = this.IsGroupSearchBaseEnabled;
            schemaObject.ConnectorType = this.ConnectorType;
            // When no mapping is set, the schema field is left unassigned.
            if (this.UserAttributes != null)
            {
                schemaObject.UserAttributes = (LdapUserAttributesType)this.UserAttributes.GetSchemaObject();
            }

            if (this.GroupAttributes != null)
            {
                schemaObject.GroupAttributes = (LdapGroupAttributesType)this.GroupAttributes.GetSchemaObject();
            }
            schemaObject.UseExternalKerberos = this.UseExternalKerberos;

            return schemaObject;
        }

        /// <summary>
        /// Updates this local <c>LdapSettings</c> from the vCloudAPI.
        /// </summary>
        public override void UpdateViewData()
        {
            LdapSettingsType data;

            try
            {
                // The fetch goes to GetHref(). Fields are overwritten only after the GET succeeds,
                // so a failed request leaves this view unchanged.
                data = Client.RestClient.GetForObject<LdapSettingsType>(this.GetHref());
            }
            catch (Exception ex)
            {
                // Every failure is passed through ExceptionUtil.ConvertException, and the
                // converted exception is thrown in its place.
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            PopulateFromSchemaObject(data, this.Client);
        }

         /// <summary>
         /// Resets the Ldap certificate..
         /// </summary>
         public virtual void ResetLdapCertificate()
         {
            // The reset actions send a POST with no body.
            object requestEntity = null;

            // The action address is built from the client's base address, this view's Href and a
            // fixed ldapSettings path. It is not taken from a link returned by the server.
            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/resetLdapCertificate"); 

            try
            {
                // The response message is discarded. Success is signalled only by the absence of
                // an exception.
                Client.RestClient.PostForMessage(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

         /// <summary>
         /// Resets the Ldap key store..
         /// </summary>
         public virtual void ResetLdapKeyStore()
         {
            // This is the same empty-body POST as the certificate reset, aimed at the keystore
            // reset action.
            object requestEntity = null;

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/resetLdapKeyStore"); 

            try
            {
                Client.RestClient.PostForMessage(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

         /// <summary>
         /// Resets the Ldap sspi keytab..
         /// </summary>
         public virtual void ResetLdapSspiKeytab()
         {
            // This is the same empty-body POST as the other resets, aimed at the SSPI keytab
            // action.
            object requestEntity = null;

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/resetLdapSspiKeytab"); 

            try
            {
                Client.RestClient.PostForMessage(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

         /// <summary>
         /// Update the value of Ldap certificate..
         /// </summary>
         /// <param name="fileSize">If specified, this value will be copied to the ldapCertificateUpdateParams element returned from this operation.</param>
         public virtual CertificateUploadSocket UpdateLdapCertificate( Nullable<long> fileSize)
         {
            // The size flag mirrors fileSize.HasValue, so passing null leaves the size out of the
            // request instead of sending 0.
            var requestEntity = new CertificateUpdateParamsType();
             ((FileUploadParamsType)requestEntity).fileSizeSpecified = fileSize.HasValue;
             if (fileSize.HasValue)
             {
                 ((FileUploadParamsType)requestEntity).fileSize = fileSize.Value;
             }


            var resultObject = new CertificateUploadSocketType();

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/updateLdapCertificate"); 

            try
            {
                // The response body is read as an upload socket description and wrapped below in a
                // view bound to the same client.
                resultObject = Client.RestClient.PostForObject<CertificateUploadSocketType>(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new CertificateUploadSocket(resultObject, Client);
        }
         /// <summary>
         /// Update the value of Ldap certificate..
         /// </summary>
         /// <param name="certificateUpdateParams">CertificateUpdateParams object. Contains necessary parameters.</param>
         public virtual CertificateUploadSocket UpdateLdapCertificate( CertificateUpdateParams certificateUpdateParams)
         {
            // This overload sends the caller's parameter object converted to schema form, so the
            // size and any other fields must already be set on it.
            var requestEntity = Util.CommonUtils.ConvertSingleObjectToSchemaObject<CertificateUpdateParamsType>(certificateUpdateParams);


            var resultObject = new CertificateUploadSocketType();

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/updateLdapCertificate"); 

            try
            {
                resultObject = Client.RestClient.PostForObject<CertificateUploadSocketType>(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new CertificateUploadSocket(resultObject, Client);
        }

         /// <summary>
         /// Update the value of Ldap key store..
         /// </summary>
         /// <param name="password">Password to use for this key store.</param>
         /// <param name="fileSize">If specified, this value will be copied to the ldapKeyStoreUpdateParams element returned from this operation.</param>
         public virtual KeystoreUploadSocket UpdateLdapKeyStore( string password, Nullable<long> fileSize)
         {
            var requestEntity = new KeystoreUpdateParamsType();
             // The keystore password goes in the same request as the optional file size, which is
             // handled as in the certificate overload.
             requestEntity.password = password;
             ((FileUploadParamsType)requestEntity).fileSizeSpecified = fileSize.HasValue;
             if (fileSize.HasValue)
             {
                 ((FileUploadParamsType)requestEntity).fileSize = fileSize.Value;
             }


            var resultObject = new KeystoreUploadSocketType();

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/updateLdapKeyStore"); 

            try
            {
                resultObject = Client.RestClient.PostForObject<KeystoreUploadSocketType>(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new KeystoreUploadSocket(resultObject, Client);
        }
         /// <summary>
         /// Update the value of Ldap key store..
         /// </summary>
         /// <param name="keystoreUpdateParams">KeystoreUpdateParams object. Contains necessary parameters.</param>
         public virtual KeystoreUploadSocket UpdateLdapKeyStore( KeystoreUpdateParams keystoreUpdateParams)
         {
            // The password and size come from the caller's params object rather than from separate
            // arguments.
            var requestEntity = Util.CommonUtils.ConvertSingleObjectToSchemaObject<KeystoreUpdateParamsType>(keystoreUpdateParams);


            var resultObject = new KeystoreUploadSocketType();

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/updateLdapKeyStore"); 

            try
            {
                resultObject = Client.RestClient.PostForObject<KeystoreUploadSocketType>(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new KeystoreUploadSocket(resultObject, Client);
        }

         /// <summary>
         /// Update the value of Ldap sspi keytab..
         /// </summary>
         /// <param name="sspiServiceProviderName">Security Support Provider Interface (SSPI) service provider name.</param>
         /// <param name="fileSize">If specified, this value will be copied to the ldapSspiKeytabUpdateParams element returned from this operation.</param>
         public virtual SspiKeytabUploadSocket UpdateLdapSspiKeytab( string sspiServiceProviderName, Nullable<long> fileSize)
         {
            var requestEntity = new SspiKeytabUpdateParamsType();
             // The provider name is set on the request, and the optional file size is handled as
             // for certificates.
             requestEntity.SspiServiceProviderName = sspiServiceProviderName;
             ((FileUploadParamsType)requestEntity).fileSizeSpecified = fileSize.HasValue;
             if (fileSize.HasValue)
             {
                 ((FileUploadParamsType)requestEntity).fileSize = fileSize.Value;
             }


            var resultObject = new SspiKeytabUploadSocketType();

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/updateLdapSspiKeytab"); 

            try
            {
                resultObject = Client.RestClient.PostForObject<SspiKeytabUploadSocketType>(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new SspiKeytabUploadSocket(resultObject, Client);
        }
         /// <summary>
         /// Update the value of Ldap sspi keytab..
         /// </summary>
         /// <param name="sspiKeytabUpdateParams">SspiKeytabUpdateParams object. Contains necessary parameters.</param>
         public virtual SspiKeytabUploadSocket UpdateLdapSspiKeytab( SspiKeytabUpdateParams sspiKeytabUpdateParams)
         {
            var requestEntity = Util.CommonUtils.ConvertSingleObjectToSchemaObject<SspiKeytabUpdateParamsType>(sspiKeytabUpdateParams);


            var resultObject = new SspiKeytabUploadSocketType();

            string requestUri = Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/settings/ldapSettings"+"/action/updateLdapSspiKeytab"); 

            try
            {
                resultObject = Client.RestClient.PostForObject<SspiKeytabUploadSocketType>(requestUri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new SspiKeytabUploadSocket(resultObject, Client);
        }

        /// <summary>
        /// Update existing <c>LdapSettings</c> in the vCloudAPI.
        /// </summary>
        /// <remarks>
        /// <em>Условия</em>:
        /// <list type="bullet">
        /// <item>
        ///  <description>
        ///     PowerCLI сессия авторизована на какую-либо организацию.
        ///  </description>
        /// </item>
        /// <item>
        ///  <description>
        ///     Авторизованная PowerCLI организация должна быть идентична или подчинена владельцу обновляемого объекта.
        ///  </description>
        /// </item>
        /// <item>
        ///  <description>
        ///     <c>Href</c> свойство с корректным и достижимым значением.
        ///  </description>
        /// </item>
        /// </list>
        ///
        /// Данный метод синхронный. Совместимая операция
        /// доступна для асинхронного вызова где это возможно.
        /// <para/>
        ///
        /// </remarks>
        public LdapSettings UpdateServerData()
        {
            // The deprecation warning is written on every call before the request is built, so it
            // appears even when the PUT later fails.
            Util.DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: since version 5.1 SAML should be used", true);

            // The body is built from the current local values, so every field is sent, including
            // ones the caller did not change.
            var requestEntity = (LdapSettingsType) this.GetSchemaObject();

            // Lets the base class act on the schema object before it is serialized.
            BeforeUpdateServerData(requestEntity);


            var resultObject = new LdapSettingsType();

            // The request is serialized as LdapSettingsType, and the reply is read back as
            // LdapSettingsType through the client's configured message converters.
            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(requestEntity,
                                                                                      typeof(LdapSettingsType),
                                                                                      Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<LdapSettingsType> responsExtractor =
                new MessageConverterResponseExtractor<LdapSettingsType>(Client.RestClient.MessageConverters);

            try
            {
                // The PUT goes to Href directly, so Href must be set on this instance.
                resultObject = Client.RestClient.Execute(this.Href,
                                                         HttpMethod.PUT,
                                                         requestCallback,
                                                         responsExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            
            // The result is a new view built from the server's reply. This instance keeps its
            // local values and is not refreshed.
            return new LdapSettings(resultObject, Client);
        }

    #endregion
    }

    #endregion
}

/*
 * Wraps the system settings resource as an editable view. A server schema object is unpacked into
 * twelve settings sections, which are exposed as plain get/set properties and packed back into a
 * new schema object for a PUT. UpdateViewData reads the resource at GetHref and refills this
 * instance through PopulateFromSchemaObject. UpdateServerData serializes through GetSchemaObject,
 * lets BeforeUpdateServerData see the request object, PUTs it to Href, and returns a separate view
 * built from the reply. Each Get* method fetches one section on its own by appending a fixed path
 * segment to Href, and every server call rethrows failures through ExceptionUtil.ConvertException.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Classes

    /// <summary>
    /// Represents view of system settings.
    /// </summary>
    public partial class SystemSettings : Resource
    {
        #region Constructors

        /// <summary>
        /// Each section field backs one property and is overwritten by every
        /// PopulateFromSchemaObject call, so edits made through the setters are lost if
        /// UpdateViewData runs before UpdateServerData.
        /// </summary>
        private AmqpSettings       _amqpSettings;
        private BlockingTaskSettings       _blockingTaskSettings;
        private BrandingSettings       _brandingSettings;
        private CatalogSettings       _catalogSettings;
        private EmailSettings       _emailSettings;
        private GeneralSettings       _generalSettings;
        private KerberosSettings       _kerberosSettings;
        private LdapSettings       _ldapSettings;
        private License       _license;
        private LookupServiceSettings       _lookupServiceSettings;
        private NotificationsSettings       _notificationsSettings;
        private SystemPasswordPolicySettings       _passwordPolicySettings;

        /// <summary>
        /// Internal constructor for views built from a server reply, such as the one
        /// UpdateServerData returns; the base constructor runs before the fields are populated.
        /// </summary>
        internal SystemSettings(SystemSettingsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Populating here means a view returned from UpdateServerData has its section
            // properties filled as soon as it is constructed.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populates view object with data from schema object.
        /// </summary>
        /// <param name="schemaObjectData">Data to be assigned to the view object.</param>
        /// <param name="client">A reference to the vCloud Director client.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base call comes first so the base class can take its own state from the same
            // schema object before the sections are converted.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // The cast throws InvalidCastException for any other type, so callers must pass a
            // SystemSettingsType.
            var schemaObject                        = (SystemSettingsType)schemaObjectData;
            // Each section is converted on its own with the same client and written to its own
            // field, so the order of these assignments has no effect on the result.
            _generalSettings                        = ConvertFromSchemaObject<GeneralSettings>(schemaObject.GeneralSettings, client);
            _notificationsSettings                  = ConvertFromSchemaObject<NotificationsSettings>(schemaObject.NotificationsSettings, client);
            _ldapSettings                           = ConvertFromSchemaObject<LdapSettings>(schemaObject.LdapSettings, client);
            _amqpSettings                           = ConvertFromSchemaObject<AmqpSettings>(schemaObject.AmqpSettings, client);
            _emailSettings                          = ConvertFromSchemaObject<EmailSettings>(schemaObject.EmailSettings, client);
            // The license section uses the License view type, unlike the other sections, which use
            // *Settings types.
            _license                                = ConvertFromSchemaObject<License>(schemaObject.License, client);
            _brandingSettings                       = ConvertFromSchemaObject<BrandingSettings>(schemaObject.BrandingSettings, client);
            _blockingTaskSettings                   = ConvertFromSchemaObject<BlockingTaskSettings>(schemaObject.BlockingTaskSettings, client);
            // The schema member PasswordPolicySettings maps to the SystemPasswordPolicySettings
            // view type.
            _passwordPolicySettings                 = ConvertFromSchemaObject<SystemPasswordPolicySettings>(schemaObject.PasswordPolicySettings, client);
            _kerberosSettings                       = ConvertFromSchemaObject<KerberosSettings>(schemaObject.KerberosSettings, client);
            _lookupServiceSettings                  = ConvertFromSchemaObject<LookupServiceSettings>(schemaObject.LookupServiceSettings, client);
            _catalogSettings                        = ConvertFromSchemaObject<CatalogSettings>(schemaObject.CatalogSettings, client);

            // Runs only after all twelve fields are assigned, so the hook sees a fully populated
            // view.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.SystemSettings"/> class.
        /// </summary>
        /// <param name="href">System settings href.</param>
        /// <param name="client">A reference to the vCloud Director client.</param>
        public SystemSettings(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.Cloud.Views.SystemSettings"/> class.
        /// </summary>
        public SystemSettings()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets cloud director general settings.
        /// </summary>
        public GeneralSettings GeneralSettings
        {
            get { return _generalSettings; }
            // Setters only change local state, with no validation and no server call; the server
            // sees the change only when UpdateServerData is called.
            set { _generalSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director notifications settings.
        /// </summary>
        public NotificationsSettings NotificationsSettings
        {
            get { return _notificationsSettings; }
            set { _notificationsSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director LDAP settings.
        /// </summary>
        public LdapSettings LdapSettings
        {
            get { return _ldapSettings; }
            set { _ldapSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director amqp broker connection settings.
        /// </summary>
        public AmqpSettings AmqpSettings
        {
            get { return _amqpSettings; }
            set { _amqpSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director email settings.
        /// </summary>
        public EmailSettings EmailSettings
        {
            get { return _emailSettings; }
            set { _emailSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director license settings.
        /// </summary>
        public License License
        {
            // Like every section, a License assigned here is converted through its own
            // GetSchemaObject when GetSchemaObject builds the request.
            get { return _license; }
            set { _license = value; }
        }

        /// <summary>
        /// Gets or sets cloud director branding settings.
        /// </summary>
        public BrandingSettings BrandingSettings
        {
            get { return _brandingSettings; }
            set { _brandingSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director blocking task settings.
        /// </summary>
        public BlockingTaskSettings BlockingTaskSettings
        {
            get { return _blockingTaskSettings; }
            set { _blockingTaskSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director password policy settings.
        /// </summary>
        public SystemPasswordPolicySettings PasswordPolicySettings
        {
            get { return _passwordPolicySettings; }
            set { _passwordPolicySettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud kerberos settings.
        /// </summary>
        public KerberosSettings KerberosSettings
        {
            get { return _kerberosSettings; }
            set { _kerberosSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director lookup service settings.
        /// </summary>
        public LookupServiceSettings LookupServiceSettings
        {
            get { return _lookupServiceSettings; }
            set { _lookupServiceSettings = value; }
        }

        /// <summary>
        /// Gets or sets cloud director catalog settings.
        /// </summary>
        public CatalogSettings CatalogSettings
        {
            get { return _catalogSettings; }
            set { _catalogSettings = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns view as schema object.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // A new schema object is built on every call and the view itself is not changed, so
            // the result reflects the view as it is at the time of the call.
            var objectToReturn = new SystemSettingsType();
            objectToReturn.type                = Type;
            objectToReturn.href                = Href;
            objectToReturn.AnyAttr             = AnyAttr;
            // A null extension array stays unset on the schema object; otherwise each element is
            // converted in order by its own GetSchemaObject, so three view elements yield a
            // VCloudExtensionType[3] in the same order.
            if (VCloudExtension != null)
            {
                objectToReturn.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    // The cast throws InvalidCastException if an element's GetSchemaObject returns
                    // a type other than VCloudExtensionType.
                    objectToReturn.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            // Links follow the same rule as extensions: null stays unset, and otherwise each
            // element is converted one to one in its original order.
            if (Link != null)
            {
                objectToReturn.Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++)
                {
                    objectToReturn.Link[i] = (LinkType)Link[i].GetSchemaObject();
                }
            }
            // A null section is left out, so the matching schema property keeps its default, while
            // a non-null section is converted through its own GetSchemaObject.
            if (GeneralSettings != null)
            {
                objectToReturn.GeneralSettings = (GeneralSettingsType)GeneralSettings.GetSchemaObject();
            }
            if (NotificationsSettings != null)
            {
                objectToReturn.NotificationsSettings = (NotificationsSettingsType)NotificationsSettings.GetSchemaObject();
            }
            if (LdapSettings != null)
            {
                objectToReturn.LdapSettings = (LdapSettingsType)LdapSettings.GetSchemaObject();
            }
            if (AmqpSettings != null)
            {
                objectToReturn.AmqpSettings = (AmqpSettingsType)AmqpSettings.GetSchemaObject();
            }
            if (EmailSettings != null)
            {
                objectToReturn.EmailSettings = (EmailSettingsType)EmailSettings.GetSchemaObject();
            }
            if (License != null)
            {
                objectToReturn.License = (LicenseType)License.GetSchemaObject();
            }
            if (BrandingSettings != null)
            {
                objectToReturn.BrandingSettings = (BrandingSettingsType)BrandingSettings.GetSchemaObject();
            }
            if (BlockingTaskSettings != null)
            {
                objectToReturn.BlockingTaskSettings = (BlockingTaskSettingsType)BlockingTaskSettings.GetSchemaObject();
            }
            if (PasswordPolicySettings != null)
            {
                // The view property PasswordPolicySettings converts to
                // SystemPasswordPolicySettingsType, matching the mapping used when populating.
                objectToReturn.PasswordPolicySettings = (SystemPasswordPolicySettingsType)PasswordPolicySettings.GetSchemaObject();
            }
            if (KerberosSettings != null)
            {
                objectToReturn.KerberosSettings = (KerberosSettingsType)KerberosSettings.GetSchemaObject();
            }
            if (LookupServiceSettings != null)
            {
                objectToReturn.LookupServiceSettings = (LookupServiceSettingsType)LookupServiceSettings.GetSchemaObject();
            }
            if (CatalogSettings != null)
            {
                objectToReturn.CatalogSettings = (CatalogSettingsType)CatalogSettings.GetSchemaObject();
            }
            // The returned object is what UpdateServerData sends as the PUT body once
            // BeforeUpdateServerData has seen it.
            return objectToReturn;
        }

        /// <summary>
        /// Downloads current object state from server.
        /// </summary>
        public override void UpdateViewData()
        {
            SystemSettingsType retobj;
            try
            {
                // The read goes to GetHref(), whereas UpdateServerData writes to Href directly.
                retobj = Client.RestClient.GetForObject<SystemSettingsType>(GetHref());
            }
            catch (System.Exception exc)
            {
                // The original exception is passed along with the client, and the converted
                // exception is rethrown in its place.
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
            // Reached only when the GET succeeds, so a failed read leaves the current field values
            // as they were.
            PopulateFromSchemaObject(retobj, Client);
        }


        /// <summary>
        /// Updates server data from the current object state.
        /// </summary>
        public SystemSettings UpdateServerData()
        {
            // Takes a snapshot of the current property values; later changes to this view do not
            // affect the request.
            var schemaObj = (SystemSettingsType)GetSchemaObject();
            // Called before the request callback is built, so any change it makes to schemaObj
            // goes into the serialized body.
            BeforeUpdateServerData(schemaObj);
            // The request body is serialized as SystemSettingsType using the rest client's own
            // message converters, and the reply is read back with the same converter set.
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObj, typeof(SystemSettingsType), Client.RestClient.MessageConverters);
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<SystemSettingsType>(Client.RestClient.MessageConverters);
            SystemSettingsType retobj;
            try
            {
                // The PUT goes to Href; the reply body is deserialized into a new
                // SystemSettingsType.
                retobj = Client.RestClient.Execute<SystemSettingsType>(Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (System.Exception exc)
            {
                // Transport and conversion errors from the PUT are rethrown as the converted
                // exception, so no view is returned.
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
            // Returns a separate view built from the reply; this instance keeps its own field
            // values, so use the returned object or call UpdateViewData to see what the server
            // stored.
            return new SystemSettings(retobj, Client);
        }

        /// <summary>
        /// Represents system amqp broker settings.
        /// </summary>
        public virtual AmqpSettings GetAmqp()
        {

            // The section URL is built by joining Href with a fixed "/amqp" segment, so Href must
            // already be set before this method is called.
            string __href = CommonUtils.BuildUrl(Href, "/amqp");

            try
            {
                // The cast sits inside the try block, so an InvalidCastException from an
                // unexpected view type also goes through ConvertException; the result is not
                // stored in the AmqpSettings property.
                return (AmqpSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system blocking task settings.
        /// </summary>
        public virtual BlockingTaskSettings GetBlockingTask()
        {

            // Same pattern as GetAmqp, with the "/blockingTask" segment and a cast to
            // BlockingTaskSettings.
            string __href = CommonUtils.BuildUrl(Href, "/blockingTask");

            try
            {
                return (BlockingTaskSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system branding settings.
        /// </summary>
        public virtual BrandingSettings GetBranding()
        {

            // Same pattern, with the "/branding" segment; the fetched section is returned to the
            // caller and not stored in BrandingSettings.
            string __href = CommonUtils.BuildUrl(Href, "/branding");

            try
            {
                return (BrandingSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system catalog settings.
        /// </summary>
        public virtual CatalogSettings GetCatalog()
        {

            // Same pattern, with the "/catalog" segment and a cast to CatalogSettings.
            string __href = CommonUtils.BuildUrl(Href, "/catalog");

            try
            {
                return (CatalogSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system email settings.
        /// </summary>
        public virtual EmailSettings GetEmail()
        {

            // Same pattern, with the "/email" segment; the result is independent of the
            // EmailSettings property.
            string __href = CommonUtils.BuildUrl(Href, "/email");

            try
            {
                return (EmailSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system general settings.
        /// </summary>
        public virtual GeneralSettings GetGeneral()
        {

            // Same pattern, with the "/general" segment and a cast to GeneralSettings.
            string __href = CommonUtils.BuildUrl(Href, "/general");

            try
            {
                return (GeneralSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Fetches the Kerberos section from Href plus "/kerberosSettings". The segment name
        /// differs from the shorter ones used by most other Get* methods, and any failure,
        /// including a failed cast, is rethrown through ConvertException.
        /// </summary>
        public virtual KerberosSettings GetKerberosSettings()
        {

            string __href = CommonUtils.BuildUrl(Href, "/kerberosSettings");

            try
            {
                return (KerberosSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system ldap settings.
        /// </summary>
        public virtual LdapSettings GetLdapSettings()
        {
            // The deprecation warning is sent before the URL is built or any request is made, so
            // it is written even when the fetch then fails.
            DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: since version 5.1 SAML should be used", true);

            // Same pattern as the other Get* methods, with the "/ldapSettings" segment.
            string __href = CommonUtils.BuildUrl(Href, "/ldapSettings");

            try
            {
                return (LdapSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system license settings.
        /// </summary>
        public virtual License GetLicense()
        {

            // Same pattern, with the "/license" segment and a cast to License.
            string __href = CommonUtils.BuildUrl(Href, "/license");

            try
            {
                return (License)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Fetches the lookup service section from Href plus "/lookupService" and casts it inside
        /// the try block, so any failure surfaces as the converted exception.
        /// </summary>
        public virtual LookupServiceSettings GetLookupService()
        {

            // The returned view is independent of the LookupServiceSettings property.
            string __href = CommonUtils.BuildUrl(Href, "/lookupService");

            try
            {
                return (LookupServiceSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents system notification settings.
        /// </summary>
        public virtual NotificationsSettings GetNotifications()
        {

            // Same pattern, with the "/notifications" segment and a cast to NotificationsSettings.
            string __href = CommonUtils.BuildUrl(Href, "/notifications");

            try
            {
                return (NotificationsSettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Represents password policy settings.
        /// </summary>
        public virtual SystemPasswordPolicySettings GetPasswordPolicy()
        {

            // Same pattern, with the "/passwordPolicy" segment; the result is cast to
            // SystemPasswordPolicySettings, matching the type of the PasswordPolicySettings
            // property.
            string __href = CommonUtils.BuildUrl(Href, "/passwordPolicy");

            try
            {
                return (SystemPasswordPolicySettings)Client.GetView(__href);
            }
            catch (System.Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, Client);
            }
        }
        #endregion

        #endregion
    }
}

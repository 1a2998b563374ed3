using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region LeaseSettingsSection view class

    /// <summary>
    /// This section derives from OvfEnvelopeSection and keeps its own href, type and link fields.
    /// IOriginalHref supplies a fallback address for reads when Href is null.
    /// </summary>
    public class LeaseSettingsSection : OvfEnvelopeSection, IOriginalHref
    {
        #region LeaseSettingsSection fields

        private string _href;

        private string _type;
        
        private LinkCollection _link;

        private Nullable<int> _deploymentLeaseInSeconds;

        private Nullable<int> _storageLeaseInSeconds;

        private Nullable<DateTime> _deploymentLeaseExpiration;

        private Nullable<DateTime> _storageLeaseExpiration;

        private XmlElement[] _any;

        #endregion

        /// <summary>
        /// Assigned only by the constructor that takes a schema object. The href and parameterless
        /// constructors leave it null, and the methods in this class use Client.
        /// </summary>
        protected CloudClient _client;

        /// <summary>
        /// Backs IOriginalHref.OriginalHref, which GetHref falls back to when Href is null.
        /// </summary>
        protected internal string _originalHref;

        #region LeaseSettingsSection constructors

        /// <summary>
        ///
        /// Создает PowerCLI представление для объекта <c>LeaseSettingsSectionType</c>
        /// из vCloud API.
        ///
        /// Инициализирует локальные переменные представления данными из
        /// vCloud API объекта <c>LeaseSettingsSectionType</c>.
        ///
        /// </summary>
        /// <param name="schemaObject">Объект <c>LeaseSettingsSectionType</c> из vCloud API</param>
        /// <param name="client">Используемая vCloud API сессия.</param>
        internal LeaseSettingsSection(LeaseSettingsSectionType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Populate runs before _client is assigned, so _client is still null while the fields
            // are being filled.
            PopulateFromSchemaObject(schemaObject, client);
            
            _client = client;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="schemaObjectData"></param>
        /// <param name="client"></param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (LeaseSettingsSectionType) schemaObjectData;

            // Href and type are taken from the schema object because this class holds them in its
            // own fields.
            this._href = schemaObject.href;

            this._type = schemaObject.type;
            
            // When the server sends no links, _link keeps its previous value instead of being
            // cleared. Otherwise a new collection of the same length is filled element by element.
            if (schemaObject.Link != null)
            {
                this._link = (LinkCollection) new Link[schemaObject.Link.Length];

                for(int i=0; i < schemaObject.Link.Length; i++)
                {
                    this._link[i] = SchemaConvertable.ConvertFromSchemaObject<Link>(schemaObject.Link[i], client);
                }
            }

            // Lease durations and expirations are copied only when marked as specified.
            // Unspecified ones keep their previous values rather than becoming null.
            if (schemaObject.DeploymentLeaseInSecondsSpecified)
            {
                this._deploymentLeaseInSeconds = schemaObject.DeploymentLeaseInSeconds;
            }

            if (schemaObject.StorageLeaseInSecondsSpecified)
            {
                this._storageLeaseInSeconds = schemaObject.StorageLeaseInSeconds;
            }

            if (schemaObject.DeploymentLeaseExpirationSpecified)
            {
                this._deploymentLeaseExpiration = schemaObject.DeploymentLeaseExpiration;
            }

            if (schemaObject.StorageLeaseExpirationSpecified)
            {
                this._storageLeaseExpiration = schemaObject.StorageLeaseExpiration;
            }
            this._any = schemaObject.Any;

            AfterUpdateFromServer();
        }

        /// <summary>
        ///
        /// Создает новый пустой экземпляр объекта представления
        /// <c>LeaseSettingsSection</c>.
        ///
        /// Создает новый экземпляр объекта представления и
        /// инициализирует все поля экземпляра значением по умолчанию.
        ///
        /// Данный новый объект не зарегистрирован в vCloud API.
        ///
        /// После регистрации в vCloud API, объекты связанные с
        /// данным <c>LeaseSettingsSection</c> экземпляром будут доступны
        /// по <c>Href</c> URL адресу.
        ///
        /// </summary>
        /// <param name="href">URL адрес объекта <c>LeaseSettingsSection</c></param>
        /// <param name="client">Используемая vCloud API сессия.</param>
        public LeaseSettingsSection(string href, CloudClient client) : base(href, client)
        {
        }


        /// <summary>
        ///
        /// Создает новый пустой экземпляр объекта представления
        /// <c>LeaseSettingsSection</c>.
        ///
        /// Создает новый объект и инициализирует все поля объекта
        /// значением по умолчанию.
        ///
        /// </summary>
        public LeaseSettingsSection() : base()
        {
        }

        #endregion

        #region LeaseSettingsSection properties

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Href</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// </summary>
        public string Href
        {
            get { return this._href; }
            set { this._href = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Type</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// </summary>
        public string Type
        {
            get { return this._type; }
            set { this._type = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Link</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// A reference to an entity or operation associated with this object.
        ///
        /// </summary>
        public LinkCollection Link
        {
            get { return this._link; }
            set { this._link = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>DeploymentLeaseInSeconds</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// Specifies the amount of time in seconds for which the vApps can run after
        /// it is deployed. If the vApp stays powered on beyond the deployment lease
        /// Time, it gets powered off automatically.
        /// A value of 1 specifies vApps can run forever. A value of 0 creates vApps that must
        /// be manually powered on.
        ///
        /// </summary>
        public Nullable<int> DeploymentLeaseInSeconds
        {
            get { return this._deploymentLeaseInSeconds; }
            set { this._deploymentLeaseInSeconds = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>StorageLeaseInSeconds</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// Specifies the amount of time that the vApp can be in inactive and undeployed
        /// state. If the left in this state beyond this lease time, it gets automatically cleaned up.
        /// Note that while this state is not applicable for VMs, the setting by default will continue
        /// to apply at VM level to ensure seamless movement from one organization to another.
        /// A value of 1 specifies vApps can remain in inactive and undeployed state forever.
        /// A value of 0 specifies that vApps in inactive and undeployed state should be immediately
        /// cleaned up.
        ///
        /// </summary>
        public Nullable<int> StorageLeaseInSeconds
        {
            get { return this._storageLeaseInSeconds; }
            set { this._storageLeaseInSeconds = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>DeploymentLeaseExpiration</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// Deployment lease expiration date. Read only.
        ///
        /// </summary>
        public Nullable<DateTime> DeploymentLeaseExpiration
        {
            get { return this._deploymentLeaseExpiration; }
            set { this._deploymentLeaseExpiration = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>StorageLeaseExpiration</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// Storage lease expiration date. Read only.
        ///
        /// </summary>
        public Nullable<DateTime> StorageLeaseExpiration
        {
            get { return this._storageLeaseExpiration; }
            set { this._storageLeaseExpiration = value;}
        }

        /// <summary>
        ///
        /// Gets or sets the value of the <c>Any</c> property of this
        /// <c>LeaseSettingsSection</c> object.
        ///
        /// Allows extensions to include arbitrary XML content.
        ///
        /// </summary>
        public XmlElement[] Any
        {
            get { return this._any; }
            set { this._any = value;}
        }

        #endregion
        /// <summary>
        /// Implemented explicitly, so the original href is reachable only through an IOriginalHref
        /// reference.
        /// </summary>
        string IOriginalHref.OriginalHref
        {
            get
            {
                return _originalHref;
            }
            set
            {
                _originalHref = value;
            }
        }

        #region LeaseSettingsSection methods

        /// <summary>
        /// Get the schema object from this instance of <c>LeaseSettingsSection</c>.
        /// </summary>
        /// <returns>A schema object matching this instance.</returns>
        internal override object GetSchemaObject()
        {
            var schemaObject = new LeaseSettingsSectionType();

            schemaObject.type = this.Type;

            // required and Info come from the OvfEnvelopeSection base rather than from fields of
            // this class.
            schemaObject.required = Required;

            schemaObject.href = this.Href;

            schemaObject.AnyAttr = this.AnyAttr;

            // Info is converted only when present. Otherwise the schema Info stays unset.
            if(Info != null)
            {
                schemaObject.Info = (Msg_Type) this.Info.GetSchemaObject();
            }

            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];

                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // A null lease value sets its Specified flag to false so the value is left out of the
            // request. Zero is still sent, because only null clears the flag. For example,
            // DeploymentLeaseInSeconds = 0 is written as 0 with the flag true.
            if (this.DeploymentLeaseInSeconds != null)
            {
                schemaObject.DeploymentLeaseInSeconds = (int)this.DeploymentLeaseInSeconds;
                schemaObject.DeploymentLeaseInSecondsSpecified = true;
            }
            else
            {
                schemaObject.DeploymentLeaseInSecondsSpecified = false;
            }

            if (this.StorageLeaseInSeconds != null)
            {
                schemaObject.StorageLeaseInSeconds = (int)this.StorageLeaseInSeconds;
                schemaObject.StorageLeaseInSecondsSpecified = true;
            }
            else
            {
                schemaObject.StorageLeaseInSecondsSpecified = false;
            }

            // Expiration dates are sent back whenever they hold a value, including values that
            // were filled in by an earlier read.
            if (this.DeploymentLeaseExpiration != null)
            {
                schemaObject.DeploymentLeaseExpiration = (DateTime)this.DeploymentLeaseExpiration;
                schemaObject.DeploymentLeaseExpirationSpecified = true;
            }
            else
            {
                schemaObject.DeploymentLeaseExpirationSpecified = false;
            }

            if (this.StorageLeaseExpiration != null)
            {
                schemaObject.StorageLeaseExpiration = (DateTime)this.StorageLeaseExpiration;
                schemaObject.StorageLeaseExpirationSpecified = true;
            }
            else
            {
                schemaObject.StorageLeaseExpirationSpecified = false;
            }
            schemaObject.Any = this.Any;

            return schemaObject;
        }
        
        /// <summary>
        /// Updates this local <c>LeaseSettingsSection</c> from the vCloudAPI.
        /// </summary>
        public override void UpdateViewData()
        {
            LeaseSettingsSectionType data;

            try
            {
                // Reads through GetHref, so a section with no Href can still be refreshed from its
                // original href.
                data = Client.RestClient.GetForObject<LeaseSettingsSectionType>(this.GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            PopulateFromSchemaObject(data, this.Client);
        }


        protected internal string GetHref()
        {
            // Href is used when it is set, and OriginalHref only when Href is null. If both are
            // null, null is passed on to the GET.
            return Href ?? ((IOriginalHref)this).OriginalHref;
        }

        /// <summary>
        /// Update existing <c>LeaseSettingsSection</c> in the vCloudAPI.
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
        public Task UpdateServerData_Task()
        {
            // The whole section is sent from local state. The PUT returns a task rather than the
            // updated section.
            var requestEntity = (LeaseSettingsSectionType) this.GetSchemaObject();

            BeforeUpdateServerData(requestEntity);


            var resultObject = new TaskType();

            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(requestEntity,
                                                                                      typeof(LeaseSettingsSectionType),
                                                                                      Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<TaskType> responsExtractor =
                new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);

            try
            {
                // The PUT goes through GetHref, with the same OriginalHref fallback that reads use.
                resultObject = Client.RestClient.Execute(this.GetHref(),
                                                         HttpMethod.PUT,
                                                         requestCallback,
                                                         responsExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            
            // The returned Task describes the server operation. This view's fields are not
            // refreshed from it.
            return new Task(resultObject, Client);
        }

        /// <summary>
        /// This is the blocking form of UpdateServerData_Task. It waits on the returned task and
        /// then discards it.
        /// </summary>
        public void UpdateServerData()
        {
            UpdateServerData_Task().Wait();
        }
        
        #endregion

        #endregion
    }
}

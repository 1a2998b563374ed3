namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.ComponentModel;
    using System.Xml;

    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views.Util;

    /// <summary>
    /// The CatalogItem provide details about a resource with an entity, such as vApp
    ///             template or media image.
    /// </summary>
    public class CatalogItem : Entity
    {
        /// <summary>
        /// Nullable fields stand for values the server did not send. GetSchemaObject maps null back
        /// to a false Specified flag, so an unset value is left out of the request rather than sent
        /// as 0 or the minimum date.
        /// </summary>
        private long? _size;
        private Reference _entity;
        private Property[] _property;
        private System.DateTime? _dateCreated;
        private long? _versionNumber;

        internal CatalogItem(CatalogItemType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields are filled first and AfterUpdateFromServer runs last, so the hook sees a
            // fully populated object. New fields belong between these two calls.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CatalogItemType)schemaObjectData;
            // When size is unspecified, _size is not cleared, so a refresh through UpdateViewData
            // keeps the size held before. The same holds for a null Property array, DateCreated
            // and VersionNumber below. Only Entity is overwritten on every call, even when the
            // schema Entity is absent.
            if (item.sizeSpecified)
            {
                _size = item.size;
            }

            _entity = SchemaConvertable.ConvertFromSchemaObject<Reference>(item.Entity, client);
            if (item.Property != null)
            {
                _property = new Property[item.Property.Length];
                for (var i = 0; i < item.Property.Length; i++)
                {
                    _property[i] = SchemaConvertable.ConvertFromSchemaObject<Property>(item.Property[i], client);
                }
            }

            if (item.DateCreatedSpecified)
            {
                _dateCreated = item.DateCreated;
            }

            if (item.VersionNumberSpecified)
            {
                _versionNumber = item.VersionNumber;
            }

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogItem"/> class without the ability to send requests to the server.
        /// </summary>
        public CatalogItem(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogItem"/> class. 
        /// </summary>
        public CatalogItem()
        {
        }

        /// <summary>
        /// Size of the catalog item.
        /// </summary>
        public long? Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Resource type that the item represents.
        /// </summary>
        public Reference Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        /// <summary>
        /// Properties to filter the catalog item by.
        /// </summary>
        public Property[] Property
        {
            get { return _property; }
            set { _property = value; }
        }

        /// <summary>
        /// Creation date and time of the catalog item.
        /// </summary>
        public System.DateTime? DateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }

        /// <summary>
        /// Version number of the catalog item.
        /// </summary>
        public long? VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        internal override object GetSchemaObject()
        {
            var item = new CatalogItemType();
            item.id = this.Id;
            item.name = this.Name;
            item.type = this.Type;
            item.operationKey = this.OperationKey;
            item.href = this.Href;
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            // The Specified flags follow the XmlSerializer convention: a value-type member is
            // written only when its flag is true. A null Size therefore omits size instead of
            // sending 0.
            if (this.Size != null)
            {
                item.size = this.Size.Value;
                item.sizeSpecified = true;
            }
            else
            {
                item.sizeSpecified = false;
            }

            // A null array stays null in the schema object and is omitted, while an empty array
            // gives an empty array. Elements are converted one by one in order, so a null element
            // throws NullReferenceException here. The Link and Property loops behave the same.
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }

            if (this.Link != null)
            {
                item.Link = new LinkType[this.Link.Length];
                for (var k = 0; k < this.Link.Length; k++)
                {
                    item.Link[k] = (LinkType)this.Link[k].GetSchemaObject();
                }
            }
            item.Description = this.Description;
            // Tasks and Entity are copied only when set; otherwise the schema fields keep their
            // defaults.
            if (this.Tasks != null)
            {
                item.Tasks = (TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            if (this.Entity != null)
            {
                item.Entity = (ReferenceType)this.Entity.GetSchemaObject();
            }
            if (this.Property != null)
            {
                item.Property = new PropertyType[this.Property.Length];
                for (var i = 0; i < this.Property.Length; i++)
                {
                    item.Property[i] = (PropertyType)this.Property[i].GetSchemaObject();
                }
            }
            if (this.DateCreated != null)
            {
                item.DateCreated = this.DateCreated.Value;
                item.DateCreatedSpecified = true;
            }
            else
            {
                item.DateCreatedSpecified = false;
            }
            if (this.VersionNumber != null)
            {
                item.VersionNumber = this.VersionNumber.Value;
                item.VersionNumberSpecified = true;
            }
            else
            {
                item.VersionNumberSpecified = false;
            }
            return item;
        }

        /// <summary>
        /// Update current object by sending request to server. Any properties changed will be updated based on the result of request.
        /// </summary>
        public override void UpdateViewData()
        {
            CatalogItemType item;
            try
            {
                item = this.Client.RestClient.GetForObject<CatalogItemType>(this.GetHref());
            }
            catch (System.Exception ex)
            {
                // Callers get whatever ExceptionUtil.ConvertException returns for the exception
                // the REST client threw.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            // Populating runs only after a successful GET. If the GET fails, the object keeps its
            // current state.
            PopulateFromSchemaObject(item, Client);
        }

        /// <summary>
        /// Creates metadata entry on the server.
        /// </summary>
        public virtual Task CreateMetadata_Task(Metadata metadata)
        {
            var reqBody = CommonUtils.ConvertSingleObjectToSchemaObject<MetadataType>(metadata);
            TaskType responseObj;
            // The URL is built from the client's base address, this item's Href and a template
            // holding {id}. GetMetadata instead appends to Href directly.
            var actionUrl = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalogItem/{id}/metadata");
            try
            {
                // Returns as soon as the server answers with a task, without waiting for it to
                // finish.
                responseObj = this.Client.RestClient.PostForObject<TaskType>(actionUrl, reqBody);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            return new Task(responseObj, this.Client);
        }

        public void CreateMetadata(Metadata metadata)
        {
            // Same request as CreateMetadata_Task, but waits on the returned task before
            // returning.
            Task taskObj = this.CreateMetadata_Task(metadata);
            taskObj.Wait();
        }

        /// <summary>
        /// Delete the catalog item and the resource to which it points.
        /// </summary>
        public void Delete()
        {
            try
            {
                // Deletes at Href as held now. The object itself is left unchanged afterwards.
                this.Client.RestClient.Delete(this.Href);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }

        /// <summary>
        /// Sends the current object data to the server and returns the updated object.
        /// </summary>
        public CatalogItem UpdateServerData()
        {
            CatalogItemType item = (CatalogItemType)GetSchemaObject();
            // The hook gets the schema object after it is built and before the request callback
            // serializes it, so any change it makes is what the PUT sends.
            BeforeUpdateServerData(item);
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(item, typeof(CatalogItemType), Client.RestClient.MessageConverters);
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<CatalogItemType>(Client.RestClient.MessageConverters);
            CatalogItemType responseObject;
            try
            {
                // Sent as a PUT to Href. The body is written and the response read back as
                // CatalogItemType through the client's message converters.
                responseObject = this.Client.RestClient.Execute<CatalogItemType>(this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            // The response becomes a new CatalogItem and this instance is not updated. Callers
            // must use the returned object to see what the server stored.
            return new CatalogItem(responseObject, this.Client);
        }

        /// <summary>
        /// Retrieve metadata entries for a resource.
        /// </summary>
        public virtual Metadata GetMetadata()
        {
            // The metadata address is this item's Href with "/metadata" appended.
            var actionHref = CommonUtils.BuildUrl(this.Href, "/metadata");
            try
            {
                // The cast sits inside the try, so a view of another type also goes through
                // ConvertException rather than escaping as a bare InvalidCastException.
                return (Metadata)this.Client.GetView(actionHref);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }

        /// <summary>
        /// Synchronizes the catalog item.
        /// </summary>
        public virtual Task Sync_Task()
        {
            // Sync carries no request body; null is passed to PostForObject.
            object reqBody = null;
            TaskType responseObj;
            var actionUrl = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalogItem/{id}/action/sync");
            try
            {
                responseObj = this.Client.RestClient.PostForObject<TaskType>(actionUrl, reqBody);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            return new Task(responseObj, this.Client);
        }

        public void Sync()
        {
            // Same request as Sync_Task, but waits on the returned task before returning.
            Task taskObj = this.Sync_Task();
            taskObj.Wait();
        }
    }

    /// <summary>
    /// Container for resources available within a catalog.
    /// </summary>
    public class CatalogItems : VCloudExtensible
    {
        private Reference[] _catalogItem;

        internal CatalogItems(CatalogItemsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CatalogItemsType)schemaObjectData;
            // If the schema list is null, _catalogItem keeps its previous value instead of being
            // cleared.
            if (item.CatalogItem != null)
            {
                _catalogItem = new Reference[item.CatalogItem.Length];
                for (var i = 0; i < item.CatalogItem.Length; i++)
                {
                    _catalogItem[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(item.CatalogItem[i], client);
                }
            }

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogItems"/> class. 
        /// </summary>
        public CatalogItems()
        {
        }

        /// <summary>
        /// CatalogItem reference encapsulating id, name, and type.
        /// </summary>
        public Reference[] CatalogItem
        {
            get { return _catalogItem; }
            set { _catalogItem = value; }
        }

        internal override object GetSchemaObject()
        {
            // Only attributes, extensions and the reference list are written. No href or type is
            // copied into the schema object.
            var item = new CatalogItemsType();
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }

            if (this.CatalogItem != null)
            {
                item.CatalogItem = new ReferenceType[this.CatalogItem.Length];
                for (var i = 0; i < this.CatalogItem.Length; i++)
                {
                    item.CatalogItem[i] = (ReferenceType)this.CatalogItem[i].GetSchemaObject();
                }
            }
            return item;
        }
    }

    /// <summary>
    /// Contains the catalog publishing settings. Publishing settings are populated only when publishing is enabled.
    /// </summary>
    public class CatalogSettings : Resource
    {
        /// <summary>
        /// As in CatalogItem, null means not sent, except for _isSyncEnabled, which is a plain bool
        /// and is never null.
        /// </summary>
        private bool _isSyncEnabled;
        private System.DateTime? _syncStartDate;
        private System.DateTime? _syncStopDate;
        private long? _refreshInterval;

        internal CatalogSettings(CatalogSettingsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CatalogSettingsType)schemaObjectData;
            // isSyncEnabled has no Specified flag, so it is always taken from the schema object.
            _isSyncEnabled = item.isSyncEnabled;
            // Unspecified dates and interval leave the previous values in place on refresh rather
            // than resetting them to null.
            if (item.SyncStartDateSpecified)
            {
                _syncStartDate = item.SyncStartDate;
            }

            if (item.SyncStopDateSpecified)
            {
                _syncStopDate = item.SyncStopDate;
            }

            if (item.RefreshIntervalSpecified)
            {
                _refreshInterval = item.RefreshInterval;
            }

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogSettings"/> class without the ability to send requests to the server.
        /// </summary>
        public CatalogSettings(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogSettings"/> class. 
        /// </summary>
        public CatalogSettings()
        {
        }

        /// <summary>
        /// If the catalog is published, specifies whether replication capability is enabled.
        /// </summary>
        public bool IsSyncEnabled
        {
            get { return _isSyncEnabled; }
            set { _isSyncEnabled = value; }
        }

        /// <summary>
        /// If sync is enabled, specifies the start time for the replication, given in Coordinated Universal Time (UTC).
        /// </summary>
        public System.DateTime? SyncStartDate
        {
            get { return _syncStartDate; }
            set { _syncStartDate = value; }
        }

        /// <summary>
        /// If sync is enabled, specifies the end time for the replication, given in UTC.
        /// </summary>
        public System.DateTime? SyncStopDate
        {
            get { return _syncStopDate; }
            set { _syncStopDate = value; }
        }

        /// <summary>
        /// If sync is enabled, specifies the replication interval.
        /// </summary>
        public long? RefreshInterval
        {
            get { return _refreshInterval; }
            set { _refreshInterval = value; }
        }

        internal override object GetSchemaObject()
        {
            var item = new CatalogSettingsType();
            item.type = this.Type;
            item.href = this.Href;
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }

            if (this.Link != null)
            {
                item.Link = new LinkType[this.Link.Length];
                for (var k = 0; k < this.Link.Length; k++)
                {
                    item.Link[k] = (LinkType)this.Link[k].GetSchemaObject();
                }
            }
            // Always sent, because the bool has no Specified flag. A default-constructed
            // CatalogSettings therefore sends false.
            item.isSyncEnabled = this.IsSyncEnabled;
            // A null start date, stop date or interval clears its Specified flag, so that value is
            // omitted from the request.
            if (this.SyncStartDate != null)
            {
                item.SyncStartDate = this.SyncStartDate.Value;
                item.SyncStartDateSpecified = true;
            }
            else
            {
                item.SyncStartDateSpecified = false;
            }
            if (this.SyncStopDate != null)
            {
                item.SyncStopDate = this.SyncStopDate.Value;
                item.SyncStopDateSpecified = true;
            }
            else
            {
                item.SyncStopDateSpecified = false;
            }
            if (this.RefreshInterval != null)
            {
                item.RefreshInterval = this.RefreshInterval.Value;
                item.RefreshIntervalSpecified = true;
            }
            else
            {
                item.RefreshIntervalSpecified = false;
            }
            return item;
        }

        /// <summary>
        /// Update current object by sending request to server. Any properties changed will be updated based on the result of request.
        /// </summary>
        public override void UpdateViewData()
        {
            CatalogSettingsType item;
            try
            {
                item = this.Client.RestClient.GetForObject<CatalogSettingsType>(this.GetHref());
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            PopulateFromSchemaObject(item, Client);
        }

        /// <summary>
        /// Sends the current object data to the server and returns the updated object.
        /// </summary>
        public CatalogSettings UpdateServerData()
        {
            CatalogSettingsType item = (CatalogSettingsType)GetSchemaObject();
            // Runs on the built schema object before the PUT body is serialized, so changes it
            // makes are sent.
            BeforeUpdateServerData(item);
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(item, typeof(CatalogSettingsType), Client.RestClient.MessageConverters);
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<CatalogSettingsType>(Client.RestClient.MessageConverters);
            CatalogSettingsType responseObject;
            try
            {
                responseObject = this.Client.RestClient.Execute<CatalogSettingsType>(this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            // Returns a new object built from the response. This instance keeps the values it had
            // before the PUT.
            return new CatalogSettings(responseObject, this.Client);
        }
    }

    /// <summary>
    /// Container for the list of catalogs available in this organization.
    /// </summary>
    public class CatalogsList : VCloudExtensible
    {
        private Reference[] _catalogReference;

        internal CatalogsList(CatalogsListType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CatalogsListType)schemaObjectData;
            // A null list leaves _catalogReference at its previous value.
            if (item.CatalogReference != null)
            {
                _catalogReference = new Reference[item.CatalogReference.Length];
                for (var i = 0; i < item.CatalogReference.Length; i++)
                {
                    _catalogReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(item.CatalogReference[i], client);
                }
            }

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogsList"/> class. 
        /// </summary>
        public CatalogsList()
        {
        }

        /// <summary>
        /// Reference to a catalog.
        /// </summary>
        public Reference[] CatalogReference
        {
            get { return _catalogReference; }
            set { _catalogReference = value; }
        }

        internal override object GetSchemaObject()
        {
            var item = new CatalogsListType();
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }

            if (this.CatalogReference != null)
            {
                // References are converted in order, one to one. A null element throws
                // NullReferenceException.
                item.CatalogReference = new ReferenceType[this.CatalogReference.Length];
                for (var k = 0; k < this.CatalogReference.Length; k++)
                {
                    item.CatalogReference[k] = (ReferenceType)this.CatalogReference[k].GetSchemaObject();
                }
            }
            return item;
        }
    }

    /// <summary>
    /// Configuring the storage profile limits means that you can specify which types of disks are accepted when items are added to the catalog. A given storage profile represents a set of LUNs with the same capability, such as performance or backup policy. A catalog's storage profile list must be a subset of the organization's virtual data center (VDC) storage profiles. When you add an item to the catalog, the item's storage profile must be included in the catalog's storage profile list.
    /// </summary>
    public class CatalogStorageProfiles : VCloudExtensible
    {
        private Reference[] _vdcStorageProfile;

        internal CatalogStorageProfiles(CatalogStorageProfilesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CatalogStorageProfilesType)schemaObjectData;
            // A null list leaves _vdcStorageProfile at its previous value instead of emptying it.
            if (item.VdcStorageProfile != null)
            {
                _vdcStorageProfile = new Reference[item.VdcStorageProfile.Length];
                for (var i = 0; i < item.VdcStorageProfile.Length; i++)
                {
                    _vdcStorageProfile[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(item.VdcStorageProfile[i], client);
                }
            }

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogStorageProfiles"/> class. 
        /// </summary>
        public CatalogStorageProfiles()
        {
        }

        /// <summary>
        /// References to the storage profiles the catalog supports.
        /// </summary>
        public Reference[] VdcStorageProfile
        {
            get { return _vdcStorageProfile; }
            set { _vdcStorageProfile = value; }
        }

        internal override object GetSchemaObject()
        {
            var item = new CatalogStorageProfilesType();
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }

            if (this.VdcStorageProfile != null)
            {
                // Order and count are kept as given. Duplicates are passed through unchanged, and
                // a null element throws NullReferenceException.
                item.VdcStorageProfile = new ReferenceType[this.VdcStorageProfile.Length];
                for (var k = 0; k < this.VdcStorageProfile.Length; k++)
                {
                    item.VdcStorageProfile[k] = (ReferenceType)this.VdcStorageProfile[k].GetSchemaObject();
                }
            }
            return item;
        }
    }

    /// <summary>
    /// Parameters sent to server when upload a new custom certificate.
    /// </summary>
    public class CertificateUpdateParams : FileUploadParams
    {
        internal CertificateUpdateParams(CertificateUpdateParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // This class adds no fields, so the base FileUploadParams does all of the populating
            // before the hook runs.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CertificateUpdateParamsType)schemaObjectData;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateUpdateParams"/> class. 
        /// </summary>
        public CertificateUpdateParams()
        {
        }

        internal override object GetSchemaObject()
        {
            var item = new CertificateUpdateParamsType();
            // A null FileSize clears fileSizeSpecified, so fileSize is left out rather than sent
            // as 0.
            if (this.FileSize != null)
            {
                item.fileSize = this.FileSize.Value;
                item.fileSizeSpecified = true;
            }
            else
            {
                item.fileSizeSpecified = false;
            }
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }
            return item;
        }
    }

    /// <summary>
    /// The parameters returned by server after client requested to upload a custom certificate.
    /// </summary>
    public class CertificateUploadSocket : FileUploadSocket
    {
        internal CertificateUploadSocket(CertificateUploadSocketType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (CertificateUploadSocketType)schemaObjectData;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateUploadSocket"/> class. 
        /// </summary>
        public CertificateUploadSocket()
        {
        }

        internal override object GetSchemaObject()
        {
            var item = new CertificateUploadSocketType();
            // uploadLocation is copied as is, including null. Task below is copied only when set.
            item.uploadLocation = this.UploadLocation;
            item.AnyAttr = (XmlAttribute[])this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                item.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var j = 0; j < this.VCloudExtension.Length; j++)
                {
                    item.VCloudExtension[j] = (VCloudExtensionType)this.VCloudExtension[j].GetSchemaObject();
                }
            }
            if (this.Task != null)
            {
                item.Task = (TaskType)this.Task.GetSchemaObject();
            }
            return item;
        }
    }

    /// <summary>
    /// cimAnySimpleType base class.
    /// </summary>
    public class CimAnySimple : SchemaConvertable
    {
        private XmlAttributeCollection _anyAttr;
        private string _value;

        internal CimAnySimple(cimAnySimpleType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (cimAnySimpleType)schemaObjectData;
            // Value is set through its property after the attributes, and AfterUpdateFromServer
            // runs once both are in place.
            _anyAttr = (XmlAttributeCollection)item.AnyAttr;
            Value = item.Value;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CimAnySimple"/> class. 
        /// </summary>
        public CimAnySimple()
        {
        }

        /// <summary>
        /// AnyAttr
        /// </summary>
        public XmlAttributeCollection AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }

        /// <summary>
        /// Used by subtypes to store their value.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        internal override object GetSchemaObject()
        {
            return new cimAnySimpleType
                {
                    AnyAttr = (XmlAttribute[])this.AnyAttr,
                    Value = this.Value
                };
        }
        
        /// <summary>
        /// Return the string representation of current type.
        /// </summary>
        public override string ToString()
        {
            // Calls ToString on the string itself, so a null Value throws NullReferenceException.
            // CimChar16 returns null instead.
            return this.Value.ToString();
        }
    }

    /// <summary>
    /// cimBoolean schema type.
    /// </summary>
    public class CimBoolean : SchemaConvertable
    {
        private XmlAttributeCollection _anyAttr;
        private bool _value;

        internal CimBoolean(cimBoolean schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (cimBoolean)schemaObjectData;
            _anyAttr = (XmlAttributeCollection)item.AnyAttr;
            Value = item.Value;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CimBoolean"/> class. 
        /// </summary>
        public CimBoolean()
        {
        }

        /// <summary>
        /// AnyAttr
        /// </summary>
        public XmlAttributeCollection AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }

        /// <summary>
        /// Used by subclasses to store their value.
        /// </summary>
        public bool Value
        {
            get { return _value; }
            set { _value = value; }
        }

        internal override object GetSchemaObject()
        {
            return new cimBoolean
                {
                    AnyAttr = (XmlAttribute[])this.AnyAttr,
                    Value = this.Value
                };
        }
        
        /// <summary>
        /// Return the string representation of current type.
        /// </summary>
        public override string ToString()
        {
            // bool.ToString gives "True" or "False", capitalized, not the lowercase "true" or
            // "false" used in XML.
            return this.Value.ToString();
        }
    }

    /// <summary>
    /// cimChar16 schema type
    /// </summary>
    public class CimChar16 : CimString
    {
        private string _value;

        internal CimChar16(cimChar16 schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // CimString is populated first, then Value is set from the cimChar16 object into this
            // class's own field.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var item = (cimChar16)schemaObjectData;
            Value = item.Value;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CimChar16"/> class. 
        /// </summary>
        public CimChar16()
        {
        }

        /// <summary>
        /// Used by subclasses to store their value.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        internal override object GetSchemaObject()
        {
            return new cimChar16
                {
                    AnyAttr = (XmlAttribute[])this.AnyAttr,
                    Value = this.Value
                };
        }
        
        /// <summary>
        /// Return the string representation of current type.
        /// </summary>
        public override string ToString()
        {
            // Returns Value as it stands, so the result is null when no value was set.
            return this.Value;
        }
    }
}

/*
 * Represents a provider VDC storage profile as an entity view: whether it is enabled, its units,
 * and its total and used capacity. It also offers operations that reload the profile and that
 * create or read its metadata over REST. PopulateFromSchemaObject fills the view from
 * Schema.ProviderVdcStorageProfileType, and GetSchemaObject builds one back, with each nullable
 * property tied to a Specified flag. UpdateViewData, CreateMetadata_Task and GetMetadata reach the
 * server through Client.RestClient or Client.GetView, and they pass each failure from that call
 * through ExceptionUtil.ConvertException before rethrowing it.
 */
using System;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// currently this is not documented in VCD API documentation
    /// </summary>
    public class ProviderVdcStorageProfile : Entity
    {
        /// <summary>
        /// Null stands for a value the server did not specify; the capacities are doubles here,
        /// unlike the Int64 figures of ProviderVdcCapacity.
        /// </summary>
        private Nullable<Boolean> _enabled;
        private String _units;
        private Nullable<Double> _capacityTotal;
        private Nullable<Double> _capacityUsed;

        /// <summary>
        /// The base constructor runs first, then the storage profile fields are filled from the
        /// same schema object.
        /// </summary>
        internal ProviderVdcStorageProfile(Schema.ProviderVdcStorageProfileType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProviderVdcStorageProfileType data = (Schema.ProviderVdcStorageProfileType)schemaObjectData;
            // Only specified values are copied. An omitted one sets the field to null, so
            // a reload through UpdateViewData does not keep a value the server no longer reports.
            if(data.EnabledSpecified)
            {
                _enabled = data.Enabled;
            }
            else
            {
                _enabled = null;
            }
            // Units has no Specified flag and is copied as is, null included.
            _units = data.Units;
            if(data.CapacityTotalSpecified)
            {
                _capacityTotal = data.CapacityTotal;
            }
            else
            {
                _capacityTotal = null;
            }
            if(data.CapacityUsedSpecified)
            {
                _capacityUsed = data.CapacityUsed;
            }
            else
            {
                _capacityUsed = null;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Constructor for a profile known only by its href; UpdateViewData fetches its fields from
        /// that href.
        /// </summary>
        public ProviderVdcStorageProfile(String href, CloudClient client) : base(href, client) { }
        public ProviderVdcStorageProfile() : base() { }

        public Nullable<Boolean> Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public String Units
        {
            get { return _units; }
            set { _units = value; }
        }
        
        public Nullable<Double> CapacityTotal
        {
            get { return _capacityTotal; }
            set { _capacityTotal = value; }
        }
        
        public Nullable<Double> CapacityUsed
        {
            get { return _capacityUsed; }
            set { _capacityUsed = value; }
        }
        
        /// <summary>
        /// Writes the inherited identity fields first (id, name, type, operation key, href), then
        /// links, description and tasks, then the profile's own values.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.ProviderVdcStorageProfileType data = new EvteTo.VimAutomation.Cloud.Schema.ProviderVdcStorageProfileType();
            data.id = this.Id;
            data.name = this.Name;
            data.type = this.Type;
            data.operationKey = this.OperationKey;
            data.href = this.Href;
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            if(Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[Link.Length];
                for(int i = 0; i < Link.Length; i++)
                {
                    data.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)Link[i].GetSchemaObject();
                }
            }
            data.Description = this.Description;
            // Tasks is converted only when present; a null Tasks leaves the schema field unset.
            if(this.Tasks != null)
            {
                data.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            // Example: Enabled = false gives Enabled false with EnabledSpecified true, which
            // differs from Enabled = null, where EnabledSpecified is false.
            if(this.Enabled != null)
            {
                data.Enabled = (Boolean)this.Enabled;
                data.EnabledSpecified = true;
            }
            else
            {
                data.EnabledSpecified = false;
            }
            data.Units = this.Units;
            if(this.CapacityTotal != null)
            {
                data.CapacityTotal = (Double)this.CapacityTotal;
                data.CapacityTotalSpecified = true;
            }
            else
            {
                data.CapacityTotalSpecified = false;
            }
            if(this.CapacityUsed != null)
            {
                data.CapacityUsed = (Double)this.CapacityUsed;
                data.CapacityUsedSpecified = true;
            }
            else
            {
                data.CapacityUsedSpecified = false;
            }
            return data;
        }

        /// <summary>
        /// Reloads the view with a GET on GetHref() and repopulates every field from the answer, so
        /// local changes that were not sent are overwritten.
        /// </summary>
        public override void UpdateViewData()
        {
            Schema.ProviderVdcStorageProfileType schemaType = null;
            try
            {
                schemaType = Client.RestClient.GetForObject<Schema.ProviderVdcStorageProfileType>(GetHref());
            }
            catch(Exception ex)
            {
                // Any failure of the GET is replaced by the exception that
                // ExceptionUtil.ConvertException builds from it and the client.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Populating runs outside the try, so errors raised while copying fields are not
            // converted.
            PopulateFromSchemaObject(schemaType, Client);
        }

        #region Views API

        /// <summary>
        /// A relative template with an {id} placeholder; GetMetadata appends /metadata to it, and a
        /// subclass can override it to change that path.
        /// </summary>
        protected internal virtual string GetRetrievalMetaUri()
        {
            return "/admin/pvdcStorageProfile/{id}";
        }

        #region Long running tasks
        /// <summary>
        /// Creates metadata of entity type.
        /// This is a Long task. You can check progress using task.GetProgress().
        /// </summary>
        /// <param name="metadata">Source metadata.</param>
        public virtual Task CreateMetadata_Task(Metadata metadata)
        {
            //create schema object from Metadata
            Schema.MetadataType schemaMetadata =
                CommonUtils.ConvertSingleObjectToSchemaObject<Schema.MetadataType>(metadata);

            Schema.TaskType result;
            // The operation href is composed from the client's base address, this profile's Href
            // and a template with an {id} placeholder, the same template GetMetadata passes.
            string href = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/pvdcStorageProfile/{id}/metadata");
            try
            {
                // The server answers the POST with a task, and this call returns as soon as that
                // task is received, without waiting for it to finish.
                result = Client.RestClient.PostForObject<Schema.TaskType>(href, schemaMetadata);
            }
            catch(Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // The returned Task is given this view's client, so its progress is read through the
            // same connection.
            return new Task(result, this.Client);
        }

        /// <summary>
        /// Creates metadata of entity type.
        /// This method wait until long running <see cref="Task"/> will be finished.
        /// </summary>
        /// <param name="metadata">Source metadata.</param>
        public void CreateMetadata(Metadata metadata)
        {
            // Blocks until the posted task finishes; a failure of the POST itself is thrown before
            // any waiting starts.
            CreateMetadata_Task(metadata).Wait();
        }
        #endregion

        #region Metadata methods

        /// <summary>
        /// Returns metadata information of Entity type.
        /// </summary>
        public virtual Metadata GetMetadata()
        {
            // The path is built in three steps: Href plus /metadata, then ComposeOperationHref
            // with the base address, the retrieval template plus /metadata and the fixed template,
            // then a final BuildUrl against the base address.
            string operationHref = CommonUtils.BuildUrl(
                Href, 
                "/metadata");

            operationHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                operationHref, 
                CommonUtils.BuildUrl(
                    this.GetRetrievalMetaUri(), 
                    "/metadata"),
                "/admin/pvdcStorageProfile/{id}/metadata");

            operationHref = Util.CommonUtils.BuildUrl(
                Client.RestClient.BaseAddress.AbsoluteUri,
                operationHref);

            try
            {
                // The view comes back untyped and is cast to Metadata inside the try, so a failed
                // cast is converted like any other failure.
                return (Metadata)Client.GetView(operationHref);
            }
            catch(Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        #endregion
        #endregion
    }
}

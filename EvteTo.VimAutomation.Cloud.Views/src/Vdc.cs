/*
 * Represents a Vdc entity as a client-side view that mirrors a VdcType schema object and issues
 * REST calls for it through the CloudClient's RestClient. Data comes in through
 * PopulateFromSchemaObject, called by the internal constructor or after UpdateViewData's GET. It
 * goes out through GetSchemaObject, which UpdateServerData_Task sends as a PUT. Both directions
 * translate nullable properties to and from the schema's value-plus-Specified flag pairs. The
 * create, clone, compose, instantiate, capture and upload methods convert their arguments to
 * schema types, POST them to a URL built from the client's base address, this entity's Href and a
 * '/vdc/{id}/...' template, and wrap the response in a new view; each REST call passes any
 * exception through ExceptionUtil.ConvertException.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

/// <summary>
/// EvteTo.VimAutomation.Cloud.Views namespace.
/// </summary>
namespace EvteTo.VimAutomation.Cloud.Views {
   /// <summary>
   /// Describes Vdc View class.
   /// </summary>
   public  class Vdc : Entity {


      /// <summary>
      /// Nullable mirror of the schema's status; null stands for a schema object whose
      /// statusSpecified flag was false, and GetSchemaObject turns null back into statusSpecified =
      /// false.
      /// </summary>
      private int? _status;

      private string _allocationModel;

      /// <summary>
      /// The nested view fields from here on are filled by
      /// SchemaConvertable.ConvertFromSchemaObject and turned back into schema objects by their own
      /// GetSchemaObject when this entity is serialized.
      /// </summary>
      private CapacityWithUsage _storageCapacity;

      private ComputeCapacity _computeCapacity;

      private ResourceEntities _resourceEntities;

      private AvailableNetworks _availableNetworks;

      private Capabilities _capabilities;

      /// <summary>
      /// The quota and count fields below are nullable for the same reason as _status: each pairs
      /// with a Specified flag in VdcType.
      /// </summary>
      private int? _nicQuota;

      private int? _networkQuota;

      private int? _usedNetworkCount;

      private int? _vmQuota;

      private bool? _isEnabled;

      private VdcStorageProfiles _vdcStorageProfiles;

      /// <summary>
      /// Stored as long? because the schema's VCpuInMhz2 is written back with a cast to long in
      /// GetSchemaObject.
      /// </summary>
      private long? _vCpuInMhz2;
      

      // Constructor from schema object
      internal Vdc(VdcType schemaObject, CloudClient client) :
         base(schemaObject, client) {
         // The base constructor has already set the common entity fields; this call fills the
         // Vdc-specific fields from the same schema object, so the view is complete as soon as it
         // is constructed.
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Copies a server-side VdcType into this view, field by field, and is the single path by
      /// which server data enters the object, used both on construction and on refresh.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         // Base fields go first so the Vdc-specific part and the AfterUpdateFromServer hook below
         // see an entity whose common data is already current.
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast assumes the caller passes a VdcType; any other object makes it throw
         // InvalidCastException before any Vdc field is touched.
         VdcType so = (VdcType)schemaObjectData;

         // A value is copied only when its Specified flag is true; with the flag false the field
         // is not assigned, so a refresh leaves whatever value it held before instead of setting
         // it to null.
         if (so.statusSpecified) {
            _status = so.status;
         }

         _allocationModel = so.AllocationModel;

         // Unlike the flagged scalars, the nested objects are assigned unconditionally, so each
         // field always takes whatever ConvertFromSchemaObject returns for the current schema
         // member.
         _storageCapacity = SchemaConvertable.ConvertFromSchemaObject<CapacityWithUsage>(so.StorageCapacity, client);

         _computeCapacity = SchemaConvertable.ConvertFromSchemaObject<ComputeCapacity>(so.ComputeCapacity, client);

         _resourceEntities = SchemaConvertable.ConvertFromSchemaObject<ResourceEntities>(so.ResourceEntities, client);

         _availableNetworks = SchemaConvertable.ConvertFromSchemaObject<AvailableNetworks>(so.AvailableNetworks, client);

         _capabilities = SchemaConvertable.ConvertFromSchemaObject<Capabilities>(so.Capabilities, client);

         // Same flag pattern as status: for example NicQuotaSpecified true with NicQuota 10 gives
         // _nicQuota = 10, while a false flag leaves _nicQuota untouched.
         if (so.NicQuotaSpecified) {
            _nicQuota = so.NicQuota;
         }

         if (so.NetworkQuotaSpecified) {
            _networkQuota = so.NetworkQuota;
         }

         if (so.UsedNetworkCountSpecified) {
            _usedNetworkCount = so.UsedNetworkCount;
         }

         if (so.VmQuotaSpecified) {
            _vmQuota = so.VmQuota;
         }

         if (so.IsEnabledSpecified) {
            _isEnabled = so.IsEnabled;
         }

         _vdcStorageProfiles = SchemaConvertable.ConvertFromSchemaObject<VdcStorageProfiles>(so.VdcStorageProfiles, client);

         if (so.VCpuInMhz2Specified) {
            _vCpuInMhz2 = so.VCpuInMhz2;
         }

         // Runs last, after every field from the schema object has been applied, so the hook
         // observes the fully updated view.
         AfterUpdateFromServer();
      }

      
      
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="href">Url to Vdc</param>
      /// <param name="client">Cloud client instance</param>
      public Vdc(string href, CloudClient client) : base(href, client) {
      }

      /// <summary>
      /// Parameterless constructor
      /// </summary>
      public Vdc() {
      }

      
      /// <summary>
      /// Gets property Status.
      /// </summary>
      public int? Status {
         get {
            return _status;
         }
         set {
            _status = value;
         }
      }

      
      /// <summary>
      /// Gets property AllocationModel.
      /// </summary>
      public string AllocationModel {
         get {
            return _allocationModel;
         }
         set {
            _allocationModel = value;
         }
      }

      
      /// <summary>
      /// Gets property StorageCapacity.
      /// </summary>
      public CapacityWithUsage StorageCapacity {
         get {
            return _storageCapacity;
         }
         set {
            _storageCapacity = value;
         }
      }

      
      /// <summary>
      /// Gets property ComputeCapacity.
      /// </summary>
      public ComputeCapacity ComputeCapacity {
         get {
            return _computeCapacity;
         }
         set {
            _computeCapacity = value;
         }
      }

      
      /// <summary>
      /// Gets property ResourceEntities.
      /// </summary>
      public ResourceEntities ResourceEntities {
         get {
            return _resourceEntities;
         }
         set {
            _resourceEntities = value;
         }
      }

      
      /// <summary>
      /// Gets property AvailableNetworks.
      /// </summary>
      public AvailableNetworks AvailableNetworks {
         get {
            return _availableNetworks;
         }
         set {
            _availableNetworks = value;
         }
      }

      
      /// <summary>
      /// Gets property Capabilities.
      /// </summary>
      public Capabilities Capabilities {
         get {
            return _capabilities;
         }
         set {
            _capabilities = value;
         }
      }

      
      /// <summary>
      /// Gets property NicQuota.
      /// </summary>
      public int? NicQuota {
         get {
            return _nicQuota;
         }
         set {
            _nicQuota = value;
         }
      }

      
      /// <summary>
      /// Gets property NetworkQuota.
      /// </summary>
      public int? NetworkQuota {
         get {
            return _networkQuota;
         }
         set {
            _networkQuota = value;
         }
      }

      
      /// <summary>
      /// Gets property UsedNetworkCount.
      /// </summary>
      public int? UsedNetworkCount {
         get {
            return _usedNetworkCount;
         }
         set {
            _usedNetworkCount = value;
         }
      }

      
      /// <summary>
      /// Gets property VmQuota.
      /// </summary>
      public int? VmQuota {
         get {
            return _vmQuota;
         }
         set {
            _vmQuota = value;
         }
      }

      
      /// <summary>
      /// Gets property IsEnabled.
      /// </summary>
      public bool? IsEnabled {
         get {
            return _isEnabled;
         }
         set {
            _isEnabled = value;
         }
      }

      
      /// <summary>
      /// Gets property VdcStorageProfiles.
      /// </summary>
      public VdcStorageProfiles VdcStorageProfiles {
         get {
            return _vdcStorageProfiles;
         }
         set {
            _vdcStorageProfiles = value;
         }
      }

      
      /// <summary>
      /// Gets property VCpuInMhz2.
      /// </summary>
      public long? VCpuInMhz2 {
         get {
            return _vCpuInMhz2;
         }
         set {
            _vCpuInMhz2 = value;
         }
      }

      
      /// <summary>
      /// Builds a fresh VdcType from the current property values, the reverse of
      /// PopulateFromSchemaObject; UpdateServerData_Task sends the result as the PUT body, so edits
      /// made through the setters reach the server only through this method.
      /// </summary>
      internal override object GetSchemaObject() {
         VdcType so = new VdcType();

         // Common entity fields are copied straight across, including nulls.
         so.id = this.Id;

         // Nullable-to-flag pattern: Status 3 gives so.status = 3 and statusSpecified = true;
         // Status null gives statusSpecified = false and leaves so.status at its default, so the
         // flag, not the value, tells the serializer whether the member is present.
         if (this.Status != null) {
            so.status = (int)this.Status;
            so.statusSpecified = true;
         } else {
            so.statusSpecified = false;
         }

         so.name = this.Name;

         so.type = this.Type;

         so.operationKey = this.OperationKey;

         so.href = this.Href;

         so.AnyAttr = this.AnyAttr;

         // Each extension view is converted by its own GetSchemaObject into a new array of the
         // same length; when VCloudExtension is null the schema member is left unset rather than
         // given an empty array.
         if (VCloudExtension != null) {
           so.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
            for (int currentVCloudExtensionIndex = 0 ;
                     currentVCloudExtensionIndex < VCloudExtension.Length;
                     currentVCloudExtensionIndex++ ) {
                  so.VCloudExtension[currentVCloudExtensionIndex] = (VCloudExtensionType)VCloudExtension[currentVCloudExtensionIndex].GetSchemaObject();
            }
         }

         // Link is handled the same way as VCloudExtension: an element-by-element conversion into
         // a new LinkType array of equal length, or nothing when the view has no links.
         if (Link != null) {
           so.Link = new LinkType[Link.Length];
            for (int currentLinkIndex = 0 ;
                     currentLinkIndex < Link.Length;
                     currentLinkIndex++ ) {
                  so.Link[currentLinkIndex] = (LinkType)Link[currentLinkIndex].GetSchemaObject();
            }
         }

         so.Description = this.Description;

         // Tasks and the nested objects below are converted only when present; a null view member
         // leaves the schema member null.
         if (this.Tasks != null) {
            so.Tasks = (TasksInProgressType)this.Tasks.GetSchemaObject();
         }

         // Plain strings are copied as they are, so a null AllocationModel stays null in the
         // schema object.
         so.AllocationModel = this.AllocationModel;

         if (this.StorageCapacity != null) {
            so.StorageCapacity = (CapacityWithUsageType)this.StorageCapacity.GetSchemaObject();
         }

         if (this.ComputeCapacity != null) {
            so.ComputeCapacity = (ComputeCapacityType)this.ComputeCapacity.GetSchemaObject();
         }

         if (this.ResourceEntities != null) {
            so.ResourceEntities = (ResourceEntitiesType)this.ResourceEntities.GetSchemaObject();
         }

         if (this.AvailableNetworks != null) {
            so.AvailableNetworks = (AvailableNetworksType)this.AvailableNetworks.GetSchemaObject();
         }

         if (this.Capabilities != null) {
            so.Capabilities = (CapabilitiesType)this.Capabilities.GetSchemaObject();
         }

         // Same pattern as Status: NicQuota 10 sets NicQuota = 10 and NicQuotaSpecified = true;
         // null sets only the flag to false.
         if (this.NicQuota != null) {
            so.NicQuota = (int)this.NicQuota;
            so.NicQuotaSpecified = true;
         } else {
            so.NicQuotaSpecified = false;
         }

         if (this.NetworkQuota != null) {
            so.NetworkQuota = (int)this.NetworkQuota;
            so.NetworkQuotaSpecified = true;
         } else {
            so.NetworkQuotaSpecified = false;
         }

         if (this.UsedNetworkCount != null) {
            so.UsedNetworkCount = (int)this.UsedNetworkCount;
            so.UsedNetworkCountSpecified = true;
         } else {
            so.UsedNetworkCountSpecified = false;
         }

         if (this.VmQuota != null) {
            so.VmQuota = (int)this.VmQuota;
            so.VmQuotaSpecified = true;
         } else {
            so.VmQuotaSpecified = false;
         }

         // The bool? is unwrapped with a cast, which is safe here because the null check precedes
         // it.
         if (this.IsEnabled != null) {
            so.IsEnabled = (bool)this.IsEnabled;
            so.IsEnabledSpecified = true;
         } else {
            so.IsEnabledSpecified = false;
         }

         if (this.VdcStorageProfiles != null) {
            so.VdcStorageProfiles = (VdcStorageProfilesType)this.VdcStorageProfiles.GetSchemaObject();
         }

         // The one long-valued pair in the object; the cast unwraps the long? only after the null
         // check.
         if (this.VCpuInMhz2 != null) {
            so.VCpuInMhz2 = (long)this.VCpuInMhz2;
            so.VCpuInMhz2Specified = true;
         } else {
            so.VCpuInMhz2Specified = false;
         }

         return so;
      }

      /// <summary>
      /// Retrieves Vdc.
      /// </summary>
      public override void UpdateViewData() {
         // Refreshes this view from the server: GET on the entity's href, then the same
         // PopulateFromSchemaObject used at construction.
         VdcType schema;
         try
         {
             // GetHref supplies the address; the response body is deserialized as VdcType.
             schema = Client.RestClient.GetForObject<VdcType>(GetHref());
         }
         catch (Exception ex)
         {
             // Any failure of the request is rethrown as the exception produced by
             // ExceptionUtil.ConvertException, so callers see the converted type rather than the
             // raw REST client error; every REST call in this class follows this pattern.
             throw ExceptionUtil.ConvertException(ex, Client);
         }

         // Only reached when the GET succeeded, so a failed request leaves the view's fields
         // unchanged.
         PopulateFromSchemaObject(schema, Client);
      }

      

      /// <summary>
      /// Provides url to retrieve Vdc.
      /// </summary>
      protected internal virtual string GetRetrievalMetaUri() {
         // Relative path template for this entity type; GetMetadata appends '/metadata' to it when
         // composing the metadata URL, and subclasses may override it.
         return "/vdc/{id}";
      }

      /// <summary>
      /// Creates Disk.
      /// </summary>
      public virtual Disk CreateDisk(DiskCreateParams diskCreateParams) {
         // Converts the parameter view to its schema type, POSTs it to the disk operation URL, and
         // returns a new Disk view built from the DiskType response.
         DiskCreateParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<DiskCreateParamsType>(diskCreateParams);
         DiskType schema;
         // The request URL is composed from the client's base address, this Vdc's Href and the
         // operation template; the same three inputs are used by every POST operation below, with
         // only the template changing.
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/disk");
         try
         {
             schema = Client.RestClient.PostForObject<DiskType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         // The returned Disk is constructed from the response body and shares this Vdc's client.
         return new Disk(schema, Client);
      }

      /// <summary>
      /// Creates Media.
      /// </summary>
      public virtual Media CreateMedia(Media media) {
         // Sends an obsolescence warning on the client side before doing any work; the request
         // itself proceeds as in CreateDisk, POSTing the converted Media and wrapping the
         // MediaType response.
         DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation.", true);
         MediaType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<MediaType>(media);
         MediaType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/media");
         try
         {
             schema = Client.RestClient.PostForObject<MediaType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Media(schema, Client);
      }

      /// <summary>
      /// Deletes entity.
      /// </summary>
      public Task Delete_Task() {
         // Asks for a TaskType response body by setting the Accept header from the client's
         // message converters.
         var requestCallback = new Spring.Rest.Client.Support.AcceptHeaderRequestCallback(typeof(TaskType), Client.RestClient.MessageConverters);
         var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
         TaskType schema;
         try
         {
             // Issues an HTTP DELETE on this entity's Href; the response is read as a TaskType,
             // not as the deleted Vdc.
             schema = Client.RestClient.Execute<TaskType>(Href, Spring.Http.HttpMethod.DELETE, requestCallback, responseExtractor);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         // Returns a Task view for the server-side operation without waiting for it; Delete is the
         // variant that calls Wait.
         return new Task(schema, Client);
      }

      /// <summary>
      /// Deletes entity.
      /// </summary>
      public void Delete() {
         // Delegates to Delete_Task and calls Wait on the returned Task, so it returns only after
         // that call.
         this.Delete_Task().Wait();
      }

      /// <summary>
      /// Updates entity at server. Before update it needs to be modified manually.
      /// </summary>
      public Task UpdateServerData_Task() {
         // Sends the current property values to the server; callers change the properties first,
         // because only what GetSchemaObject captures here is sent.
         VdcType schemaObject = (VdcType)GetSchemaObject();
         // The hook runs on the schema object after it is built and before it is serialized, so
         // any changes it makes are part of the PUT body.
         BeforeUpdateServerData(schemaObject);
         // Serializes the schema object as a VdcType request body using the client's message
         // converters.
         var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObject, typeof(VdcType), Client.RestClient.MessageConverters);
         var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
         TaskType schema;
         try
         {
             // HTTP PUT to this entity's Href; the server answers with a TaskType, and the local
             // view is not repopulated from it.
             schema = Client.RestClient.Execute<TaskType>(Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Task(schema, Client);
      }

      /// <summary>
      /// Updates entity at server. Before update it needs to be modified manually.
      /// </summary>
      public void UpdateServerData() {
         // Blocking form of UpdateServerData_Task: it calls Wait on the returned Task; refreshing
         // the local view requires a separate UpdateViewData call.
         this.UpdateServerData_Task().Wait();
      }

      

      /// <summary>
      /// Retrieves metadata.
      /// </summary>
      public virtual Metadata GetMetadata() {
         // The metadata URL is built in three steps: append '/metadata' to the Href, compose it
         // against the base address with the retrieval template plus '/metadata' and the fixed
         // '/vdc/{id}/metadata' template, then prefix the base address.
         string metadataHref = CommonUtils.BuildUrl(Href, "/metadata");
         metadataHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, metadataHref,
                                                         CommonUtils.BuildUrl(GetRetrievalMetaUri(), "/metadata"), "/vdc/{id}/metadata");
         metadataHref = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, metadataHref);
         try
         {
             // Client.GetView fetches and builds the view for the URL; the cast assumes the result
             // is a Metadata and throws InvalidCastException inside the try otherwise, where it is
             // converted like any other failure.
             return (Metadata)Client.GetView(metadataHref);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
      }

      /// <summary>
      /// Builds CaptureVAppParamsType field by field from the arguments, after sending the
      /// obsolescence warning, and POSTs it to the captureVApp action; the response becomes a
      /// VAppTemplate view.
      /// </summary>
      public virtual VAppTemplate CaptureVApp(Reference source, OvfEnvelopeSection[] section, Reference vdcStorageProfile, Reference targetCatalogItem, string name, string description) {
         DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation.", true);
         CaptureVAppParamsType schemaObject = new CaptureVAppParamsType();
         schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
         // The OVF sections are converted element by element into Section_Type and stored in the
         // schema's Items member.
         schemaObject.Items = CommonUtils.ConvertArrayToSchemaObject<OvfEnvelopeSection, Section_Type>(section);
         schemaObject.VdcStorageProfile = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vdcStorageProfile);
         schemaObject.TargetCatalogItem = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(targetCatalogItem);
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppTemplateType schema;
         // Same URL composition as the other actions, with the captureVApp action template.
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/captureVApp");
         try
         {
             schema = Client.RestClient.PostForObject<VAppTemplateType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VAppTemplate(schema, Client);
      }

      /// <summary>
      /// Same request as the six-argument overload, but the whole parameter object is converted in
      /// one step instead of being assembled from separate arguments.
      /// </summary>
      public virtual VAppTemplate CaptureVApp(CaptureVAppParams captureVAppParams) {
         DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation.", true);
         CaptureVAppParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CaptureVAppParamsType>(captureVAppParams);
         VAppTemplateType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/captureVApp");
         try
         {
             schema = Client.RestClient.PostForObject<VAppTemplateType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VAppTemplate(schema, Client);
      }

      /// <summary>
      /// Assembles CloneMediaParamsType from separate arguments and POSTs it to the cloneMedia
      /// action, returning the new Media view.
      /// </summary>
      public virtual Media CloneMedia(Reference source, Reference vdcStorageProfile, bool? isSourceDelete, string name, string description) {
         CloneMediaParamsType schemaObject = new CloneMediaParamsType();
         schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
         schemaObject.VdcStorageProfile = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vdcStorageProfile);
         // Nullable bool pattern used by all the argument-based overloads: the Specified flag
         // mirrors HasValue and the value is written only when present, so isSourceDelete null
         // leaves the member out of the request.
         schemaObject.IsSourceDeleteSpecified = isSourceDelete.HasValue;
         if(isSourceDelete.HasValue) {
            schemaObject.IsSourceDelete = isSourceDelete.Value;
         }
         schemaObject.name = name;
         schemaObject.Description = description;

         MediaType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/cloneMedia");
         try
         {
             schema = Client.RestClient.PostForObject<MediaType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Media(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of CloneMedia; the flags are whatever the converted CloneMediaParams
      /// carries.
      /// </summary>
      public virtual Media CloneMedia(CloneMediaParams cloneMediaParams) {
         CloneMediaParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CloneMediaParamsType>(cloneMediaParams);
         MediaType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/cloneMedia");
         try
         {
             schema = Client.RestClient.PostForObject<MediaType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new Media(schema, Client);
      }

      /// <summary>
      /// Assembles CloneVAppParamsType from eleven arguments; the four bool? arguments
      /// (linkedClone, isSourceDelete, powerOn, deploy) each set their Specified flag from
      /// HasValue, and the arrays and references go through CommonUtils conversions.
      /// </summary>
      public virtual VApp CloneVApp(Reference source, SourcedVmInstantiationParams[] sourcedVmInstantiationParams, bool? linkedClone, SourcedCompositionItemParam[] sourcedItem, bool? isSourceDelete, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         CloneVAppParamsType schemaObject = new CloneVAppParamsType();
         schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
         schemaObject.SourcedVmInstantiationParams = CommonUtils.ConvertArrayToSchemaObject<SourcedVmInstantiationParams, SourcedVmInstantiationParamsType>(sourcedVmInstantiationParams);
         schemaObject.linkedCloneSpecified = linkedClone.HasValue;
         if(linkedClone.HasValue) {
            schemaObject.linkedClone = linkedClone.Value;
         }
         schemaObject.SourcedItem = CommonUtils.ConvertArrayToSchemaObject<SourcedCompositionItemParam, SourcedCompositionItemParamType>(sourcedItem);
         schemaObject.IsSourceDeleteSpecified = isSourceDelete.HasValue;
         if(isSourceDelete.HasValue) {
            schemaObject.IsSourceDelete = isSourceDelete.Value;
         }
         schemaObject.InstantiationParams = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiationParamsType>(instantiationParams);
         schemaObject.powerOnSpecified = powerOn.HasValue;
         if(powerOn.HasValue) {
            schemaObject.powerOn = powerOn.Value;
         }
         schemaObject.deploySpecified = deploy.HasValue;
         if(deploy.HasValue) {
            schemaObject.deploy = deploy.Value;
         }
         schemaObject.VAppParent = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vAppParent);
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppType schema;
         // The response is read as VAppType and wrapped in a new VApp view.
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/cloneVApp");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of CloneVApp, posting to the same cloneVApp action.
      /// </summary>
      public virtual VApp CloneVApp(CloneVAppParams cloneVAppParams) {
         CloneVAppParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CloneVAppParamsType>(cloneVAppParams);
         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/cloneVApp");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Assembles CloneVAppTemplateParamsType and POSTs it to the cloneVAppTemplate action; the
      /// response becomes a VAppTemplate view.
      /// </summary>
      public virtual VAppTemplate CloneVAppTemplate(Reference source, Reference vdcStorageProfile, bool? isSourceDelete, string name, string description) {
         CloneVAppTemplateParamsType schemaObject = new CloneVAppTemplateParamsType();
         schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
         schemaObject.VdcStorageProfile = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vdcStorageProfile);
         schemaObject.IsSourceDeleteSpecified = isSourceDelete.HasValue;
         if(isSourceDelete.HasValue) {
            schemaObject.IsSourceDelete = isSourceDelete.Value;
         }
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppTemplateType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/cloneVAppTemplate");
         try
         {
             schema = Client.RestClient.PostForObject<VAppTemplateType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VAppTemplate(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of CloneVAppTemplate.
      /// </summary>
      public virtual VAppTemplate CloneVAppTemplate(CloneVAppTemplateParams cloneVAppTemplateParams) {
         CloneVAppTemplateParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CloneVAppTemplateParamsType>(cloneVAppTemplateParams);
         VAppTemplateType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/cloneVAppTemplate");
         try
         {
             schema = Client.RestClient.PostForObject<VAppTemplateType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VAppTemplate(schema, Client);
      }

      /// <summary>
      /// Assembles ComposeVAppParamsType; there is no single source reference here, the sourced
      /// items array describes the composition, and four bool? arguments map to Specified flags.
      /// </summary>
      public virtual VApp ComposeVApp(bool? allEULAsAccepted, bool? linkedClone, SourcedCompositionItemParam[] sourcedItem, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         ComposeVAppParamsType schemaObject = new ComposeVAppParamsType();
         // allEULAsAccepted null leaves AllEULAsAcceptedSpecified false, so the member is omitted
         // rather than sent as false.
         schemaObject.AllEULAsAcceptedSpecified = allEULAsAccepted.HasValue;
         if(allEULAsAccepted.HasValue) {
            schemaObject.AllEULAsAccepted = allEULAsAccepted.Value;
         }
         schemaObject.linkedCloneSpecified = linkedClone.HasValue;
         if(linkedClone.HasValue) {
            schemaObject.linkedClone = linkedClone.Value;
         }
         schemaObject.SourcedItem = CommonUtils.ConvertArrayToSchemaObject<SourcedCompositionItemParam, SourcedCompositionItemParamType>(sourcedItem);
         schemaObject.InstantiationParams = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiationParamsType>(instantiationParams);
         schemaObject.powerOnSpecified = powerOn.HasValue;
         if(powerOn.HasValue) {
            schemaObject.powerOn = powerOn.Value;
         }
         schemaObject.deploySpecified = deploy.HasValue;
         if(deploy.HasValue) {
            schemaObject.deploy = deploy.Value;
         }
         schemaObject.VAppParent = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vAppParent);
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/composeVApp");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of ComposeVApp, posting to the same composeVApp action.
      /// </summary>
      public virtual VApp ComposeVApp(ComposeVAppParams composeVAppParams) {
         ComposeVAppParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<ComposeVAppParamsType>(composeVAppParams);
         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/composeVApp");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Assembles InstantiateOvfParamsType from twelve arguments, converting the property, VM
      /// parameter and network mapping arrays element by element, and POSTs it to the
      /// instantiateOvf action.
      /// </summary>
      public virtual VApp InstantiateOvf(InstantiateOvfProperty[] instantiateOvfProperty, bool? removeNonStandardOvfExtensions, bool? allEULAsAccepted, InstantiateVmParams[] instantiateVmParams, string transferFormat, NetworkMapping[] networkMapping, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         InstantiateOvfParamsType schemaObject = new InstantiateOvfParamsType();
         schemaObject.InstantiateOvfProperty = CommonUtils.ConvertArrayToSchemaObject<InstantiateOvfProperty, InstantiateOvfPropertyType>(instantiateOvfProperty);
         schemaObject.RemoveNonStandardOvfExtensionsSpecified = removeNonStandardOvfExtensions.HasValue;
         if(removeNonStandardOvfExtensions.HasValue) {
            schemaObject.RemoveNonStandardOvfExtensions = removeNonStandardOvfExtensions.Value;
         }
         schemaObject.AllEULAsAcceptedSpecified = allEULAsAccepted.HasValue;
         if(allEULAsAccepted.HasValue) {
            schemaObject.AllEULAsAccepted = allEULAsAccepted.Value;
         }
         schemaObject.InstantiateVmParams = CommonUtils.ConvertArrayToSchemaObject<InstantiateVmParams, InstantiateVmParamsType>(instantiateVmParams);
         // transferFormat is a plain string, copied as given, including null.
         schemaObject.transferFormat = transferFormat;
         schemaObject.NetworkMapping = CommonUtils.ConvertArrayToSchemaObject<NetworkMapping, NetworkMappingType>(networkMapping);
         schemaObject.InstantiationParams = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiationParamsType>(instantiationParams);
         schemaObject.powerOnSpecified = powerOn.HasValue;
         if(powerOn.HasValue) {
            schemaObject.powerOn = powerOn.Value;
         }
         schemaObject.deploySpecified = deploy.HasValue;
         if(deploy.HasValue) {
            schemaObject.deploy = deploy.Value;
         }
         schemaObject.VAppParent = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vAppParent);
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/instantiateOvf");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of InstantiateOvf.
      /// </summary>
      public virtual VApp InstantiateOvf(InstantiateOvfParams instantiateOvfParams) {
         InstantiateOvfParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiateOvfParamsType>(instantiateOvfParams);
         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/instantiateOvf");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Assembles InstantiateVAppTemplateParamsType; it carries the same source, sourced VM
      /// parameters, linkedClone, sourced items and isSourceDelete as CloneVApp plus
      /// allEULAsAccepted, and posts to the instantiateVAppTemplate action.
      /// </summary>
      public virtual VApp InstantiateVAppTemplate(bool? allEULAsAccepted, Reference source, SourcedVmInstantiationParams[] sourcedVmInstantiationParams, bool? linkedClone, SourcedCompositionItemParam[] sourcedItem, bool? isSourceDelete, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         InstantiateVAppTemplateParamsType schemaObject = new InstantiateVAppTemplateParamsType();
         schemaObject.AllEULAsAcceptedSpecified = allEULAsAccepted.HasValue;
         if(allEULAsAccepted.HasValue) {
            schemaObject.AllEULAsAccepted = allEULAsAccepted.Value;
         }
         schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
         schemaObject.SourcedVmInstantiationParams = CommonUtils.ConvertArrayToSchemaObject<SourcedVmInstantiationParams, SourcedVmInstantiationParamsType>(sourcedVmInstantiationParams);
         schemaObject.linkedCloneSpecified = linkedClone.HasValue;
         if(linkedClone.HasValue) {
            schemaObject.linkedClone = linkedClone.Value;
         }
         schemaObject.SourcedItem = CommonUtils.ConvertArrayToSchemaObject<SourcedCompositionItemParam, SourcedCompositionItemParamType>(sourcedItem);
         schemaObject.IsSourceDeleteSpecified = isSourceDelete.HasValue;
         if(isSourceDelete.HasValue) {
            schemaObject.IsSourceDelete = isSourceDelete.Value;
         }
         schemaObject.InstantiationParams = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiationParamsType>(instantiationParams);
         schemaObject.powerOnSpecified = powerOn.HasValue;
         if(powerOn.HasValue) {
            schemaObject.powerOn = powerOn.Value;
         }
         schemaObject.deploySpecified = deploy.HasValue;
         if(deploy.HasValue) {
            schemaObject.deploy = deploy.Value;
         }
         schemaObject.VAppParent = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vAppParent);
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/instantiateVAppTemplate");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of InstantiateVAppTemplate.
      /// </summary>
      public virtual VApp InstantiateVAppTemplate(InstantiateVAppTemplateParams instantiateVAppTemplateParams) {
         InstantiateVAppTemplateParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiateVAppTemplateParamsType>(instantiateVAppTemplateParams);
         VAppType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/instantiateVAppTemplate");
         try
         {
             schema = Client.RestClient.PostForObject<VAppType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VApp(schema, Client);
      }

      /// <summary>
      /// Sends the obsolescence warning, then assembles UploadVAppTemplateParamsType and POSTs it
      /// to the uploadVAppTemplate action.
      /// </summary>
      public virtual VAppTemplate UploadVAppTemplate(string transferFormat, Reference vdcStorageProfile, string sourceHref, bool? manifestRequired, string name, string description) {
         DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation.", true);
         UploadVAppTemplateParamsType schemaObject = new UploadVAppTemplateParamsType();
         schemaObject.transferFormat = transferFormat;
         schemaObject.VdcStorageProfile = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vdcStorageProfile);
         // sourceHref is a plain string copied as given; the shorter overload passes null here.
         schemaObject.sourceHref = sourceHref;
         schemaObject.manifestRequiredSpecified = manifestRequired.HasValue;
         if(manifestRequired.HasValue) {
            schemaObject.manifestRequired = manifestRequired.Value;
         }
         schemaObject.name = name;
         schemaObject.Description = description;

         VAppTemplateType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/uploadVAppTemplate");
         try
         {
             schema = Client.RestClient.PostForObject<VAppTemplateType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VAppTemplate(schema, Client);
      }

      /// <summary>
      /// Parameter-object form of UploadVAppTemplate, with the same warning before the request.
      /// </summary>
      public virtual VAppTemplate UploadVAppTemplate(UploadVAppTemplateParams uploadVAppTemplateParams) {
         DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation.", true);
         UploadVAppTemplateParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<UploadVAppTemplateParamsType>(uploadVAppTemplateParams);
         VAppTemplateType schema;
         string requestUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/vdc/{id}/action/uploadVAppTemplate");
         try
         {
             schema = Client.RestClient.PostForObject<VAppTemplateType>(requestUrl, schemaObject);
         }
         catch (Exception ex)
         {
             throw ExceptionUtil.ConvertException(ex, Client);
         }
         return new VAppTemplate(schema, Client);
      }

      
      /// <summary>
      /// Shorter overload that passes null for removeNonStandardOvfExtensions, so
      /// RemoveNonStandardOvfExtensionsSpecified ends up false in the request.
      /// </summary>
      public virtual VApp InstantiateOvf(InstantiateOvfProperty[] instantiateOvfProperty, bool? allEULAsAccepted, InstantiateVmParams[] instantiateVmParams, string transferFormat, NetworkMapping[] networkMapping, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         return InstantiateOvf(instantiateOvfProperty, null, allEULAsAccepted, instantiateVmParams, transferFormat, networkMapping, instantiationParams, powerOn, deploy, vAppParent, name, description);
      }

      /// <summary>
      /// Passes null for targetCatalogItem and delegates to the six-argument CaptureVApp.
      /// </summary>
      public virtual VAppTemplate CaptureVApp(Reference source, OvfEnvelopeSection[] section, Reference vdcStorageProfile, string name, string description) {
         return CaptureVApp(source, section, vdcStorageProfile, null, name, description);
      }

      /// <summary>
      /// Passes null for sourcedItem and delegates to the eleven-argument CloneVApp.
      /// </summary>
      public virtual VApp CloneVApp(Reference source, SourcedVmInstantiationParams[] sourcedVmInstantiationParams, bool? linkedClone, bool? isSourceDelete, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         return CloneVApp(source, sourcedVmInstantiationParams, linkedClone, null, isSourceDelete, instantiationParams, powerOn, deploy, vAppParent, name, description);
      }

      /// <summary>
      /// Passes null for sourcedItem and delegates to the twelve-argument InstantiateVAppTemplate.
      /// </summary>
      public virtual VApp InstantiateVAppTemplate(bool? allEULAsAccepted, Reference source, SourcedVmInstantiationParams[] sourcedVmInstantiationParams, bool? linkedClone, bool? isSourceDelete, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         return InstantiateVAppTemplate(allEULAsAccepted, source, sourcedVmInstantiationParams, linkedClone, null, isSourceDelete, instantiationParams, powerOn, deploy, vAppParent, name, description);
      }

      /// <summary>
      /// Passes null for sourceHref and delegates to the six-argument UploadVAppTemplate.
      /// </summary>
      public virtual VAppTemplate UploadVAppTemplate(string transferFormat, Reference vdcStorageProfile, bool? manifestRequired, string name, string description) {
         return UploadVAppTemplate(transferFormat, vdcStorageProfile, null, manifestRequired, name, description);
      }

      /// <summary>
      /// Chains through two overloads: null for vdcStorageProfile here, then null for
      /// targetCatalogItem in the five-argument form, before reaching the full CaptureVApp.
      /// </summary>
      public virtual VAppTemplate CaptureVApp(Reference source, OvfEnvelopeSection[] section, string name, string description) {
         return CaptureVApp(source, section, null, name, description);
      }

      /// <summary>
      /// Passes null for vdcStorageProfile and delegates to the five-argument CloneMedia.
      /// </summary>
      public virtual Media CloneMedia(Reference source, bool? isSourceDelete, string name, string description) {
         return CloneMedia(source, null, isSourceDelete, name, description);
      }

      /// <summary>
      /// Passes null for sourcedVmInstantiationParams into the ten-argument overload, which then
      /// adds null for sourcedItem, so both arrays are null in the final request.
      /// </summary>
      public virtual VApp CloneVApp(Reference source, bool? linkedClone, bool? isSourceDelete, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         return CloneVApp(source, null, linkedClone, isSourceDelete, instantiationParams, powerOn, deploy, vAppParent, name, description);
      }

      /// <summary>
      /// Passes null for vdcStorageProfile and delegates to the five-argument CloneVAppTemplate.
      /// </summary>
      public virtual VAppTemplate CloneVAppTemplate(Reference source, bool? isSourceDelete, string name, string description) {
         return CloneVAppTemplate(source, null, isSourceDelete, name, description);
      }

      /// <summary>
      /// Passes null for sourcedVmInstantiationParams into the eleven-argument overload, which adds
      /// null for sourcedItem before the full call.
      /// </summary>
      public virtual VApp InstantiateVAppTemplate(bool? allEULAsAccepted, Reference source, bool? linkedClone, bool? isSourceDelete, InstantiationParams instantiationParams, bool? powerOn, bool? deploy, Reference vAppParent, string name, string description) {
         return InstantiateVAppTemplate(allEULAsAccepted, source, null, linkedClone, isSourceDelete, instantiationParams, powerOn, deploy, vAppParent, name, description);
      }

      /// <summary>
      /// Passes null for vdcStorageProfile into the five-argument overload, which adds null for
      /// sourceHref, so both warning and request come from the six-argument form.
      /// </summary>
      public virtual VAppTemplate UploadVAppTemplate(string transferFormat, bool? manifestRequired, string name, string description) {
         return UploadVAppTemplate(transferFormat, null, manifestRequired, name, description);
      }

   }
}

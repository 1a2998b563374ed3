/*
 * Represents a provider virtual datacenter as an editable view over VELLATROProviderVdcType,
 * adding datastore, resource pool, server, host and hardware version data to the fields inherited
 * from ProviderVdc. Data comes in through PopulateFromSchemaObject, which both the schema
 * constructor and UpdateViewData call. It goes out through GetSchemaObject, which UpdateServerData
 * sends back with a PUT. The remaining methods run operations under
 * /admin/extension/providervdc/{id}: each builds its URI from this view's Href, sends schema
 * objects through Client.RestClient and passes any exception through
 * ExceptionUtil.ConvertException. Methods with a _Task suffix return a Task built from the
 * server's TaskType, and their plain-named wrappers call Wait on that Task.
 */
using CommonUtil = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils;
using EvteTo.VimAutomation.Cloud.Schema;
using Sv = EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

using Spring.Rest.Client.Support;
using Spring.Http;


namespace EvteTo.VimAutomation.Cloud.Views
{
/// <summary>
/// View of a provider virtual datacenter with its datastore, resource pool, server and host
/// references; it maps to and from VELLATROProviderVdcType and runs the admin extension operations on
/// it.
/// </summary>
public class VELLATROProviderVdc : ProviderVdc {
    
    /// <summary>
    /// Datastore references held as one view object; GetSchemaObject turns it back into a
    /// VimObjectRefType array.
    /// </summary>
    private VimObjectRefs _dataStoreRefs;
    
    private VimObjectRefs _resourcePoolRefs;
    
    /// <summary>
    /// One Reference view per VimServer entry of the schema object, kept in the same order.
    /// </summary>
    private Reference[] _vimServer;
    
    /// <summary>
    /// Host references held as a single VELLATROHostReferences view, converted as one object rather
    /// than element by element like VimServer.
    /// </summary>
    private VELLATROHostReferences _hostReferences;
    
    private string _highestSupportedHardwareVersion;
    
    /// <summary>
    /// Builds the view from a schema object that has already been fetched. The base constructor
    /// receives it cast to ProviderVdcType, and then this class's own fields are filled from the
    /// same object.
    /// </summary>
    internal VELLATROProviderVdc(VELLATROProviderVdcType schemaObject, CloudClient client)
                : base((ProviderVdcType)schemaObject, client) {PopulateFromSchemaObject(schemaObject, client);}
    
    /// <summary>
    /// Fills the base fields first, then this class's fields, and calls AfterUpdateFromServer last
    /// so that hook runs after every field here has been assigned. schemaObjectData must be a
    /// VELLATROProviderVdcType, or the cast throws InvalidCastException.
    /// </summary>
    internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
    { 
        base.PopulateFromSchemaObject(schemaObjectData, client);

        VELLATROProviderVdcType data = (VELLATROProviderVdcType) schemaObjectData;

        _dataStoreRefs = SchemaConvertable.ConvertFromSchemaObject<VimObjectRefs>(data.DataStoreRefs, client);

        _resourcePoolRefs = SchemaConvertable.ConvertFromSchemaObject<VimObjectRefs>(data.ResourcePoolRefs, client);

        // A VimServer array of length 3 gives three Reference views created in index order, and an
        // empty array gives an empty array.
        if (data.VimServer != null)
        {
            this._vimServer = new Reference[data.VimServer.Length];
            for(int i=0;i<data.VimServer.Length;i++)
            {
                this._vimServer[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(data.VimServer[i], client);
            }
        }

        _hostReferences = SchemaConvertable.ConvertFromSchemaObject<VELLATROHostReferences>(data.HostReferences, client);

        // A plain string, copied as is, null included.
        _highestSupportedHardwareVersion = data.HighestSupportedHardwareVersion;

        AfterUpdateFromServer();
    }
    
    /// <summary>
    /// Creates a view from an href and a client only; this constructor itself fills none of this
    /// class's fields, and UpdateViewData can load them later.
    /// </summary>
    public VELLATROProviderVdc(String href, CloudClient client) : base(href, client) {}
    
    /// <summary>
    /// Parameterless constructor; every field of this class starts as null.
    /// </summary>
    public VELLATROProviderVdc()
                : base() {}

    
    /// <summary>
    /// Settable so a caller can change the view before UpdateServerData sends it. The setter stores
    /// the given object as is, without copying it, and the other properties here work the same way.
    /// </summary>
    public VimObjectRefs DataStoreRefs {
        get {
            return this._dataStoreRefs;
        }
        set {
            this._dataStoreRefs = value;
        }
    }
    
    public VimObjectRefs ResourcePoolRefs {
        get {
            return this._resourcePoolRefs;
        }
        set {
            this._resourcePoolRefs = value;
        }
    }
    
    public Reference[] VimServer {
        get {
            return this._vimServer;
        }
        set {
            this._vimServer = value;
        }
    }
    
    public VELLATROHostReferences HostReferences {
        get {
            return this._hostReferences;
        }
        set {
            this._hostReferences = value;
        }
    }
    
    public string HighestSupportedHardwareVersion {
        get {
            return this._highestSupportedHardwareVersion;
        }
        set {
            this._highestSupportedHardwareVersion = value;
        }
    }

    /// <summary>
    /// Builds a new VELLATROProviderVdcType from the current view state, copying the inherited
    /// fields first and then this class's own. Nested views become schema objects through their own
    /// GetSchemaObject, and any member that is null here is left unset on the result.
    /// UpdateServerData uses this object as the PUT body.
    /// </summary>
    internal override Object GetSchemaObject()
    {
        VELLATROProviderVdcType data = new VELLATROProviderVdcType();
        
        data.id =  this.Id;
        
        // A null Status sets statusSpecified to false, so the status is marked absent instead of
        // being sent as a default. A Status holding a value copies that value and marks it as
        // specified.
        if(this.Status != null)
        {
            data.status =  this.Status.Value;
            data.statusSpecified = true;
        }
        else
        {
            data.statusSpecified = false;
        }
        
        data.name =  this.Name;
        
        data.type =  this.Type;
        
        data.operationKey =  this.OperationKey;
        
        data.href =  this.Href;
        
        // This cast succeeds only when AnyAttr holds an XmlAttribute array or null.
        data.AnyAttr = (XmlAttribute[]) this.AnyAttr;

        // Each extension is converted in order into a fresh array of the same length; Link and
        // VimServer below follow the same pattern.
        if(this.VCloudExtension != null)
        {
            
            data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            
            for(int i=0;i<this.VCloudExtension.Length; i++)
            {
                data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject(); 
            }

        }

        if(this.Link != null)
        {
            
            data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            
            for(int i=0;i<this.Link.Length; i++)
            {
                data.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject(); 
            }

        }


        data.Description =  this.Description;
        
        if(this.Tasks != null) 
        {
            data.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
        }    

        if(this.ComputeCapacity != null) 
        {
            data.ComputeCapacity = (EvteTo.VimAutomation.Cloud.Schema.RootComputeCapacityType)this.ComputeCapacity.GetSchemaObject();
        }    
        
        if(StorageCapacity != null) 
        {
            data.StorageCapacity = (EvteTo.VimAutomation.Cloud.Schema.ProviderVdcCapacityType)StorageCapacity.GetSchemaObject();
        }
        
        if(this.AvailableNetworks != null) 
        {
            data.AvailableNetworks = (EvteTo.VimAutomation.Cloud.Schema.AvailableNetworksType)this.AvailableNetworks.GetSchemaObject();
        }    
        
        if(StorageProfiles != null) 
        {
            data.StorageProfiles = (EvteTo.VimAutomation.Cloud.Schema.ProviderVdcStorageProfilesType)StorageProfiles.GetSchemaObject();
        }    

        if(this.Capabilities != null) 
        {
            data.Capabilities = (EvteTo.VimAutomation.Cloud.Schema.CapabilitiesType)this.Capabilities.GetSchemaObject();
        }    
        
        if(this.Vdcs != null) 
        {
            data.Vdcs = (EvteTo.VimAutomation.Cloud.Schema.VdcsType)this.Vdcs.GetSchemaObject();
        }    
        
        // IsEnabled is nullable as well: null is marked unspecified, while true or false is copied
        // with IsEnabledSpecified set.
        if(this.IsEnabled != null)
        {
            data.IsEnabled =  this.IsEnabled.Value;
            data.IsEnabledSpecified = true;
        }
        else
        {
            data.IsEnabledSpecified = false;
        }
        
        if(this.NetworkPoolReferences != null) 
        {
            data.NetworkPoolReferences = (EvteTo.VimAutomation.Cloud.Schema.NetworkPoolReferencesType)this.NetworkPoolReferences.GetSchemaObject();
        }    
        
        // VimObjectRefs converts to a whole VimObjectRefType array rather than to one element, so
        // the cast is to the array type.
        if(DataStoreRefs != null) 
        {
            data.DataStoreRefs = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType[])DataStoreRefs.GetSchemaObject();
        }    
        
        if(ResourcePoolRefs != null) 
        {
            data.ResourcePoolRefs = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType[])ResourcePoolRefs.GetSchemaObject();
        }    

        if(this.VimServer != null)
        {
            
            data.VimServer = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.VimServer.Length];
            
            for(int i=0;i<this.VimServer.Length; i++)
            {
                data.VimServer[i] = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.VimServer[i].GetSchemaObject(); 
            }

        }

        if(HostReferences != null) 
        {
            data.HostReferences = (EvteTo.VimAutomation.Cloud.Schema.VELLATROHostReferencesType)HostReferences.GetSchemaObject();
        }    
        
        // Copied without a null check, so a null version is written as null.
        data.HighestSupportedHardwareVersion =  this.HighestSupportedHardwareVersion;
        
        return data;
    }

    /// <summary>
    /// Refreshes this instance in place: it GETs the schema object at GetHref and repopulates every
    /// field through PopulateFromSchemaObject. If the request fails, the converted exception is
    /// thrown before any field changes, so the view keeps its previous data.
    /// </summary>
    public override void UpdateViewData() {
        VELLATROProviderVdcType updatedData;
        try
        {
            updatedData = Client.RestClient.GetForObject<VELLATROProviderVdcType>(GetHref());
        }
        catch(Exception ex)
        {
            throw ExceptionUtil.ConvertException(ex,Client);            
        }

        PopulateFromSchemaObject(updatedData,Client);
    }

    /// <summary>
    /// Returns the retrieval URI template for this kind of view, with {id} as a placeholder.
    /// </summary>
    protected internal override string GetRetrievalMetaUri()
    {
        return "/admin/extension/providervdc/{id}";
    }
    
        
        
        
        /// <summary>
        /// Converts the storage profile parameters to UpdateProviderVdcStorageProfilesParamsType,
        /// POSTs them to this datacenter's storageProfiles path and wraps the TaskType the server
        /// returns in a Task. The conversion runs outside the try block, so its errors are not
        /// passed through ExceptionUtil.
        /// </summary>
        public virtual Task CreateStorageProfile_Task(EvteTo.VimAutomation.Cloud.Views.UpdateProviderVdcStorageProfilesParams updateProviderVdcStorageProfilesParams) {
            // Convert to schema object
            Sv.UpdateProviderVdcStorageProfilesParamsType updateProviderVdcStorageProfilesParamsSchema = CommonUtil.ConvertSingleObjectToSchemaObject<Sv.UpdateProviderVdcStorageProfilesParamsType>(updateProviderVdcStorageProfilesParams);
            
            // POST object
            Sv.TaskType taskObject;
            // The operation URI is composed from the client's base address, this view's Href and
            // the template holding {id}; Disable, Enable, Merge_Task and UpdateResourcePools_Task
            // compose their URIs the same way.
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/storageProfiles");
            try {
              taskObject = Client.RestClient.PostForObject<Sv.TaskType>(uri, updateProviderVdcStorageProfilesParamsSchema);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new Task(taskObject , Client);
        }
        
        /// <summary>
        /// Synchronous form that calls Wait on the Task from CreateStorageProfile_Task before
        /// returning.
        /// </summary>
        public void CreateStorageProfile(EvteTo.VimAutomation.Cloud.Views.UpdateProviderVdcStorageProfilesParams updateProviderVdcStorageProfilesParams) {
            CreateStorageProfile_Task(updateProviderVdcStorageProfilesParams).Wait();
        }
            
        /// <summary>
        /// Issues an HTTP DELETE on this view's Href. The request callback sets the Accept header
        /// for TaskType from the client's message converters, and the extractor uses the same
        /// converters to read the response as a TaskType, which becomes the returned Task.
        /// </summary>
        public Task Delete_Task() {
            AcceptHeaderRequestCallback rcb = new AcceptHeaderRequestCallback(typeof(Sv.TaskType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<Sv.TaskType> rh = new MessageConverterResponseExtractor<Sv.TaskType>(Client.RestClient.MessageConverters);
            Sv.TaskType retVal;
            try
            {
                retVal =  Client.RestClient.Execute<Sv.TaskType>(Href, HttpMethod.DELETE, rcb, rh);
            }
            catch(Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,Client);            
            }
            return new Task(retVal,Client);            
        }
            
        /// <summary>
        /// Deletes the datacenter and waits on the resulting Task.
        /// </summary>
        public void Delete() {
            Delete_Task().Wait();
        }
            
        /// <summary>
        /// Sends the current view with an HTTP PUT on Href and returns a new VELLATROProviderVdc
        /// built from the server's reply. This instance is not refreshed, so the updated values are
        /// only in the returned object. GetSchemaObject builds the body, and BeforeUpdateServerData
        /// receives that body before the request callback is created from it.
        /// </summary>
        public VELLATROProviderVdc UpdateServerData() {    
        
            Sv.VELLATROProviderVdcType svProviderVdc = (Sv.VELLATROProviderVdcType)GetSchemaObject();

            BeforeUpdateServerData(svProviderVdc);

            // The callback carries svProviderVdc as the request body, serialized with the client's
            // message converters.
            HttpEntityRequestCallback rcb = new HttpEntityRequestCallback(svProviderVdc, typeof(Sv.VELLATROProviderVdcType), Client.RestClient.MessageConverters);

            MessageConverterResponseExtractor<Sv.VELLATROProviderVdcType> rh = new MessageConverterResponseExtractor<Sv.VELLATROProviderVdcType>(Client.RestClient.MessageConverters);

            Sv.VELLATROProviderVdcType retVal;
            try
            {
                // If the PUT fails, the error is rethrown through ExceptionUtil.ConvertException
                // and no view is returned.
                retVal =  Client.RestClient.Execute<Sv.VELLATROProviderVdcType>(Href, HttpMethod.PUT, rcb, rh);
                
            }catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,this.Client);
            }
            
            return new VELLATROProviderVdc(retVal, Client);
        }
            
        /// <summary>
        /// Reads the availableStorageProfiles child of Href through Client.GetView. The cast sits
        /// inside the try block, so a view of another type also surfaces through
        /// ExceptionUtil.ConvertException.
        /// </summary>
        public virtual VELLATROStorageProfiles GetAvailableStorageProfiles() {
            String queryUrll = CommonUtil.BuildUrl(Href, "/availableStorageProfiles");
            try {
              return ( VELLATROStorageProfiles)this.Client.GetView(queryUrll);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,this.Client);
            }
        }
            
        /// <summary>
        /// Follows the same pattern as GetAvailableStorageProfiles, reading the resourcePools child
        /// and casting it to VELLATROProviderVdcResourcePoolSet.
        /// </summary>
        public virtual VELLATROProviderVdcResourcePoolSet GetResourcePools() {
            String queryUrll = CommonUtil.BuildUrl(Href, "/resourcePools");
            try {
              return ( VELLATROProviderVdcResourcePoolSet)this.Client.GetView(queryUrll);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,this.Client);
            }
        }
            
        /// <summary>
        /// POSTs an empty body to the disable action and returns nothing from the response;
        /// completing without an exception is the only sign of success.
        /// </summary>
        public virtual void Disable() {
            object requestData = null;
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/action/disable");
            try {
                Client.RestClient.PostForMessage(uri, requestData);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
        }
            
        /// <summary>
        /// Counterpart of Disable that POSTs an empty body to the enable action.
        /// </summary>
        public virtual void Enable() {
            object requestData = null;
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/action/enable");
            try {
                Client.RestClient.PostForMessage(uri, requestData);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex,Client);
            }
        }
            
        /// <summary>
        /// Builds a ProviderVdcMergeParamsType field by field, POSTs it to the merge action and
        /// wraps the returned TaskType in a Task.
        /// </summary>
        public virtual Task Merge_Task(EvteTo.VimAutomation.Cloud.Views.Reference[] providerVdcReference, EvteTo.VimAutomation.Cloud.Views.Link[] link, string type, string href) {
            // Convert element to schema object
            Sv.ProviderVdcMergeParamsType providerVdcMergeParamsSchema = new Sv.ProviderVdcMergeParamsType();


            
	        // Convert to schema object
            providerVdcMergeParamsSchema.ProviderVdcReference = CommonUtil.ConvertArrayToSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference,Sv.ReferenceType>(providerVdcReference);
            
	        // Convert to schema object
            providerVdcMergeParamsSchema.Link = CommonUtil.ConvertArrayToSchemaObject<EvteTo.VimAutomation.Cloud.Views.Link,Sv.LinkType>(link);
            
            
            
            
            // The type and href arguments belong to the params element itself, not to this view,
            // whose Href only serves to compose the URI.
            providerVdcMergeParamsSchema.type = type;
            
            providerVdcMergeParamsSchema.href = href;
            
            // POST object
            Sv.TaskType taskObject;
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/action/merge");
            try {
              taskObject = Client.RestClient.PostForObject<Sv.TaskType>(uri, providerVdcMergeParamsSchema);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new Task(taskObject , Client);
        }
        
        /// <summary>
        /// Synchronous merge that waits on the Task from the four-argument Merge_Task.
        /// </summary>
        public void Merge(EvteTo.VimAutomation.Cloud.Views.Reference[] providerVdcReference, EvteTo.VimAutomation.Cloud.Views.Link[] link, string type, string href) {
            Merge_Task(providerVdcReference, link, type, href).Wait();
        }
            
        /// <summary>
        /// Overload that takes a whole ProviderVdcMergeParams view, converts it in one step and
        /// POSTs it to the same merge URI as the other overload.
        /// </summary>
        public virtual Task Merge_Task(EvteTo.VimAutomation.Cloud.Views.ProviderVdcMergeParams providerVdcMergeParams) {
            // Convert to schema object
            Sv.ProviderVdcMergeParamsType providerVdcMergeParamsSchema = CommonUtil.ConvertSingleObjectToSchemaObject<Sv.ProviderVdcMergeParamsType>(providerVdcMergeParams);
            
            // POST object
            Sv.TaskType taskObject;
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/action/merge");
            try {
              taskObject = Client.RestClient.PostForObject<Sv.TaskType>(uri, providerVdcMergeParamsSchema);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new Task(taskObject , Client);
        }
            
        /// <summary>
        /// Builds an UpdateResourcePoolSetParamsType from the deleteItem references and the addItem
        /// VimObjectRef views, plus name and description. It POSTs this to the updateResourcePools
        /// action and wraps the server's TaskType in a Task.
        /// </summary>
        public virtual Task UpdateResourcePools_Task(EvteTo.VimAutomation.Cloud.Views.Reference[] deleteItem, EvteTo.VimAutomation.Cloud.Views.VimObjectRef[] addItem, string name, string description) {
            // Convert element to schema object
            Sv.UpdateResourcePoolSetParamsType updateResourcePoolSetParamsSchema = new Sv.UpdateResourcePoolSetParamsType();


            
	        // Convert to schema object
            updateResourcePoolSetParamsSchema.DeleteItem = CommonUtil.ConvertArrayToSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference,Sv.ReferenceType>(deleteItem);
            
	        // Convert to schema object
            updateResourcePoolSetParamsSchema.AddItem = CommonUtil.ConvertArrayToSchemaObject<EvteTo.VimAutomation.Cloud.Views.VimObjectRef,Sv.VimObjectRefType>(addItem);
            
            
            
            
            updateResourcePoolSetParamsSchema.name = name;
            
            updateResourcePoolSetParamsSchema.Description = description;
            
            // POST object
            Sv.TaskType taskObject;
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/action/updateResourcePools");
            try {
              taskObject = Client.RestClient.PostForObject<Sv.TaskType>(uri, updateResourcePoolSetParamsSchema);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new Task(taskObject , Client);
        }
        
        /// <summary>
        /// Waits on the Task from the four-argument UpdateResourcePools_Task.
        /// </summary>
        public void UpdateResourcePools(EvteTo.VimAutomation.Cloud.Views.Reference[] deleteItem, EvteTo.VimAutomation.Cloud.Views.VimObjectRef[] addItem, string name, string description) {
            UpdateResourcePools_Task(deleteItem, addItem, name, description).Wait();
        }
            
        /// <summary>
        /// Overload that converts a prepared UpdateResourcePoolSetParams view in one step and POSTs
        /// it to the same updateResourcePools URI.
        /// </summary>
        public virtual Task UpdateResourcePools_Task(EvteTo.VimAutomation.Cloud.Views.UpdateResourcePoolSetParams updateResourcePoolSetParams) {
            // Convert to schema object
            Sv.UpdateResourcePoolSetParamsType updateResourcePoolSetParamsSchema = CommonUtil.ConvertSingleObjectToSchemaObject<Sv.UpdateResourcePoolSetParamsType>(updateResourcePoolSetParams);
            
            // POST object
            Sv.TaskType taskObject;
            String uri = CommonUtil.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdc/{id}/action/updateResourcePools");
            try {
              taskObject = Client.RestClient.PostForObject<Sv.TaskType>(uri, updateResourcePoolSetParamsSchema);
            } catch(Exception ex){
                throw ExceptionUtil.ConvertException(ex,Client);
            }
            return new Task(taskObject , Client);
        }
}
}

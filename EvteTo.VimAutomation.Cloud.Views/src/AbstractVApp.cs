/*
 * Holds a client-side view of a vApp resource: four vApp fields copied from an AbstractVAppType
 * schema object, plus methods that call REST endpoints for this resource through Client.RestClient
 * or Client.GetView. Data comes in through PopulateFromSchemaObject, which both the schema
 * constructor and UpdateViewData use. Data goes out by converting view arguments into schema types
 * and posting them. Getters build their address from Href plus a suffix, while actions combine the
 * client's base address, Href and an operation template with an {id} placeholder. Every REST call
 * sits in a try whose catch throws whatever ExceptionUtil.ConvertException returns.
 */
using System;
using System.Linq;

using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Abstract base for vApp views built on ResourceEntity, whose Href, GetHref, Client and
   /// PopulateFromSchemaObject it relies on throughout. Action methods return a Task wrapping the
   /// server's TaskType, and many have a void twin that calls Wait on it. Overloads that take one
   /// ready-made params object have no void twin in this class.
   /// </summary>
   public abstract class AbstractVApp : ResourceEntity
   {
      /// <summary>
      /// Stays null until a schema object arrives with deployedSpecified set. A later populate
      /// without that flag leaves the earlier value in place rather than clearing it.
      /// </summary>
      private System.Nullable<bool> _deployed;

      /// <summary>
      /// Unlike the other three fields, this one is overwritten on every populate with the
      /// converted VAppParent, whether or not the schema object carries one.
      /// </summary>
      private Reference _vAppParent;

      /// <summary>
      /// Converted OVF sections, in the same order and count as the schema Items array. A schema
      /// with null Items leaves the previous array untouched, while an empty Items array yields an
      /// empty, non-null array.
      /// </summary>
      private OvfEnvelopeSection[] _section;

      /// <summary>
      /// Written only when DateCreatedSpecified is true, so null here means the server has not
      /// reported a creation date on any populate so far.
      /// </summary>
      private System.Nullable<System.DateTime> _dateCreated;

      /// <summary>
      /// Builds a view from a schema object that has already been fetched. The base constructor
      /// receives the same object and client, then this class copies its own fields.
      /// </summary>
      internal AbstractVApp(AbstractVAppType schemaObject, CloudClient client)
         : base(schemaObject, client)
      {
         // PopulateFromSchemaObject is an override, so an override in a further derived class runs
         // here, before that class's own constructor body has executed.
         PopulateFromSchemaObject(schemaObject, client);
      }

      /// <summary>
      /// Single path by which server data enters this view, used at construction and after
      /// UpdateViewData's GET. The parameter is typed object but must be an AbstractVAppType or a
      /// subtype, or the cast below throws InvalidCastException.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         // Base fields are filled first, so whatever ResourceEntity populates is in place before
         // the vApp-specific fields are set and before the AfterUpdateFromServer hook runs.
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.AbstractVAppType schemaObj = (EvteTo.VimAutomation.Cloud.Schema.AbstractVAppType)schemaObjectData;

         // The Specified flag separates an absent element from a false value. When it is false,
         // _deployed keeps its previous contents, so a refresh cannot reset it to null.
         if (schemaObj.deployedSpecified)
         {
            _deployed = schemaObj.deployed;
         }

         // Assigned unconditionally: a schema object without a VAppParent replaces any earlier
         // parent with whatever ConvertFromSchemaObject produces for that input.
         _vAppParent = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObj.VAppParent, client);

         // A null Items array skips the whole block and leaves _section as it was, rather than
         // setting it to null or to an empty array.
         if (schemaObj.Items != null)
         {
            // A new array is allocated on each populate, so an array a caller obtained earlier
            // from Section is not modified by the refresh. Example: three schema Items give a
            // three-element array.
            _section = new OvfEnvelopeSection[schemaObj.Items.Length];

            for (int i = 0; i < schemaObj.Items.Length; ++i)
            {
               // Each element is converted on its own with the same client, keeping index
               // positions aligned: _section[0] comes from Items[0], and so on through the last
               // index.
               _section[i] = SchemaConvertable.ConvertFromSchemaObject<OvfEnvelopeSection>(schemaObj.Items[i], client);
            }
         }

         // Same presence rule as deployed: an unspecified date leaves the value from an earlier
         // populate in place.
         if (schemaObj.DateCreatedSpecified)
         {
            _dateCreated = schemaObj.DateCreated;
         }

         // Runs only after every field above has been assigned, so the hook sees the fully updated
         // state of both the base class and this class.
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Creates a view known only by its address. None of the four fields is filled until
      /// UpdateViewData or another populate call runs.
      /// </summary>
      public AbstractVApp(string href, CloudClient client)
         : base(href, client)
      {
      }

      /// <summary>
      /// Sets no state of its own. The REST methods below all go through Client and Href, so they
      /// depend on those being set on the base before use.
      /// </summary>
      public AbstractVApp()
      {
      }

      /// <summary>
      /// True if this VApp has been deployed.
      /// </summary>
      public System.Nullable<bool> Deployed
      {
         get { return _deployed; }
         // Setting the property changes only this local view. No request is sent, and the next
         // populate that finds deployedSpecified true overwrites it.
         set { _deployed = value; }
      }

      /// <summary>
      /// Reference to a parent VApp.
      /// </summary>
      public Reference VAppParent
      {
         get { return _vAppParent; }
         // Local assignment only. Because populate always rewrites this field, a value set here
         // does not survive the next UpdateViewData.
         set { _vAppParent = value; }
      }

      /// <summary>
      /// Virtual Application.
      /// </summary>
      public OvfEnvelopeSection[] Section
      {
         get { return _section; }
         // The array is stored as given, not copied, so later changes the caller makes to its
         // elements are visible through this property.
         set { _section = value; }
      }

      /// <summary>
      /// Creation date and time of this VApp.
      /// </summary>
      public System.Nullable<System.DateTime> DateCreated
      {
         get { return _dateCreated; }
         // Local assignment only; a later populate replaces it only when the server marks
         // DateCreated as present.
         set { _dateCreated = value; }
      }

      /// <summary>
      /// Update the object's data with information from the server.
      /// </summary>
      public override void UpdateViewData()
      {
         // Typed as the base schema type, so the response can be deserialized as AbstractVAppType
         // before being handed to PopulateFromSchemaObject.
         AbstractVAppType updatedViewData;

         try
         {
            // The address comes from GetHref(), whereas every other request in this class uses the
            // Href property directly. Only the GET is inside the try.
            updatedViewData = Client.RestClient.GetForObject<AbstractVAppType>(GetHref());
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         // Repopulates this same instance in place, so references held elsewhere see the refreshed
         // values. Errors raised while populating are not passed through ExceptionUtil, because
         // this call is outside the try.
         PopulateFromSchemaObject(updatedViewData, Client);
      }

      /// <summary>
      /// Creates a metadata entry for this object by executing a POST with the given body.
      /// </summary>
      /// <param name='metadata'>Metadata entry to create.</param>
      /// <returns>A task which represents the creation operation.</returns>
      public virtual Task CreateMetadata_Task(Metadata metadata)
      {
         // The conversion runs before the try, so an exception thrown while converting the
         // metadata reaches the caller unconverted.
         MetadataType metadataSchemaObj = metadata.ConvertSingleObjectToSchemaObject<MetadataType>();
         TaskType schemaReturnObj;

         // The template carries an {id} placeholder. ComposeOperationHref receives the client's
         // base address and this object's Href along with it to build the POST target.
         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href, "/vApp/{id}/metadata");

         try
         {
            // The response body is read as a TaskType describing the server-side operation, not as
            // the created metadata.
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, metadataSchemaObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         // The method returns as soon as the POST response arrives. Waiting on the returned Task
         // is how CreateMetadata observes completion.
         return new Task(schemaReturnObj, Client);
      }

      /// <summary>
      /// Creates a metadata entry for this object by executing a POST with the given body.
      /// </summary>
      /// <param name='metadata'>Metadata entry to create.</param>
      public void CreateMetadata(Metadata metadata)
      {
         // Blocking form: it returns only after Wait on the returned Task returns, and the Task
         // itself is discarded.
         CreateMetadata_Task(metadata).Wait();
      }

      /// <summary>
      /// Deletes this object by performing a DELETE at its address.
      /// </summary>
      /// <returns>
      /// A task which represents this deletion operation.
      /// </returns>
      public Task Delete_Task()
      {
         // Spring.Rest's AcceptHeaderRequestCallback sets the request's Accept header from those
         // of the client's message converters that can read TaskType, so the reply comes in a
         // format the extractor can parse.
         AcceptHeaderRequestCallback reqCallback = new AcceptHeaderRequestCallback(typeof(TaskType), Client.RestClient.MessageConverters);
         // Reads the DELETE response body into a TaskType using the same converter list the
         // callback consulted.
         MessageConverterResponseExtractor<TaskType> extractor = new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);

         TaskType schemaTaskObj;

         try
         {
            // Execute is used instead of a plain delete call so that the response body can be
            // extracted as a TaskType through the callback and extractor above.
            schemaTaskObj = Client.RestClient.Execute(Href, HttpMethod.DELETE, reqCallback, extractor);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Deletes this object by performing a DELETE at its address.
      /// </summary>
      public void Delete()
      {
         // Blocks on the delete task. After it returns, this view object still exists locally but
         // refers to a deleted resource.
         Delete_Task().Wait();
      }

      /// <summary>
      /// Retrieves the current usage information for this object.
      /// </summary>
      /// <returns>Current usage information for this object.</returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.CurrentUsage GetMetricsCurrent()
      {
         // BuildUrl combines Href with the suffix. The getters below use this helper, while the
         // POST actions use ComposeOperationHref with the base address.
         string addr = CommonUtils.BuildUrl(Href, "/metrics/current");

         try
         {
            // GetView returns a general view object, and the cast assumes it is a CurrentUsage. If
            // it is another type, the InvalidCastException is raised inside the try and so also
            // goes through ExceptionUtil.ConvertException.
            return (EvteTo.VimAutomation.Cloud.Views.CurrentUsage)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Retrieves the historic usage records for this object.
      /// </summary>
      /// <returns>The historic usage records for this object.</returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.HistoricUsage GetMetricsHistoric()
      {
         // Same read shape as the current metrics getter. No date range or paging argument is
         // sent, so the result is whatever this address alone returns.
         string addr = CommonUtils.BuildUrl(Href, "/metrics/historic");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.HistoricUsage)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Retrieves the compliance status of this object.
      /// </summary>
      /// <returns>The compliance status entry for this object.</returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.ComplianceResult GetComplianceResult()
      {
         string addr = CommonUtils.BuildUrl(Href, "/complianceResult");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.ComplianceResult)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Retrieves the control access settings of this object.
      /// </summary>
      /// <returns>
      /// Returned object of type ControlAccessParams.
      /// </returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.ControlAccessParams GetControlAccess()
      {
         // Read side of access control. The ControlAccess overloads post changes to the
         // action/controlAccess operation and return the settings that result.
         string addr = CommonUtils.BuildUrl(Href, "/controlAccess");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.ControlAccessParams)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// The section getters from here on share one shape: Href plus a fixed suffix, GetView, a
      /// cast to the matching view type, and exception conversion. Only the suffix and the cast
      /// type differ.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.GuestCustomizationSection GetGuestCustomizationSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/guestCustomizationSection");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.GuestCustomizationSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      public virtual EvteTo.VimAutomation.Cloud.Views.LeaseSettingsSection GetLeaseSettingsSection()
      {
         // The result is returned without being stored in any field of this view, so the four
         // populated fields do not include lease settings.
         string addr = CommonUtils.BuildUrl(Href, "/leaseSettingsSection");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.LeaseSettingsSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Read counterpart of CreateMetadata_Task. This one builds its address with BuildUrl on
      /// Href, while creation composes an operation href from the base address and a template.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.Metadata GetMetadata()
      {
         string addr = CommonUtils.BuildUrl(Href, "/metadata");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.Metadata)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Reads the network configuration section. GetNetworkConnectionSection below differs only in
      /// its suffix, so mixing the two up returns the other section or fails the cast.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.NetworkConfigSection GetNetworkConfigSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/networkConfigSection");

         try
         {
            return (NetworkConfigSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      public virtual EvteTo.VimAutomation.Cloud.Views.NetworkConnectionSection GetNetworkConnectionSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/networkConnectionSection");

         try
         {
            return (NetworkConnectionSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// The method name drops the Ovf prefix, but the result is an OvfNetworkSection read from the
      /// networkSection suffix.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.OvfNetworkSection GetNetworkSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/networkSection");

         try
         {
            return (OvfNetworkSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Reads the OVF operating system section. As with the other getters, a view of another type
      /// at this address ends in a cast failure that is converted through ExceptionUtil.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.OvfOperatingSystemSection GetOperatingSystemSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/operatingSystemSection");

         try
         {
            return (OvfOperatingSystemSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Retrieves the owner of this object.
      /// </summary>
      /// <returns>
      /// Returned object of type Owner.
      /// </returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.Owner GetOwner()
      {
         string addr = CommonUtils.BuildUrl(Href, "/owner");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.Owner)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      public virtual EvteTo.VimAutomation.Cloud.Views.ProductSectionList GetProductSections()
      {
         // The plural suffix yields a single ProductSectionList object, not an array of sections.
         string addr = CommonUtils.BuildUrl(Href, "/productSections");

         try
         {
            return (ProductSectionList)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Retrieves a summary of a pending question on this virtual machine.
      /// </summary>
      /// <returns>
      /// Returned object of type VmPendingQuestion.
      /// </returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.VmPendingQuestion GetQuestion()
      {
         string addr = CommonUtils.BuildUrl(Href, "/question");

         try
         {
            return (VmPendingQuestion)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Runtime information section, read with the same getter shape; the result is not merged
      /// into this view's fields.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.RuntimeInfoSection GetRuntimeInfoSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/runtimeInfoSection");

         try
         {
            return (RuntimeInfoSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Reads the snapshot section. Snapshots are changed through CreateSnapshot_Task,
      /// RemoveAllSnapshots_Task and RevertToCurrentSnapshot_Task.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.SnapshotSection GetSnapshotSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/snapshotSection");

         try
         {
            return (SnapshotSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Reads the OVF startup section with the same getter shape as the other section readers.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.OvfStartupSection GetStartupSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/startupSection");

         try
         {
            return (OvfStartupSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Reads the OVF virtual hardware section. UpgradeHardwareVersion_Task, near the end, is the
      /// matching action.
      /// </summary>
      public virtual EvteTo.VimAutomation.Cloud.Views.OvfVirtualHardwareSection GetVirtualHardwareSection()
      {
         string addr = CommonUtils.BuildUrl(Href, "/virtualHardwareSection");

         try
         {
            return (OvfVirtualHardwareSection)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      public virtual EvteTo.VimAutomation.Cloud.Views.VmCapabilities GetVmCapabilities()
      {
         // Reads capabilities through GetView. ReconfigureVm_Task accepts a VmCapabilities
         // argument, which it converts and sends in its body.
         string addr = CommonUtils.BuildUrl(Href, "/vmCapabilities");

         try
         {
            return (EvteTo.VimAutomation.Cloud.Views.VmCapabilities)Client.GetView(addr);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Acquire an MKS ticket by performing a POST to the screen action of this object.
      /// </summary>
      /// <returns>MKS ticket meant to be used for accessing the virtual machine console.</returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.MksTicket AcquireMksTicket()
      {
         // The action needs no input, so a null body is posted.
         object postBody = null;

         MksTicketType schemaRetObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/screen/action/acquireMksTicket");

         try
         {
            // The response is read as MksTicketType rather than TaskType, so the ticket comes back
            // in the POST response itself and no waiting is involved.
            schemaRetObj = Client.RestClient.PostForObject<MksTicketType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         // The schema ticket and the client are wrapped in an MksTicket view and returned straight
         // to the caller.
         return new EvteTo.VimAutomation.Cloud.Views.MksTicket(schemaRetObj, Client);
      }

      /// <summary>
      /// Acquire a screen ticket by performing a POST to the screen action of this object.
      /// </summary>
      /// <returns>
      /// Ticket associated with this virtual machine that allows users to view and control the vm.
      /// </returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.ScreenTicket AcquireTicket()
      {
         object postBody = null;

         ScreenTicketType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/screen/action/acquireTicket");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<ScreenTicketType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new EvteTo.VimAutomation.Cloud.Views.ScreenTicket(schemaReturnObj, Client);
      }

      /// <summary>
      /// Builds the attach body from separate arguments. Example: Attach_Task(0, null, disk) sets
      /// BusNumberSpecified true with BusNumber 0, and UnitNumberSpecified false with UnitNumber
      /// left at its default.
      /// </summary>
      public virtual Task Attach_Task(Nullable<int> busNumber, Nullable<int> unitNumber, Reference disk)
      {
         DiskAttachOrDetachParamsType diskAttachOrDetachPms = new DiskAttachOrDetachParamsType();

         // The flag is set from HasValue on every call, so it always matches whether the caller
         // passed a bus number.
         diskAttachOrDetachPms.BusNumberSpecified = busNumber.HasValue;
         if (busNumber.HasValue)
         {
            diskAttachOrDetachPms.BusNumber = busNumber.Value;
         }

         diskAttachOrDetachPms.UnitNumberSpecified = unitNumber.HasValue;
         if (unitNumber.HasValue)
         {
            diskAttachOrDetachPms.UnitNumber = unitNumber.Value;
         }

         // The disk reference is converted into the schema ReferenceType that the body expects.
         diskAttachOrDetachPms.Disk = disk.ConvertSingleObjectToSchemaObject<ReferenceType>();

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/disk/action/attach");

         try
         {
            // Posts the body to the disk/action/attach operation. Detach_Task builds the same body
            // type and differs only in the action segment.
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, diskAttachOrDetachPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Blocking form of the nullable-argument attach. The params-object overload below has no
      /// such counterpart.
      /// </summary>
      public void Attach(Nullable<int> busNumber, Nullable<int> unitNumber, Reference disk)
      {
         Attach_Task(busNumber, unitNumber, disk).Wait();
      }

      /// <summary>
      /// For callers who already built a DiskAttachOrDetachParams. Its bus and unit settings are
      /// taken as converted, with no nullable handling here.
      /// </summary>
      public virtual Task Attach_Task(DiskAttachOrDetachParams diskAttachOrDetachParams)
      {
         DiskAttachOrDetachParamsType diskAttachOrDetachPms = diskAttachOrDetachParams.ConvertSingleObjectToSchemaObject<DiskAttachOrDetachParamsType>();
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/disk/action/attach");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, diskAttachOrDetachPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Starts a compliance check with an empty body and returns the server task.
      /// GetComplianceResult reads the outcome later.
      /// </summary>
      public virtual Task CheckCompliance_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/checkCompliance");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void CheckCompliance()
      {
         CheckCompliance_Task().Wait();
      }

      /// <summary>
      /// Posts the consolidate action with no body and returns the resulting task.
      /// </summary>
      public virtual Task Consolidate_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/consolidate");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Consolidate()
      {
         Consolidate_Task().Wait();
      }

      /// <summary>
      /// Control access for the object by performing a POST to its controlAccess action.
      /// </summary>
      /// <param name="isSharedToEveryone">IsSharedToEveryone flag of the body for the POST.</param>
      /// <param name="everyoneAccessLevel">EveryoneAccessLevel of the body for the POST.</param>
      /// <param name="accessSettings">AccessSettings of the body for the POST.</param>
      /// <returns>
      /// The resulting control access settings of the object.
      /// </returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.ControlAccessParams ControlAccess(
                                                                            bool isSharedToEveryone,
                                                                            string everyoneAccessLevel,
                                                                            EvteTo.VimAutomation.Cloud.Views.AccessSettings accessSettings)
      {
         ControlAccessParamsType postData = new ControlAccessParamsType();

         // isSharedToEveryone is a plain bool, so it is always written, unlike the nullable flags
         // elsewhere. The access level string is passed on without validation.
         postData.IsSharedToEveryone = isSharedToEveryone;
         postData.EveryoneAccessLevel = everyoneAccessLevel;
         // The access settings view is converted to its schema form, so the whole list of entries
         // travels in one body.
         postData.AccessSettings = accessSettings.ConvertSingleObjectToSchemaObject<AccessSettingsType>();

         ControlAccessParamsType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/controlAccess");

         try
         {
            // The response is read as ControlAccessParamsType, the settings now in force, and no
            // task is involved.
            schemaReturnObj = Client.RestClient.PostForObject<ControlAccessParamsType>(addr, postData);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new EvteTo.VimAutomation.Cloud.Views.ControlAccessParams(schemaReturnObj, Client);
      }

      /// <summary>
      /// Control access for this object by performing a POST to its controlAccess action.
      /// </summary>
      /// <param name="controlAccessParams">The control access params which will be send with the POST request.</param>
      /// <returns>The control access for this object</returns>
      public virtual EvteTo.VimAutomation.Cloud.Views.ControlAccessParams ControlAccess(
                                                                            EvteTo.VimAutomation.Cloud.Views.ControlAccessParams controlAccessParams)
      {
         ControlAccessParamsType schemaPostObj = controlAccessParams.ConvertSingleObjectToSchemaObject<ControlAccessParamsType>();
         ControlAccessParamsType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/controlAccess");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<ControlAccessParamsType>(addr, schemaPostObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new EvteTo.VimAutomation.Cloud.Views.ControlAccessParams(schemaReturnObj, Client);
      }

      /// <summary>
      /// Worked example: CreateSnapshot_Task(true, null, "s1", null) sets memorySpecified and
      /// memory to true, leaves quiesceSpecified false, sets name to "s1" and leaves Description
      /// null.
      /// </summary>
      public virtual Task CreateSnapshot_Task(Nullable<bool> memory, Nullable<bool> quiesce, string name, string description)
      {
         CreateSnapshotParamsType schemaPostObj = new CreateSnapshotParamsType();

         schemaPostObj.memorySpecified = memory.HasValue;
         if (memory.HasValue)
         {
            schemaPostObj.memory = memory.Value;
         }

         schemaPostObj.quiesceSpecified = quiesce.HasValue;
         if (quiesce.HasValue)
         {
            schemaPostObj.quiesce = quiesce.Value;
         }

         // name and Description are copied as given, including null. Nothing here checks for an
         // empty name.
         schemaPostObj.name = name;
         schemaPostObj.Description = description;

         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/createSnapshot");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, schemaPostObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);

      }

      /// <summary>
      /// Blocking form of the four-argument snapshot call; it returns only after Wait on the task
      /// returns.
      /// </summary>
      public void CreateSnapshot(Nullable<bool> memory, Nullable<bool> quiesce, string name, string description)
      {
         CreateSnapshot_Task(memory, quiesce, name, description).Wait();
      }

      /// <summary>
      /// Converts a prepared CreateSnapshotParams and posts it to the same createSnapshot action as
      /// the overload above.
      /// </summary>
      public virtual Task CreateSnapshot_Task(CreateSnapshotParams createSnapshotParams)
      {
         CreateSnapshotParamsType schemaPostObj = createSnapshotParams.ConvertSingleObjectToSchemaObject<CreateSnapshotParamsType>();
         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/createSnapshot");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, schemaPostObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);
      }

      /// <summary>
      /// Posts with PostForMessage because no typed result is read. The response is discarded, so
      /// the caller learns of success only in that no exception was thrown. No Task is returned.
      /// </summary>
      public virtual void CustomizeAtNextPowerOn()
      {
         object postBody = null;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/customizeAtNextPowerOn");
         try
         {
            Client.RestClient.PostForMessage(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Worked example: Deploy_Task(true, null, 3600) sets powerOnSpecified and powerOn to true,
      /// leaves forceCustomizationSpecified false, and sets deploymentLeaseSecondsSpecified true
      /// with deploymentLeaseSeconds 3600.
      /// </summary>
      public virtual Task Deploy_Task(Nullable<bool> powerOn, Nullable<bool> forceCustomization, Nullable<int> deploymentLeaseSeconds)
      {
         DeployVAppParamsType unDeployVAppOps = new DeployVAppParamsType();

         unDeployVAppOps.powerOnSpecified = powerOn.HasValue;
         if (powerOn.HasValue)
         {
            unDeployVAppOps.powerOn = powerOn.Value;
         }

         unDeployVAppOps.forceCustomizationSpecified = forceCustomization.HasValue;
         if (forceCustomization.HasValue)
         {
            unDeployVAppOps.forceCustomization = forceCustomization.Value;
         }

         // A supplied lease is copied as is, including zero or a negative value; any range check
         // is left to the server.
         unDeployVAppOps.deploymentLeaseSecondsSpecified = deploymentLeaseSeconds.HasValue;
         if (deploymentLeaseSeconds.HasValue)
         {
            unDeployVAppOps.deploymentLeaseSeconds = deploymentLeaseSeconds.Value;
         }

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/deploy");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, unDeployVAppOps);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Blocking form of deploy. The params-object overload just below has no void counterpart.
      /// </summary>
      public void Deploy(Nullable<bool> powerOn, Nullable<bool> forceCustomization, Nullable<int> deploymentLeaseSeconds)
      {
         Deploy_Task(powerOn, forceCustomization, deploymentLeaseSeconds).Wait();
      }

      /// <summary>
      /// Converts a prepared DeployVAppParams and posts it to the same deploy action.
      /// </summary>
      public virtual Task Deploy_Task(DeployVAppParams deployVAppParams)
      {
         DeployVAppParamsType unDeployVAppOps = deployVAppParams.ConvertSingleObjectToSchemaObject<DeployVAppParamsType>();

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/deploy");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, unDeployVAppOps);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Mirror of the nullable-argument Attach_Task, posting to disk/action/detach. The same
      /// Specified handling applies to bus and unit numbers.
      /// </summary>
      public virtual Task Detach_Task(Nullable<int> busNumber, Nullable<int> unitNumber, Reference disk)
      {
         DiskAttachOrDetachParamsType diskAttachOrDetachPms = new DiskAttachOrDetachParamsType();

         diskAttachOrDetachPms.BusNumberSpecified = busNumber.HasValue;
         if (busNumber.HasValue)
         {
            diskAttachOrDetachPms.BusNumber = busNumber.Value;
         }

         diskAttachOrDetachPms.UnitNumberSpecified = unitNumber.HasValue;
         if (unitNumber.HasValue)
         {
            diskAttachOrDetachPms.UnitNumber = unitNumber.Value;
         }

         diskAttachOrDetachPms.Disk = disk.ConvertSingleObjectToSchemaObject<ReferenceType>();

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/disk/action/detach");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, diskAttachOrDetachPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Detach(Nullable<int> busNumber, Nullable<int> unitNumber, Reference disk)
      {
         Detach_Task(busNumber, unitNumber, disk).Wait();
      }

      /// <summary>
      /// Params-object detach, converted as a whole and posted to the detach action.
      /// </summary>
      public virtual Task Detach_Task(DiskAttachOrDetachParams diskAttachOrDetachParams)
      {
         DiskAttachOrDetachParamsType diskAttachOrDetachPms = diskAttachOrDetachParams.ConvertSingleObjectToSchemaObject<DiskAttachOrDetachParamsType>();
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/disk/action/detach");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, diskAttachOrDetachPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Returns nothing, unlike EnableDownload_Task, which returns a Task. The response is
      /// discarded through PostForMessage.
      /// </summary>
      public virtual void DisableDownload()
      {
         object postBody = null;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/disableDownload");

         try
         {
            Client.RestClient.PostForMessage(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Posts the nested hypervisor disable action with an empty body. EnableNestedHypervisor_Task
      /// is its opposite.
      /// </summary>
      public virtual Task DisableNestedHypervisor_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/disableNestedHypervisor");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void DisableNestedHypervisor()
      {
         DisableNestedHypervisor_Task().Wait();
      }

      /// <summary>
      /// Posts the discardSuspendedState action with no body and returns the task.
      /// </summary>
      public virtual Task DiscardSuspendedState_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/discardSuspendedState");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void DiscardSuspendedState()
      {
         DiscardSuspendedState_Task().Wait();
      }

      /// <summary>
      /// Wraps the single media Reference in a MediaInsertOrEjectParamsType. InsertMedia_Task
      /// builds the same body and differs only in the action segment.
      /// </summary>
      public virtual Task EjectMedia_Task(Reference media)
      {
         MediaInsertOrEjectParamsType mediaInsertOrEjectPms = new MediaInsertOrEjectParamsType();
         mediaInsertOrEjectPms.Media = media.ConvertSingleObjectToSchemaObject<ReferenceType>();

         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/media/action/ejectMedia");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, mediaInsertOrEjectPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);
      }

      public void EjectMedia(Reference media)
      {
         EjectMedia_Task(media).Wait();
      }

      /// <summary>
      /// Params-object form of eject, posted to the same media/action/ejectMedia operation.
      /// </summary>
      public virtual Task EjectMedia_Task(MediaInsertOrEjectParams mediaInsertOrEjectParams)
      {
         MediaInsertOrEjectParamsType mediaInsertOrEjectPms = mediaInsertOrEjectParams.ConvertSingleObjectToSchemaObject<MediaInsertOrEjectParamsType>();
         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/media/action/ejectMedia");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, mediaInsertOrEjectPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);
      }

      /// <summary>
      /// Returns the server task, unlike DisableDownload, which posts through PostForMessage and
      /// returns nothing.
      /// </summary>
      public virtual Task EnableDownload_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/enableDownload");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void EnableDownload()
      {
         EnableDownload_Task().Wait();
      }

      /// <summary>
      /// Posts the enableNestedHypervisor action with a null body and wraps the resulting task.
      /// </summary>
      public virtual Task EnableNestedHypervisor_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/enableNestedHypervisor");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void EnableNestedHypervisor()
      {
         EnableNestedHypervisor_Task().Wait();
      }

      /// <summary>
      /// Maintenance mode enter and exit both post with PostForMessage and return nothing, so
      /// neither yields a Task to wait on.
      /// </summary>
      public virtual void EnterMaintenanceMode()
      {
         object postBody = null;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/enterMaintenanceMode");

         try
         {
            Client.RestClient.PostForMessage(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Counterpart of EnterMaintenanceMode, with the same fire-and-discard response handling.
      /// </summary>
      public virtual void ExitMaintenanceMode()
      {
         object postBody = null;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/exitMaintenanceMode");

         try
         {
            Client.RestClient.PostForMessage(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }

      /// <summary>
      /// Builds the same media body as EjectMedia_Task and posts it to media/action/insertMedia.
      /// </summary>
      public virtual Task InsertMedia_Task(Reference media)
      {
         MediaInsertOrEjectParamsType mediaInsertOrEjectPms = new MediaInsertOrEjectParamsType();
         mediaInsertOrEjectPms.Media = media.ConvertSingleObjectToSchemaObject<ReferenceType>();

         TaskType schemaObjRes;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/media/action/insertMedia");

         try
         {
            schemaObjRes = Client.RestClient.PostForObject<TaskType>(addr, mediaInsertOrEjectPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaObjRes, Client);
      }

      public void InsertMedia(Reference media)
      {
         InsertMedia_Task(media).Wait();
      }

      /// <summary>
      /// Params-object form of insert, posted to the same insertMedia action.
      /// </summary>
      public virtual Task InsertMedia_Task(MediaInsertOrEjectParams mediaInsertOrEjectParams)
      {
         MediaInsertOrEjectParamsType mediaInsertOrEjectPms = mediaInsertOrEjectParams.ConvertSingleObjectToSchemaObject<MediaInsertOrEjectParamsType>();
         TaskType schemaObjRes;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/media/action/insertMedia");

         try
         {
            schemaObjRes = Client.RestClient.PostForObject<TaskType>(addr, mediaInsertOrEjectPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaObjRes, Client);
      }

      /// <summary>
      /// Posts the tools-install action with no body and returns the server task.
      /// </summary>
      public virtual Task InstallEvteToTools_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/installEvteToTools");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void InstallEvteToTools()
      {
         InstallEvteToTools_Task().Wait();
      }

      /// <summary>
      /// The power actions use the /vApp/{id}/power/action/ prefix, while most other actions in
      /// this class post to /vApp/{id}/action/.
      /// </summary>
      public virtual Task PowerOff_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/power/action/powerOff");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void PowerOff()
      {
         PowerOff_Task().Wait();
      }

      /// <summary>
      /// Posts power/action/powerOn with no body. Deploy_Task can also power on, through its
      /// powerOn flag.
      /// </summary>
      public virtual Task PowerOn_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/power/action/powerOn");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void PowerOn()
      {
         PowerOn_Task().Wait();
      }

      /// <summary>
      /// Posts power/action/reboot with an empty body and wraps the task.
      /// </summary>
      public virtual Task Reboot_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/power/action/reboot");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Reboot()
      {
         Reboot_Task().Wait();
      }

      /// <summary>
      /// Creates a new recomposition for the VApp by executing a POST with the given body to its recomposeVApp action.
      /// </summary>
      /// <param name="deleteItem">DeleteItem of the body for the POST</param>
      /// <param name="createItem">CreateItem of the body for the POST</param>
      /// <param name="reconfigureItem">ReconfigureItem of the body for the POST</param>
      /// <param name="allEULAsAccepted">AllEULAsAccepted of the body for the POST</param>
      /// <param name="linkedClone">LinkedClone of the body for the POST</param>
      /// <param name="sourcedItem">SourcedItem of the body for the POST</param>
      /// <param name="instantiationParams">InstantiationParams of the body for the POST</param>
      /// <param name="powerOn">PowerOn of the body for the POST</param>
      /// <param name="deploy">Deploy of the body for the POST</param>
      /// <param name="vAppParent">VAppParent of the body for the POST</param>
      /// <param name="name">Name of the body for the POST</param>
      /// <param name="description">Description of the body for the POST</param>
      /// <returns>A new instance of Task</returns>
      public virtual Task RecomposeVApp_Task(
                                             Reference[] deleteItem, 
                                             Vm[] createItem, 
                                             Vm[] reconfigureItem, 
                                             Nullable<bool> allEULAsAccepted, 
                                             Nullable<bool> linkedClone, 
                                             SourcedCompositionItemParam[] sourcedItem, 
                                             InstantiationParams instantiationParams, 
                                             Nullable<bool> powerOn, 
                                             Nullable<bool> deploy, 
                                             Reference vAppParent, 
                                             string name, 
                                             string description)
      {
         RecomposeVAppParamsType recomposeVAppParams = new RecomposeVAppParamsType();

         // All three item arrays are converted element by element, each keeping the order the
         // caller gave.
         recomposeVAppParams.DeleteItem = deleteItem.ConvertArrayToSchemaObject<Reference, ReferenceType>();
         recomposeVAppParams.CreateItem = createItem.ConvertArrayToSchemaObject<Vm, VmType>();
         recomposeVAppParams.ReconfigureItem = reconfigureItem.ConvertArrayToSchemaObject<Vm, VmType>();

         // Worked example: allEULAsAccepted true with linkedClone null sets
         // AllEULAsAcceptedSpecified true with AllEULAsAccepted true, and leaves
         // linkedCloneSpecified false.
         recomposeVAppParams.AllEULAsAcceptedSpecified = allEULAsAccepted.HasValue;
         if (allEULAsAccepted.HasValue)
         {
             recomposeVAppParams.AllEULAsAccepted = allEULAsAccepted.Value;
         }

         recomposeVAppParams.linkedCloneSpecified = linkedClone.HasValue;
         if (linkedClone.HasValue)
         {
             recomposeVAppParams.linkedClone = linkedClone.Value;
         }

         recomposeVAppParams.SourcedItem = sourcedItem.ConvertArrayToSchemaObject<SourcedCompositionItemParam, SourcedCompositionItemParamType>();
         recomposeVAppParams.InstantiationParams = instantiationParams.ConvertSingleObjectToSchemaObject<InstantiationParamsType>();

         recomposeVAppParams.powerOnSpecified = powerOn.HasValue;
         if (powerOn.HasValue)
         {
             recomposeVAppParams.powerOn = powerOn.Value;
         }

         recomposeVAppParams.deploySpecified = deploy.HasValue;
         if (deploy.HasValue)
         {
             recomposeVAppParams.deploy = deploy.Value;
         }

         // The parent reference, name and description go into the body as given, alongside the
         // items above.
         recomposeVAppParams.VAppParent = vAppParent.ConvertSingleObjectToSchemaObject<ReferenceType>();
         recomposeVAppParams.name = name;
         recomposeVAppParams.Description = description;

         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
           Client.RestClient.BaseAddress.AbsoluteUri,
           Href,
           "/vApp/{id}/action/recomposeVApp");

         try
         {
             schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, recomposeVAppParams);
         }
         catch (Exception e)
         {
             throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);
      }

      /// <summary>
      /// Blocking form of the twelve-argument recompose; it returns only after Wait on the task
      /// returns.
      /// </summary>
      public void RecomposeVApp(
                                        Reference[] deleteItem, 
                                        Vm[] createItem, 
                                        Vm[] reconfigureItem, 
                                        Nullable<bool> allEULAsAccepted, 
                                        Nullable<bool> linkedClone, 
                                        SourcedCompositionItemParam[] sourcedItem, 
                                        InstantiationParams instantiationParams, 
                                        Nullable<bool> powerOn, 
                                        Nullable<bool> deploy, 
                                        Reference vAppParent, 
                                        string name, 
                                        string description)
      {
          RecomposeVApp_Task(
                    deleteItem, 
                    createItem, 
                    reconfigureItem, 
                    allEULAsAccepted, 
                    linkedClone, 
                    sourcedItem, 
                    instantiationParams, 
                    powerOn, 
                    deploy, 
                    vAppParent, 
                    name, 
                    description)
            .Wait();
      }

      /// <summary>
      /// Converts a prepared RecomposeVAppParams as a whole and posts it to the same recomposeVApp
      /// action.
      /// </summary>
      public virtual Task RecomposeVApp_Task(RecomposeVAppParams recomposeVAppParams)
      {
         RecomposeVAppParamsType schemaVAppOps = recomposeVAppParams.ConvertSingleObjectToSchemaObject<RecomposeVAppParamsType>();
         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/recomposeVApp");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, schemaVAppOps);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);
      }

      /// <summary>
      /// Creates a new reconfiguration for VM by executing a POST with the given body to its reconfigureVm action.
      /// </summary>
      /// <param name="environment">environment</param>
      /// <param name="nestedHypervisorEnabled">nestedHypervisorEnabled</param>
      /// <param name="vmCapabilities">vmCapabilities</param>
      /// <param name="needsCustomization">needsCustomization</param>
      /// <param name="vAppScopedLocalId">vAppScopedLocalId</param>
      /// <param name="storageProfile">storageProfile</param>
      /// <param name="section">section</param>
      /// <param name="dateCreated">dateCreated</param>
      /// <param name="vAppParent">vAppParent</param>
      /// <param name="deployed">deployed</param>
      /// <param name="status">status</param>
      /// <param name="files">files</param>
      /// <param name="name">name of the vm</param>
      /// <param name="description">description</param>
      /// <param name="tasks">tasks</param>
      /// <param name="operationKey">operationKey</param>
      /// <param name="id">id</param>
      /// <param name="link">link</param>
      /// <param name="type">type</param>
      /// <param name="href">href</param>
      /// <returns>A new instance of Task</returns>
      public virtual Task ReconfigureVm_Task(
                                             OvfEnvironment environment, 
                                             Nullable<bool> nestedHypervisorEnabled, 
                                             VmCapabilities vmCapabilities, 
                                             Nullable<bool> needsCustomization, 
                                             string vAppScopedLocalId, 
                                             Reference storageProfile, 
                                             OvfEnvelopeSection[] section, 
                                             Nullable<DateTime> dateCreated, 
                                             Reference vAppParent, 
                                             Nullable<bool> deployed, 
                                             Nullable<int> status, 
                                             FilesList files, string name, 
                                             string description, 
                                             TasksInProgress tasks, 
                                             string operationKey, 
                                             string id, 
                                             Link[] link, 
                                             string type, 
                                             string href)
      {
         VmType createVmPms = new VmType();

         // The OVF environment is converted to Environment_Type and placed in the body alongside
         // the capabilities and storage profile below.
         createVmPms.Environment = environment.ConvertSingleObjectToSchemaObject<Environment_Type>();

         createVmPms.nestedHypervisorEnabledSpecified = nestedHypervisorEnabled.HasValue;
         if (nestedHypervisorEnabled.HasValue)
         {
             createVmPms.nestedHypervisorEnabled = nestedHypervisorEnabled.Value;
         }

         createVmPms.VmCapabilities = vmCapabilities.ConvertSingleObjectToSchemaObject<VmCapabilitiesType>();

         createVmPms.needsCustomizationSpecified = needsCustomization.HasValue;
         if (needsCustomization.HasValue)
         {
             createVmPms.needsCustomization = needsCustomization.Value;
         }

         createVmPms.VAppScopedLocalId = vAppScopedLocalId;
         createVmPms.StorageProfile = storageProfile.ConvertSingleObjectToSchemaObject<ReferenceType>();
         // The sections are converted into the body's Items as Section_Type elements, in the order
         // the caller gave.
         createVmPms.Items = section.ConvertArrayToSchemaObject<OvfEnvelopeSection, Section_Type>();

         createVmPms.DateCreatedSpecified = dateCreated.HasValue;
         if (dateCreated.HasValue)
         {
             createVmPms.DateCreated = dateCreated.Value;
         }

         createVmPms.VAppParent = vAppParent.ConvertSingleObjectToSchemaObject<ReferenceType>();

         createVmPms.deployedSpecified = deployed.HasValue;
         if (deployed.HasValue)
         {
             createVmPms.deployed = deployed.Value;
         }

         // Worked example: status 4 sets statusSpecified true and status 4, while a null status
         // leaves statusSpecified false.
         createVmPms.statusSpecified = status.HasValue;
         if (status.HasValue)
         {
             createVmPms.status = status.Value;
         }

         createVmPms.Files = files.ConvertSingleObjectToSchemaObject<FilesListType>();
         createVmPms.name = name;
         createVmPms.Description = description;
         createVmPms.Tasks = tasks.ConvertSingleObjectToSchemaObject<TasksInProgressType>();
         createVmPms.operationKey = operationKey;
         createVmPms.id = id;
         createVmPms.Link = link.ConvertArrayToSchemaObject<Link, LinkType>();
         createVmPms.type = type;
         // href only goes into the body. The POST target below is built from this object's Href,
         // not from this argument.
         createVmPms.href = href;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/reconfigureVm");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, createVmPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Blocking form of the twenty-argument reconfigure; it returns only after Wait on the task
      /// returns.
      /// </summary>
      public void ReconfigureVm(
                                        OvfEnvironment environment, 
                                        Nullable<bool> nestedHypervisorEnabled, 
                                        VmCapabilities vmCapabilities, 
                                        Nullable<bool> needsCustomization, 
                                        string vAppScopedLocalId, 
                                        Reference storageProfile, 
                                        OvfEnvelopeSection[] section, 
                                        Nullable<DateTime> dateCreated, 
                                        Reference vAppParent, 
                                        Nullable<bool> deployed, 
                                        Nullable<int> status, 
                                        FilesList files, 
                                        string name, 
                                        string description, 
                                        TasksInProgress tasks, 
                                        string operationKey, 
                                        string id, 
                                        Link[] link, 
                                        string type, 
                                        string href)
      {
          ReconfigureVm_Task(
                    environment, 
                    nestedHypervisorEnabled, 
                    vmCapabilities, 
                    needsCustomization, 
                    vAppScopedLocalId, 
                    storageProfile, 
                    section, 
                    dateCreated, 
                    vAppParent, 
                    deployed, 
                    status, 
                    files, 
                    name, 
                    description, 
                    tasks, 
                    operationKey, 
                    id, 
                    link, 
                    type, 
                    href)
            .Wait();
      }

      /// <summary>
      /// Creates a new reconfiguration for VM by executing a POST with the given body to its reconfigureVm action.
      /// </summary>
      /// <param name="vm">Vm</param>
      /// <returns>
      /// A new instance of Task
      /// </returns>
      public virtual Task ReconfigureVm_Task(Vm vm)
      {
         // Uses the Vm's own conversion, so the body carries whatever fields that Vm object holds.
         VmType createVmPms = vm.ConvertSingleObjectToSchemaObject<VmType>();
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
           Client.RestClient.BaseAddress.AbsoluteUri,
           Href,
           "/vApp/{id}/action/reconfigureVm");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, createVmPms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Posts the reloadFromVc action with no body and wraps the returned task.
      /// </summary>
      public virtual Task ReloadFromVc_Task()
      {
         object postBody = null;
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/reloadFromVc");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void ReloadFromVc()
      {
         ReloadFromVc_Task().Wait();
      }

      public virtual Task Relocate_Task(Reference datastore)
      {
         // The deprecation warning is sent before the body is built, so it is issued on every
         // call, even one whose request later fails.
         Util.DeprecationWarningWriter.SendWarningClientSide(
                                            "This operation is obsolete. " +
                                            "It will be removed in a future release. " +
                                            "For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. " +
                                            "The following additional information is available: " +
                                            "Since version 5.1 modifyVm should be used to relocate vm to a different storage profile. " +
                                            "Storage profile can be specified by using VmType and making modifyVm request.",
                                            true);

         // The body carries only the target datastore reference, converted to ReferenceType.
         RelocateParamsType relocatePms = new RelocateParamsType();
         relocatePms.Datastore = datastore.ConvertSingleObjectToSchemaObject<ReferenceType>();

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/relocate");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, relocatePms);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Relocate(Reference datastore)
      {
         Relocate_Task(datastore).Wait();
      }

      /// <summary>
      /// The params-object relocate sends the same warning first, then converts and posts the whole
      /// RelocateParams.
      /// </summary>
      public virtual Task Relocate_Task(RelocateParams relocateParams)
      {
         Util.DeprecationWarningWriter.SendWarningClientSide(
                                            "This operation is obsolete. " +
                                            "It will be removed in a future release. " +
                                            "For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. " +
                                            "The following additional information is available: " +
                                            "Since version 5.1 modifyVm should be used to relocate vm to a different storage profile. " +
                                            "Storage profile can be specified by using VmType and making modifyVm request.",
                                            true);

         RelocateParamsType schemaPostObj = relocateParams.ConvertSingleObjectToSchemaObject<RelocateParamsType>();
         TaskType schemaReturnObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/relocate");

         try
         {
            schemaReturnObj = Client.RestClient.PostForObject<TaskType>(addr, schemaPostObj);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaReturnObj, Client);
      }

      /// <summary>
      /// Posts the removeAllSnapshots action with no body. RevertToCurrentSnapshot_Task uses the
      /// same empty-body pattern.
      /// </summary>
      public virtual Task RemoveAllSnapshots_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/removeAllSnapshots");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void RemoveAllSnapshots()
      {
         RemoveAllSnapshots_Task().Wait();
      }

      /// <summary>
      /// Posts power/action/reset with no body and returns the task.
      /// </summary>
      public virtual Task Reset_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/power/action/reset");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Reset()
      {
         Reset_Task().Wait();
      }

      /// <summary>
      /// Posts the revertToCurrentSnapshot action with no body and returns the task.
      /// </summary>
      public virtual Task RevertToCurrentSnapshot_Task()
      {
         object postBody = null;

         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/revertToCurrentSnapshot");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void RevertToCurrentSnapshot()
      {
         RevertToCurrentSnapshot_Task().Wait();
      }

      /// <summary>
      /// Posts power/action/shutdown with an empty body. Its neighbours differ only in the final
      /// action segment.
      /// </summary>
      public virtual Task Shutdown_Task()
      {
         object postBody = null;
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/power/action/shutdown");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Shutdown()
      {
         Shutdown_Task().Wait();
      }

      /// <summary>
      /// Posts power/action/suspend. DiscardSuspendedState_Task is the separate action that drops a
      /// suspended state.
      /// </summary>
      public virtual Task Suspend_Task()
      {
         object postBody = null;
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/power/action/suspend");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Suspend()
      {
         Suspend_Task().Wait();
      }

      /// <summary>
      /// The power action string is copied into the body without checks. An unrecognised value is
      /// left for the server to reject.
      /// </summary>
      public virtual Task Undeploy_Task(string undeployPowerAction)
      {
          UndeployVAppParamsType unDeployVAppOps = new UndeployVAppParamsType();

          unDeployVAppOps.UndeployPowerAction = undeployPowerAction;
          TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/undeploy");

         try
         {
             schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, unDeployVAppOps);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void Undeploy(string undeployPowerAction)
      {
         Undeploy_Task(undeployPowerAction).Wait();
      }

      /// <summary>
      /// Params-object undeploy, converted whole and posted to the same undeploy action.
      /// </summary>
      public virtual Task Undeploy_Task(UndeployVAppParams undeployVAppParams)
      {
         UndeployVAppParamsType schemaVAppOps = undeployVAppParams.ConvertSingleObjectToSchemaObject<UndeployVAppParamsType>();
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/undeploy");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, schemaVAppOps);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      /// <summary>
      /// Posts the upgradeHardwareVersion action with no body and returns the task.
      /// </summary>
      public virtual Task UpgradeHardwareVersion_Task()
      {
         object postBody = null;
         TaskType schemaTaskObj;

         string addr = CommonUtils.ComposeOperationHref(
            Client.RestClient.BaseAddress.AbsoluteUri,
            Href,
            "/vApp/{id}/action/upgradeHardwareVersion");

         try
         {
            schemaTaskObj = Client.RestClient.PostForObject<TaskType>(addr, postBody);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }

         return new Task(schemaTaskObj, Client);
      }

      public void UpgradeHardwareVersion()
      {
         UpgradeHardwareVersion_Task().Wait();
      }

      /// <summary>
      /// Forwards to the twelve-argument overload with reconfigureItem set to null and every other
      /// argument passed through in the same order, then returns that overload's Task unchanged.
      /// </summary>
      public virtual Task RecomposeVApp_Task(Reference[] deleteItem, Vm[] createItem, Nullable<bool> allEULAsAccepted, Nullable<bool> linkedClone,
                                             SourcedCompositionItemParam[] sourcedItem, InstantiationParams instantiationParams, Nullable<bool> powerOn,
                                             Nullable<bool> deploy, Reference vAppParent, string name, string description)
      {
         // Signature without reconfigureItem is kept for backward compatibility
         return RecomposeVApp_Task(deleteItem, createItem, (Vm[])null, allEULAsAccepted, linkedClone, sourcedItem, instantiationParams, powerOn,
                                   deploy, vAppParent, name, description);
      }

      /// <summary>
      /// Goes through the blocking twelve-argument RecomposeVApp, so this also returns only after
      /// Wait on the task returns.
      /// </summary>
      public virtual void RecomposeVApp(Reference[] deleteItem, Vm[] createItem, Nullable<bool> allEULAsAccepted, Nullable<bool> linkedClone,
                                    SourcedCompositionItemParam[] sourcedItem, InstantiationParams instantiationParams, Nullable<bool> powerOn,
                                    Nullable<bool> deploy, Reference vAppParent, string name, string description)
      {
         // Signature without reconfigureItem is kept for backward compatibility
         RecomposeVApp(deleteItem, createItem, (Vm[])null, allEULAsAccepted, linkedClone, sourcedItem, instantiationParams, powerOn,
                       deploy, vAppParent, name, description);
      }
   }
}

/*
 * AdminVdc extends Vdc with the admin-level settings of a virtual data center and moves them
 * between this view and the AdminVdcType schema object sent over REST. PopulateFromSchemaObject
 * copies server data into private fields, GetSchemaObject rebuilds a full schema object from the
 * current properties, and UpdateServerData_Task sends that object back with PUT. Nullable fields
 * are paired with the schema's "Specified" flags so that unset values stay out of the request.
 * Each operation method builds an href from the view's Href, calls the client's RestClient, passes
 * any exception through ExceptionUtil.ConvertException and wraps the reply in a view. A "_Task"
 * method returns the server Task, and where a plain twin exists, that twin calls it and waits.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Http;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
	public partial class AdminVdc : Vdc
	{
		/// <summary>
		/// The nullable fields below are assigned only when the server marks the matching value as
		/// specified, so they can stay null. OverCommitAllowed is a plain bool and has no such
		/// gate.
		/// </summary>
		private double? _resourceGuaranteedMemory;
		private double? _resourceGuaranteedCpu;
		private long? _vCpuInMhz;
		private bool? _isThinProvision;
		private Reference _networkPoolReference;
		private VendorServices _vendorServices;
		private Reference _providerVdcReference;
		private bool? _usesFastProvisioning;
		private bool _overCommitAllowed;
		/// <summary>
		/// Builds the view from a schema object that was already fetched, then fills the admin-only
		/// fields through PopulateFromSchemaObject.
		/// </summary>
		internal AdminVdc(AdminVdcType schemaObject, CloudClient client) : base(schemaObject, client)
		{
			PopulateFromSchemaObject(schemaObject, client);
		}


		/// <summary>
		/// Inherited Vdc data is populated first. The cast throws InvalidCastException if the
		/// argument is not an AdminVdcType.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var schemaObject = (AdminVdcType)schemaObjectData;
			// When a Specified flag is false, the field is not touched. On a refresh it keeps its
			// earlier value and is not reset to null.
			if (schemaObject.ResourceGuaranteedMemorySpecified)
			{
				_resourceGuaranteedMemory = (schemaObject.ResourceGuaranteedMemory);
			}

			if (schemaObject.ResourceGuaranteedCpuSpecified)
			{
				_resourceGuaranteedCpu = (schemaObject.ResourceGuaranteedCpu);
			}

			if (schemaObject.VCpuInMhzSpecified)
			{
				_vCpuInMhz = (schemaObject.VCpuInMhz);
			}

			if (schemaObject.IsThinProvisionSpecified)
			{
				_isThinProvision = (schemaObject.IsThinProvision);
			}

			// The three reference-like members are converted on every call with no Specified
			// check, so each one is overwritten with whatever the converter returns.
			_networkPoolReference = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.NetworkPoolReference, client);
			_vendorServices = SchemaConvertable.ConvertFromSchemaObject<VendorServices>(schemaObject.VendorServices, client);
			_providerVdcReference = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.ProviderVdcReference, client);
			if (schemaObject.UsesFastProvisioningSpecified)
			{
				_usesFastProvisioning = (schemaObject.UsesFastProvisioning);
			}

			// Copied on every call, because this bool has no Specified flag on the schema side.
			_overCommitAllowed = (schemaObject.OverCommitAllowed);
			// Runs last, so the hook sees both the inherited fields and the admin fields fully
			// populated.
			AfterUpdateFromServer();
		}


		/// <summary>
		/// Passes only the href and client to the base. No admin field is set here, so these
		/// properties stay null until UpdateViewData or PopulateFromSchemaObject runs.
		/// </summary>
		public AdminVdc(string href, CloudClient client)  : base(href, client)
		{
		}


		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public AdminVdc()  : base()
		{
		}


		/// <summary>
		/// Setters in this class change local state only. Nothing reaches the server until
		/// UpdateServerData or UpdateServerData_Task sends GetSchemaObject's result.
		/// </summary>
		public double? ResourceGuaranteedMemory
		{
			get
			{
				return _resourceGuaranteedMemory;
			}

			set
			{
				_resourceGuaranteedMemory = value;
			}

		}
		public double? ResourceGuaranteedCpu
		{
			get
			{
				return _resourceGuaranteedCpu;
			}

			set
			{
				_resourceGuaranteedCpu = value;
			}

		}
		public long? VCpuInMhz
		{
			get
			{
				return _vCpuInMhz;
			}

			set
			{
				_vCpuInMhz = value;
			}

		}
		public bool? IsThinProvision
		{
			get
			{
				return _isThinProvision;
			}

			set
			{
				_isThinProvision = value;
			}

		}
		public Reference NetworkPoolReference
		{
			get
			{
				return _networkPoolReference;
			}

			set
			{
				_networkPoolReference = value;
			}

		}
		public VendorServices VendorServices
		{
			get
			{
				return _vendorServices;
			}

			set
			{
				_vendorServices = value;
			}

		}
		public Reference ProviderVdcReference
		{
			get
			{
				return _providerVdcReference;
			}

			set
			{
				_providerVdcReference = value;
			}

		}
		public bool? UsesFastProvisioning
		{
			get
			{
				return _usesFastProvisioning;
			}

			set
			{
				_usesFastProvisioning = value;
			}

		}
		/// <summary>
		/// Non-nullable, so GetSchemaObject always writes this value, even when it was never read
		/// from the server.
		/// </summary>
		public bool OverCommitAllowed
		{
			get
			{
				return _overCommitAllowed;
			}

			set
			{
				_overCommitAllowed = value;
			}

		}



		/// <summary>
		/// Converts the view to a schema object. This is a non-public method, which should not be used directly.
		/// </summary>
		/// <returns>schema object representing the view's state</returns>
		internal override object GetSchemaObject()
		{
			// A new schema object is built on every call. Inherited members are set through casts
			// to the base schema types that declare them.
			var schemaObject = new AdminVdcType();
			((IdentifiableResourceType)schemaObject).id = (this.Id);
			// Pattern used for every nullable value: if it has a value, copy it and set Specified
			// to true. Otherwise set Specified to false, so the XML serializer leaves the element
			// out.
			if (this.Status.HasValue)
			{
				((VdcType)schemaObject).status = (this.Status.Value);
				((VdcType)schemaObject).statusSpecified = true;
			}
			else
			{
				((VdcType)schemaObject).statusSpecified = false;
			}

			((EntityType)schemaObject).name = (this.Name);
			((ResourceType)schemaObject).type = (this.Type);
			((IdentifiableResourceType)schemaObject).operationKey = (this.OperationKey);
			((ResourceType)schemaObject).href = (this.Href);
			((VCloudExtensibleType)schemaObject).AnyAttr = (XmlAttribute[])this.AnyAttr;
			// A null array is left unset on the schema object. An empty array becomes an empty
			// schema array. Each element converts itself through its own GetSchemaObject.
			if (this.VCloudExtension != null)
			{
				((VCloudExtensibleType)schemaObject).VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for(var i = 0; i < this.VCloudExtension.Length; i++)
				{
					((VCloudExtensibleType)schemaObject).VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
				}
			}

			if (this.Link != null)
			{
				((ResourceType)schemaObject).Link = new LinkType[this.Link.Length];
				for(var i = 0; i < this.Link.Length; i++)
				{
					((ResourceType)schemaObject).Link[i] = (LinkType)this.Link[i].GetSchemaObject();
				}
			}

			((EntityType)schemaObject).Description = (this.Description);
			// Child views that are null are skipped, so the schema member keeps its default
			// instead of receiving a converted object.
			if (this.Tasks != null)
			{
				((EntityType)schemaObject).Tasks = (TasksInProgressType)this.Tasks.GetSchemaObject();
			}

			((VdcType)schemaObject).AllocationModel = (this.AllocationModel);
			if (this.StorageCapacity != null)
			{
				((VdcType)schemaObject).StorageCapacity = (CapacityWithUsageType)this.StorageCapacity.GetSchemaObject();
			}

			if (this.ComputeCapacity != null)
			{
				((VdcType)schemaObject).ComputeCapacity = (ComputeCapacityType)this.ComputeCapacity.GetSchemaObject();
			}

			if (this.ResourceEntities != null)
			{
				((VdcType)schemaObject).ResourceEntities = (ResourceEntitiesType)this.ResourceEntities.GetSchemaObject();
			}

			if (this.AvailableNetworks != null)
			{
				((VdcType)schemaObject).AvailableNetworks = (AvailableNetworksType)this.AvailableNetworks.GetSchemaObject();
			}

			if (this.Capabilities != null)
			{
				((VdcType)schemaObject).Capabilities = (CapabilitiesType)this.Capabilities.GetSchemaObject();
			}

			if (this.NicQuota.HasValue)
			{
				((VdcType)schemaObject).NicQuota = (this.NicQuota.Value);
				((VdcType)schemaObject).NicQuotaSpecified = true;
			}
			else
			{
				((VdcType)schemaObject).NicQuotaSpecified = false;
			}

			if (this.NetworkQuota.HasValue)
			{
				((VdcType)schemaObject).NetworkQuota = (this.NetworkQuota.Value);
				((VdcType)schemaObject).NetworkQuotaSpecified = true;
			}
			else
			{
				((VdcType)schemaObject).NetworkQuotaSpecified = false;
			}

			if (this.UsedNetworkCount.HasValue)
			{
				((VdcType)schemaObject).UsedNetworkCount = (this.UsedNetworkCount.Value);
				((VdcType)schemaObject).UsedNetworkCountSpecified = true;
			}
			else
			{
				((VdcType)schemaObject).UsedNetworkCountSpecified = false;
			}

			if (this.VmQuota.HasValue)
			{
				((VdcType)schemaObject).VmQuota = (this.VmQuota.Value);
				((VdcType)schemaObject).VmQuotaSpecified = true;
			}
			else
			{
				((VdcType)schemaObject).VmQuotaSpecified = false;
			}

			if (this.IsEnabled.HasValue)
			{
				((VdcType)schemaObject).IsEnabled = (this.IsEnabled.Value);
				((VdcType)schemaObject).IsEnabledSpecified = true;
			}
			else
			{
				((VdcType)schemaObject).IsEnabledSpecified = false;
			}

			if (this.VdcStorageProfiles != null)
			{
				((VdcType)schemaObject).VdcStorageProfiles = (VdcStorageProfilesType)this.VdcStorageProfiles.GetSchemaObject();
			}

			if (this.VCpuInMhz2.HasValue)
			{
				((VdcType)schemaObject).VCpuInMhz2 = (this.VCpuInMhz2.Value);
				((VdcType)schemaObject).VCpuInMhz2Specified = true;
			}
			else
			{
				((VdcType)schemaObject).VCpuInMhz2Specified = false;
			}

			// Admin-specific members follow, using the same HasValue and Specified pairing as the
			// inherited ones.
			if (this.ResourceGuaranteedMemory.HasValue)
			{
				schemaObject.ResourceGuaranteedMemory = (this.ResourceGuaranteedMemory.Value);
				schemaObject.ResourceGuaranteedMemorySpecified = true;
			}
			else
			{
				schemaObject.ResourceGuaranteedMemorySpecified = false;
			}

			if (this.ResourceGuaranteedCpu.HasValue)
			{
				schemaObject.ResourceGuaranteedCpu = (this.ResourceGuaranteedCpu.Value);
				schemaObject.ResourceGuaranteedCpuSpecified = true;
			}
			else
			{
				schemaObject.ResourceGuaranteedCpuSpecified = false;
			}

			if (this.VCpuInMhz.HasValue)
			{
				schemaObject.VCpuInMhz = (this.VCpuInMhz.Value);
				schemaObject.VCpuInMhzSpecified = true;
			}
			else
			{
				schemaObject.VCpuInMhzSpecified = false;
			}

			if (this.IsThinProvision.HasValue)
			{
				schemaObject.IsThinProvision = (this.IsThinProvision.Value);
				schemaObject.IsThinProvisionSpecified = true;
			}
			else
			{
				schemaObject.IsThinProvisionSpecified = false;
			}

			// A null reference is simply not assigned. No Specified flag exists for reference
			// members.
			if (this.NetworkPoolReference != null)
			{
				schemaObject.NetworkPoolReference = (ReferenceType)this.NetworkPoolReference.GetSchemaObject();
			}

			if (this.VendorServices != null)
			{
				schemaObject.VendorServices = (VendorServicesType)this.VendorServices.GetSchemaObject();
			}

			if (this.ProviderVdcReference != null)
			{
				schemaObject.ProviderVdcReference = (ReferenceType)this.ProviderVdcReference.GetSchemaObject();
			}

			if (this.UsesFastProvisioning.HasValue)
			{
				schemaObject.UsesFastProvisioning = (this.UsesFastProvisioning.Value);
				schemaObject.UsesFastProvisioningSpecified = true;
			}
			else
			{
				schemaObject.UsesFastProvisioningSpecified = false;
			}

			// Always written, matching the unconditional copy in PopulateFromSchemaObject.
			schemaObject.OverCommitAllowed = (this.OverCommitAllowed);
			return schemaObject;
		}


		/// <summary>
		/// Refreshes the view by fetching the AdminVdcType at this view's href and repopulating all
		/// fields from it.
		/// </summary>
		public override void UpdateViewData()
		{
			AdminVdcType schemaObject;
			try
			{
				schemaObject = this.Client.RestClient.GetForObject<AdminVdcType>(base.GetHref());
			}
			catch (Exception ex)
			{
				// Every failure, including transport and deserialization errors, is rethrown as
				// the exception ExceptionUtil.ConvertException builds for this client.
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			PopulateFromSchemaObject(schemaObject, this.Client);
		}




























		/// <summary>
		/// Template path with an {id} placeholder. The operation methods use the same
		/// "/admin/vdc/{id}" prefix.
		/// </summary>
		protected internal override string GetRetrievalMetaUri()
		{
			return "/admin/vdc/{id}";
		}



		/// <summary>
		/// Converts the gateway view to GatewayType, POSTs it to the edgeGateways operation path
		/// and returns a new Gateway view built from the server's reply.
		/// </summary>
		public virtual Gateway CreateEdgeGateway(
			Gateway gateway
		)
		{
			var schemaGateway = CommonUtils.ConvertSingleObjectToSchemaObject<GatewayType>(gateway);
			GatewayType schemaObject;
  // The operation href is composed from the RestClient base address, this view's Href and the
  // template path.
  var opHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/edgeGateways");
			try
			{
				schemaObject = this.Client.RestClient.PostForObject<GatewayType>(opHref, schemaGateway);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Gateway(schemaObject, this.Client);
		}

		/// <summary>
		/// Returns as soon as the server answers with a Task. The metadata change may still be
		/// running when this returns.
		/// </summary>
		public virtual Task CreateMetadata_Task(
			Metadata metadata
		)
		{
			var schemaMetadata = CommonUtils.ConvertSingleObjectToSchemaObject<MetadataType>(metadata);
			TaskType schemaObject;
  var opHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/metadata");
			try
			{
				schemaObject = this.Client.RestClient.PostForObject<TaskType>(opHref, schemaMetadata);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Task(schemaObject, this.Client);
		}

		/// <summary>
		/// Blocks the caller until the Task returned by CreateMetadata_Task finishes waiting.
		/// </summary>
		public void CreateMetadata(
			Metadata metadata
		)
		{
			Task waitable = CreateMetadata_Task(metadata);
			waitable.Wait();
		}

		/// <summary>
		/// The server replies with the network itself rather than a Task, so the new OrgVdcNetwork
		/// view is returned directly.
		/// </summary>
		public virtual OrgVdcNetwork CreateNetwork(
			OrgVdcNetwork orgVdcNetwork
		)
		{
			var schemaOrgVdcNetwork = CommonUtils.ConvertSingleObjectToSchemaObject<OrgVdcNetworkType>(orgVdcNetwork);
			OrgVdcNetworkType schemaObject;
  var opHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/networks");
			try
			{
				schemaObject = this.Client.RestClient.PostForObject<OrgVdcNetworkType>(opHref, schemaOrgVdcNetwork);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new OrgVdcNetwork(schemaObject, this.Client);
		}

		/// <summary>
		/// POSTs the converted UpdateVdcStorageProfiles object to vdcStorageProfiles and returns
		/// the resulting Task without waiting.
		/// </summary>
		public virtual Task CreateVdcStorageProfile_Task(
			UpdateVdcStorageProfiles updateVdcStorageProfiles
		)
		{
			var schemaUpdateVdcStorageProfiles = CommonUtils.ConvertSingleObjectToSchemaObject<UpdateVdcStorageProfilesType>(updateVdcStorageProfiles);
			TaskType schemaObject;
  var opHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/vdcStorageProfiles");
			try
			{
				schemaObject = this.Client.RestClient.PostForObject<TaskType>(opHref, schemaUpdateVdcStorageProfiles);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Task(schemaObject, this.Client);
		}

		public void CreateVdcStorageProfile(
			UpdateVdcStorageProfiles updateVdcStorageProfiles
		)
		{
			Task waitable = CreateVdcStorageProfile_Task(updateVdcStorageProfiles);
			waitable.Wait();
		}

		/// <summary>
		/// Sends DELETE to this view's Href. The request callback asks for a TaskType reply, and
		/// the extractor decodes that reply with the client's message converters.
		/// </summary>
		public Task Delete_Task()
		{
			var requestCallback = new AcceptHeaderRequestCallback(typeof(TaskType), this.Client.RestClient.MessageConverters);
			var responseExtractor = new MessageConverterResponseExtractor<TaskType>(this.Client.RestClient.MessageConverters);
			TaskType schemaObject;
			try
			{
				schemaObject = this.Client.RestClient.Execute<TaskType>(base.Href, HttpMethod.DELETE, requestCallback, responseExtractor);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Task(schemaObject, this.Client);
		}

		/// <summary>
		/// Synchronous delete: waits on the Task returned by Delete_Task.
		/// </summary>
		public void Delete()
		{
			Task waitable = Delete_Task();
			waitable.Wait();
		}


		/// <summary>
		/// Order matters here. The schema object is built from the current properties,
		/// BeforeUpdateServerData may adjust it, and only then is it sent with PUT.
		/// </summary>
		public Task UpdateServerData_Task()
		{
			var schemaObject = (AdminVdcType) GetSchemaObject();
			BeforeUpdateServerData(schemaObject);
			// The callback serializes the schema object as AdminVdcType with the same message
			// converters used to read the Task reply.
			var requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(AdminVdcType), this.Client.RestClient.MessageConverters);
			var responseExtractor = new MessageConverterResponseExtractor<TaskType>(this.Client.RestClient.MessageConverters);
			TaskType resultSchemaObject;
			try
			{
				resultSchemaObject = this.Client.RestClient.Execute<TaskType>(base.Href, HttpMethod.PUT, requestCallback, responseExtractor);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Task(resultSchemaObject, this.Client);
		}



		/// <summary>
		/// Waits for the update Task to finish. It does not call UpdateViewData, so the local
		/// fields are not refreshed from the server afterward.
		/// </summary>
		public void UpdateServerData()
		{
			Task waitable = UpdateServerData_Task();
			waitable.Wait();
		}

		/// <summary>
		/// Unlike the POST operations, the href is built by appending a relative path to Href. The
		/// result is fetched through Client.GetView.
		/// </summary>
		public virtual Container GetEdgeGateways(
		)
		{
			var opHref = CommonUtils.BuildUrl(Href, "/edgeGateways");
			try
			{
				// The cast sits inside the try block, so an InvalidCastException from an
				// unexpected view type is also passed through ExceptionUtil.
				return (Container)this.Client.GetView(opHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}
		}

		/// <summary>
		/// Fetches the metadata view at Href plus "/metadata" and casts it to Metadata.
		/// </summary>
		public virtual Metadata GetMetadata(
		)
		{
			var opHref = CommonUtils.BuildUrl(Href, "/metadata");
			try
			{
				return (Metadata)this.Client.GetView(opHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}
		}

		/// <summary>
		/// Same lookup pattern as GetEdgeGateways, using the networks sub-path.
		/// </summary>
		public virtual Container GetNetworks(
		)
		{
			var opHref = CommonUtils.BuildUrl(Href, "/networks");
			try
			{
				return (Container)this.Client.GetView(opHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}
		}

		/// <summary>
		/// POSTs a null body to the disable action. PostForMessage's reply is discarded, so no Task
		/// is returned and nothing waits here.
		/// </summary>
		public virtual void Disable(
		)
		{
			object requestBody = null;
  var referenceHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/action/disable");
			try
			{
				this.Client.RestClient.PostForMessage(referenceHref, requestBody);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}
		}

		/// <summary>
		/// Mirror of Disable, aimed at the enable action path.
		/// </summary>
		public virtual void Enable(
		)
		{
			object requestBody = null;
  var referenceHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/action/enable");
			try
			{
				this.Client.RestClient.PostForMessage(referenceHref, requestBody);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}
		}

		/// <summary>
		/// Builds RegisterVAppParamsType from loose arguments, converting each array of entries to
		/// its schema counterpart before POSTing to the registerVApp action.
		/// </summary>
		public virtual Task RegisterVApp_Task(
			string ovf,
			VsToVmxMapTypeEntry[] vsToVmxMap,
			ExternalNatIpMapTypeEntry[] externalNatIpMap,
			OvfToVdcNetworkMapTypeEntry[] ovfToVdcNetworkMap,
			NicIpMapTypeEntry[] nicIpMap,
			string name,
			string description
		)
		{
			var registerVAppParams = new RegisterVAppParamsType();
			registerVAppParams.Ovf = (ovf);
			registerVAppParams.VsToVmxMap = CommonUtils.ConvertArrayToSchemaObject<VsToVmxMapTypeEntry, EvteTo.VimAutomation.Cloud.Schema.VsToVmxMapTypeEntry>(vsToVmxMap);
            registerVAppParams.ExternalNatIpMap = CommonUtils.ConvertArrayToSchemaObject<ExternalNatIpMapTypeEntry, EvteTo.VimAutomation.Cloud.Schema.ExternalNatIpMapTypeEntry>(externalNatIpMap);
            registerVAppParams.OvfToVdcNetworkMap = CommonUtils.ConvertArrayToSchemaObject<OvfToVdcNetworkMapTypeEntry, EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry>(ovfToVdcNetworkMap);
            registerVAppParams.NicIpMap = CommonUtils.ConvertArrayToSchemaObject<NicIpMapTypeEntry, EvteTo.VimAutomation.Cloud.Schema.NicIpMapTypeEntry>(nicIpMap);
			((ParamsType)registerVAppParams).name = (name);
			((ParamsType)registerVAppParams).Description = (description);
			TaskType schemaObject;
  var opHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/action/registerVApp");
			try
			{
				schemaObject = this.Client.RestClient.PostForObject<TaskType>(opHref, registerVAppParams);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Task(schemaObject, this.Client);
		}

		/// <summary>
		/// Passes every argument unchanged to RegisterVApp_Task and blocks until the returned Task
		/// finishes.
		/// </summary>
		public void RegisterVApp(
			string ovf,
			VsToVmxMapTypeEntry[] vsToVmxMap,
			ExternalNatIpMapTypeEntry[] externalNatIpMap,
			OvfToVdcNetworkMapTypeEntry[] ovfToVdcNetworkMap,
			NicIpMapTypeEntry[] nicIpMap,
			string name,
			string description
		)
		{
			Task waitable = RegisterVApp_Task(ovf,vsToVmxMap,externalNatIpMap,ovfToVdcNetworkMap,nicIpMap,name,description);
			waitable.Wait();
		}




		/// <summary>
		/// Overload that takes a ready-made RegisterVAppParams view and sends it to the same
		/// registerVApp path. This overload has no blocking twin.
		/// </summary>
		public virtual Task RegisterVApp_Task(
			RegisterVAppParams registerVAppParams
		)
		{
			var schemaRegisterVAppParams = CommonUtils.ConvertSingleObjectToSchemaObject<RegisterVAppParamsType>(registerVAppParams);
			TaskType schemaObject;
  var opHref = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/vdc/{id}/action/registerVApp");
			try
			{
				schemaObject = this.Client.RestClient.PostForObject<TaskType>(opHref, schemaRegisterVAppParams);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, this.Client);
			}

			return new Task(schemaObject, this.Client);
		}
	}


}

using System;
using EvteTo.VimAutomation.Cloud.Views.Util;
using s = EvteTo.VimAutomation.Cloud.Schema;
using Spring.Http;
using Spring.Rest.Client.Support;

namespace EvteTo.VimAutomation.Cloud.Views
{

	/// <summary>
	/// View class for the VAppTemplateType type.
	/// </summary>
	/// <remarks>
	/// **Sortable** in API 0.9 - 1.0.
	/// vApp templates are uploaded via ovf or they are captured from existing
	/// vApps.  They are not directly consumable by clients and must be instantiated
	/// to be usable.  They are used as building blocks in the catalog.
	/// </remarks>
	public class VAppTemplate : ResourceEntity
	{
		public VAppTemplate(string href, CloudClient client) :
			base(href, client)
		{
		}
		/// <summary>
		/// Nullable, in contrast to _goldMaster, which is a plain bool and so is always sent, as
		/// false when unset.
		/// </summary>
		private System.Nullable<bool> _ovfDescriptorUploaded;
		private bool _goldMaster;
		private Owner _owner;
		private VAppTemplateChildren _children;
		private OvfEnvelopeSection[] _section;
		private string _vAppScopedLocalId;
		private string _defaultStorageProfile;
		private System.Nullable<System.DateTime> _dateCreated;

		/// <summary>
		/// A schema-backed instance is populated immediately. The href-only constructor above does
		/// not populate, so its properties stay empty until UpdateViewData is called.
		/// </summary>
		internal VAppTemplate(s.VAppTemplateType schemaObject, CloudClient client) :
			  base(schemaObject, client)
		{
			PopulateFromSchemaObject(schemaObject, client);
		}

		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject(schemaObjectData, client);
			var source = (s.VAppTemplateType)schemaObjectData;
			if (source.ovfDescriptorUploadedSpecified)
				this.OvfDescriptorUploaded = source.ovfDescriptorUploaded;
			// goldMaster is copied without a Specified check, so an absent value becomes false.
			this.GoldMaster = source.goldMaster;
			this.Owner = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Owner>(source.Owner, client);
			this.Children = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VAppTemplateChildren>(source.Children, client);
			// Items maps to Section. When the server sends no Items, Section keeps its previous
			// value rather than being cleared.
			if (source.Items != null)
			{
				this.Section = new OvfEnvelopeSection[source.Items.Length];
				for (var i = 0; i < source.Items.Length; i++)
				{
					this.Section[i] = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.OvfEnvelopeSection>(source.Items[i], client);
				}
			}
			this.VAppScopedLocalId = source.VAppScopedLocalId;
			this.DefaultStorageProfile = source.DefaultStorageProfile;
			if (source.DateCreatedSpecified)
				this.DateCreated = source.DateCreated;
			// This runs last so that the Owner href fix-up sees both the new Owner and Href.
			AfterUpdateFromServer();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VAppTemplate"/> class.
		/// </summary>
		public VAppTemplate() { }

		/// <summary>
		/// True if the ovf descriptor for this vApp template has been successfully uploaded.
		/// </summary>
		public System.Nullable<bool> OvfDescriptorUploaded
		{
			get
			{
				return _ovfDescriptorUploaded;
			}
			set
			{
				_ovfDescriptorUploaded = value;
			}
		}

		/// <summary>
		/// True if this is a gold master vApp template. This value is null
		/// when goldMaster is not enabled for the organization.
		/// </summary>
		public bool GoldMaster
		{
			get
			{
				return _goldMaster;
			}
			set
			{
				_goldMaster = value;
			}
		}

		/// <summary>
		/// Shows the user or group that owns the object.
		/// CloudAPI name: Owner
		/// </summary>
		public Owner Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
			}
		}

		/// <summary>
		/// The child virtual machine templates contained in this vAppTemplate. A virtual machine template has a
		/// corresponding representation in OVF - it results in an OVF VirtualSystem element.
		/// </summary>
		public VAppTemplateChildren Children
		{
			get
			{
				return _children;
			}
			set
			{
				_children = value;
			}
		}

		/// <summary>
		/// CloudAPI name: Section
		/// </summary>
		public OvfEnvelopeSection[] Section
		{
			get
			{
				return _section;
			}
			set
			{
				_section = value;
			}
		}

		/// <summary>
		/// Vapp scoped local id for this VAppTemplate.Its format is of  UUId: LocalId.
		/// </summary>
		public string VAppScopedLocalId
		{
			get
			{
				return _vAppScopedLocalId;
			}
			set
			{
				_vAppScopedLocalId = value;
			}
		}

		/// <summary>
		/// **Added** in API 5.1.
		/// Indicates default storage policy of the VAppTemplate.
		/// </summary>
		public string DefaultStorageProfile
		{
			get
			{
				return _defaultStorageProfile;
			}
			set
			{
				_defaultStorageProfile = value;
			}
		}

		/// <summary>
		/// **Added** in API 5.5.
		/// Time of the VAppTemplate creation.
		/// </summary>
		public System.Nullable<DateTime> DateCreated
		{
			get
			{
				return _dateCreated;
			}
			set
			{
				_dateCreated = value;
			}
		}

		internal override object GetSchemaObject()
		{
			var schemaObject = new s.VAppTemplateType();
			schemaObject.id = Id;
			if (this.Status != null)
			{
				schemaObject.status = Status.Value;
				schemaObject.statusSpecified = true;
			}
			else
			{
				schemaObject.statusSpecified = false;
			}
			schemaObject.name = Name;
			if (this.OvfDescriptorUploaded != null)
			{
				schemaObject.ovfDescriptorUploaded = OvfDescriptorUploaded.Value;
				schemaObject.ovfDescriptorUploadedSpecified = true;
			}
			else
			{
				schemaObject.ovfDescriptorUploadedSpecified = false;
			}

			//Resource:
			schemaObject.type = Type;
			// Always written, because GoldMaster is non-nullable and has no Specified flag.
			schemaObject.goldMaster = GoldMaster;
			schemaObject.operationKey = OperationKey;
			schemaObject.href = Href;
			schemaObject.AnyAttr = AnyAttr;
			if (this.VCloudExtension != null)
			{
				schemaObject.VCloudExtension = new s.VCloudExtensionType[this.VCloudExtension.Length];
				for (var i = 0; i < this.VCloudExtension.Length; i++)
				{
					schemaObject.VCloudExtension[i] = (s.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
				}
			}
			if (this.Link != null)
			{
				schemaObject.Link = new s.LinkType[this.Link.Length];
				for (var i = 0; i < this.Link.Length; i++)
				{
					schemaObject.Link[i] = (s.LinkType)Link[i].GetSchemaObject();
				}
			}

			//Entity:
			schemaObject.Description = Description;
			if (this.Tasks != null)
			{
				schemaObject.Tasks = (s.TasksInProgressType)Tasks.GetSchemaObject();
			}

			//ResourceEntity:
			if (this.Files != null)
			{
				schemaObject.Files = (s.FilesListType)Files.GetSchemaObject();
			}
			if (this.Owner != null)
			{
				schemaObject.Owner = (s.OwnerType)Owner.GetSchemaObject();
			}
			if (this.Children != null)
			{
				schemaObject.Children = (s.VAppTemplateChildrenType)Children.GetSchemaObject();
			}
			if (this.Section != null)
			{
				// Each Section entry must turn into a Section_Type, or the cast throws.
				schemaObject.Items = new s.Section_Type[this.Section.Length];
				for (var i = 0; i < this.Section.Length; i++)
				{
					schemaObject.Items[i] = (s.Section_Type)Section[i].GetSchemaObject();
				}
			}
			schemaObject.VAppScopedLocalId = VAppScopedLocalId;
			schemaObject.DefaultStorageProfile = DefaultStorageProfile;
			if (this.DateCreated != null)
			{
				schemaObject.DateCreated = DateCreated.Value;
				schemaObject.DateCreatedSpecified = true;
			}
			else
			{
				schemaObject.DateCreatedSpecified = false;
			}
			return schemaObject;
		}

		/// <summary>
		/// Update View data from the data on the server.
		/// </summary>
		public override void UpdateViewData()
		{
			s.VAppTemplateType schemaObject;
			try
			{
				// A failed GET is rethrown in the client's own exception type, and the view stays
				// unchanged because populate is never reached.
				schemaObject = (s.VAppTemplateType)Client.RestClient.GetForObject<s.VAppTemplateType>(GetHref());
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			PopulateFromSchemaObject(schemaObject, Client);
		}

		/// <summary>
		/// Creates a metadata for the vApp template.
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.Task CreateMetadata_Task(Metadata metadata)
		{
			var schemaMetadata = CommonUtils.ConvertSingleObjectToSchemaObject<s.MetadataType>(metadata);
			s.TaskType schemaObjectTask;
			// The operation URL comes from the client base address and this object's Href, with
			// the id put into the template path.
			var href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vAppTemplate/{id}/metadata");
			try
			{
				schemaObjectTask = Client.RestClient.PostForObject<s.TaskType>(href, schemaMetadata);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObjectTask, Client);
		}

		/// <summary>
		/// Creates a metadata for the vApp template.
		/// </summary>
		public void CreateMetadata(Metadata metadata)
		{
			// Blocks until the server task has finished.
			CreateMetadata_Task(metadata).Wait();
		}

		/// <summary>
		/// Deletes this object.
		/// Requirements:
		/// 1. Virtual machine may not be running.
		/// 2. No other tasks can currently be running on the virtual machine.
		/// </summary>
		public Task Delete_Task()
		{
			// DELETE has no body; only the Accept header is needed to read back the TaskType.
			var acceptCallback = new AcceptHeaderRequestCallback(typeof(s.TaskType), Client.RestClient.MessageConverters);
			var extractor = new MessageConverterResponseExtractor<s.TaskType>(Client.RestClient.MessageConverters);
			s.TaskType schemaObject;
			try
			{
				schemaObject = Client.RestClient.Execute<s.TaskType>(Href, HttpMethod.DELETE,
				acceptCallback, extractor);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObject, Client);
		}

		/// <summary>
		/// Deletes this object.
		/// Requirements:
		/// 1. Virtual machine may not be running.
		/// 2. No other tasks can currently be running on the virtual machine.
		/// </summary>
		public void Delete()
		{
			Delete_Task().Wait();
		}

		/// <summary>
		/// Updates the server data be using this instance.
		/// This operation is performed asynchronously.
		/// </summary>
		/// <returns>Task representing the update process</returns>
		public Task UpdateServerData_Task()
		{
			// The body is built from the local state, so any property left null here is left out
			// of the PUT.
			var schemaObject = (s.VAppTemplateType)GetSchemaObject();
			// Hook that can change the schema object before it is sent; it must run before the
			// request callback captures the object.
			BeforeUpdateServerData(schemaObject);
			var requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(s.VAppTemplateType), Client.RestClient.MessageConverters);
			var extractor = new MessageConverterResponseExtractor<s.TaskType>(Client.RestClient.MessageConverters);
			s.TaskType schemaObjectTask;
			try
			{
				// Send as a PUT to Href; the server answers with a task, not the updated template.
				schemaObjectTask = Client.RestClient.Execute<s.TaskType>(Href, HttpMethod.PUT,
				requestCallback, extractor);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObjectTask, Client);
		}

		/// <summary>
		/// Updates the server data be using this instance.
		/// This operation is performed synchronously
		/// </summary>
		public void UpdateServerData()
		{
			UpdateServerData_Task().Wait();
		}

		/// <summary>
		/// Executes a services of the 'Customization section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.CustomizationSection GetCustomizationSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/customizationSection");
			try
			{
				// The cast throws InvalidCastException if the server returns a different view type
				// at this URL.
				return (CustomizationSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Guest Customization section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual GuestCustomizationSection GetGuestCustomizationSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/guestCustomizationSection");
			try
			{
				return (GuestCustomizationSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Lease Settings section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.LeaseSettingsSection GetLeaseSettingsSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/leaseSettingsSection");
			try
			{
				return (LeaseSettingsSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Metadata' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.Metadata GetMetadata()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/metadata");
			try
			{
				return (Metadata)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Network configuration section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.NetworkConfigSection GetNetworkConfigSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/networkConfigSection");
			try
			{
				return (NetworkConfigSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Network connection section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.NetworkConnectionSection GetNetworkConnectionSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/networkConnectionSection");
			try
			{
				return (NetworkConnectionSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Network section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.OvfNetworkSection GetNetworkSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/networkSection");
			try
			{
				return (OvfNetworkSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a Query against the 'Owner' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.Owner GetOwner()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/owner");
			try
			{
				return (Owner)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Product Sections' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual ProductSectionList GetProductSections()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/productSections");
			try
			{
				return (ProductSectionList)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Shadow VMs' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.References GetShadowVms()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/shadowVms");
			try
			{
				return (References)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// Executes a services of the 'Virtual Hardware Section' using the base Url from
		/// the Href property and returns the response entity
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.OvfVirtualHardwareSection GetVirtualHardwareSection()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/virtualHardwareSection");
			try
			{
				return (OvfVirtualHardwareSection)Client.GetView(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// This operation is performed asynchronously.
		///          Reassigns disk images from a shadow vm to the main vm (VAppTemplate).
		/// 
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.Task Consolidate_Task()
		{
			// There is no request body; null is posted to the action URL.
			object schemaObject = null;
			s.TaskType schemaObjectTask;
			var href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vAppTemplate/{id}/action/consolidate");
			try
			{
				schemaObjectTask = Client.RestClient.PostForObject<s.TaskType>(href, schemaObject);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObjectTask, Client);
		}

		/// <summary>
		/// This operation is performed synchronously.
		///          Reassigns disk images from a shadow vm to the main vm (VAppTemplate).
		/// 
		/// </summary>
		public void Consolidate()
		{
			Consolidate_Task().Wait();
		}

		/// <summary>
		/// Prohibits the vAppTemplate from being downloaded. Unavailable to organization 
		/// administrators or system administrators.
		/// </summary>
		public virtual void DisableDownload()
		{
			object schemaObject = null;
			var href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vAppTemplate/{id}/action/disableDownload");
			try
			{
				// PostForMessage is used because this action returns no task, so no Task object is
				// built and there is nothing to wait on.
				Client.RestClient.PostForMessage(href, schemaObject);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}

		/// <summary>
		/// This operation is performed asynchronously.
		///          Allow the vAppTemplate to be downloaded. Unavailable to organization 
		///          administrators or system administrators.
		/// </summary>
		public virtual EvteTo.VimAutomation.Cloud.Views.Task EnableDownload_Task()
		{
			object schemaObject = null;
			s.TaskType schemaObjectTask;
			var href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vAppTemplate/{id}/action/enableDownload");
			try
			{
				schemaObjectTask = Client.RestClient.PostForObject<s.TaskType>(href, schemaObject);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObjectTask, Client);
		}

		/// <summary>
		/// This operation is performed synchronously.
		///          Allow the vAppTemplate to be downloaded. Unavailable to organization 
		///          administrators or system administrators.
		/// </summary>
		public void EnableDownload()
		{
			EnableDownload_Task().Wait();
		}

		/// <summary>
		/// This operation is performed asynchronously.
		///          Migrates a VM template to a different datastore.
		///          The owner, vApp, org, and VDC remain the same.
		///          Following are the existing properties of the VM templates which remain unchanged:
		///              Name
		///              Description
		///              Freeze date
		///              Owner
		///              Parent vApp/org
		///              OVF data
		/// 
		/// </summary>
		[Obsolete("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: Since version 5.1", false)]
		public virtual EvteTo.VimAutomation.Cloud.Views.Task Relocate_Task(Reference datastore)
		{
			// The warning is sent before the request so it appears even when the call fails.
			DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: Since version 5.1", true);

			var schemaObject = new s.RelocateParamsType();
			// A null datastore gives a RelocateParams whose Datastore is whatever the converter
			// returns for null.
			schemaObject.Datastore = CommonUtils.ConvertSingleObjectToSchemaObject<s.ReferenceType>(datastore);
			s.TaskType schemaObjectTask;
			var href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vAppTemplate/{id}/action/relocate");
			try
			{
				schemaObjectTask = Client.RestClient.PostForObject<s.TaskType>(href, schemaObject);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObjectTask, Client);
		}

		/// <summary>
		/// This operation is performed synchronously.
		///          Migrates a VM template to a different datastore.
		///          The owner, vApp, org, and VDC remain the same.
		///          Following are the existing properties of the VM templates which remain unchanged:
		///              Name
		///              Description
		///              Freeze date
		///              Owner
		///              Parent vApp/org
		///              OVF data
		/// 
		/// </summary>
		public void Relocate(Reference datastore)
		{
			Relocate_Task(datastore).Wait();
		}

		/// <summary>
		/// This operation is performed asynchronously.
		///          Migrates a VM template to a different datastore.
		///          The owner, vApp, org, and VDC remain the same.
		///          Following are the existing properties of the VM templates which remain unchanged:
		///              Name
		///              Description
		///              Freeze date
		///              Owner
		///              Parent vApp/org
		///              OVF data
		/// 
		/// </summary>
		[Obsolete("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: Since version 5.1", false)]
		public virtual EvteTo.VimAutomation.Cloud.Views.Task Relocate_Task(RelocateParams relocateParams)
		{
			DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: Since version 5.1", true);

			// The whole caller-supplied params object is converted in a single step.
			var schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<s.RelocateParamsType>(relocateParams);
			s.TaskType schemaObjectTask;
			var href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vAppTemplate/{id}/action/relocate");
			try
			{
				schemaObjectTask = Client.RestClient.PostForObject<s.TaskType>(href, schemaObject);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
			return new Task(schemaObjectTask, Client);
		}

		/// <summary>
		/// Performs actions with updated view data
		/// </summary>
		internal void AfterUpdateFromServer()
		{
			// if owner href is not set, set it manually till the fix in the server
			if (Owner != null && String.IsNullOrEmpty(Owner.Href) && !String.IsNullOrEmpty(Href))
			{
				// Only fills in a missing href, and only when this object has an Href of its own.
				// For example, Href ".../vAppTemplate/x" makes the owner href from that base plus
				// "owner".
				Owner.Href = CommonUtils.BuildUrl(Href, "owner");
			}
		}

		public virtual string GetOvf()
		{
			var fullHref = CommonUtils.BuildUrl(Href, "/ovf");
			try
			{
				// Returns the raw OVF body as a string without parsing it.
				return Client.RestClient.GetForObject<string>(fullHref);
			}
			catch (Exception ex)
			{
				throw ExceptionUtil.ConvertException(ex, Client);
			}
		}
	}

}

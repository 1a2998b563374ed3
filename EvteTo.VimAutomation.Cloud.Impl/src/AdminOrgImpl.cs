using System.CodeDom.Compiler;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
	/// <summary>
	/// Counts and quotas are fetched lazily: each public getter calls Initialize, which loads the
	/// whole organization from the server once and copies its values into this instance.
	/// </summary>
	internal class AdminOrgImpl : OrgImpl, AdminOrgInterop
	{
      #region Constructors

		/// <summary>
		/// Creates a complete admin organization instance from user-specified
		/// object properties and references.
		/// </summary>
		/// <param name="id">The identifier of the organization of interest.</param>
		/// <param name="name">The name of the organization.</param>
      /// <param name="fullName">The full name of the organization.</param>
		/// <param name="description">Textual description of the organization.</param>
		/// <param name="vDcCount">The number of organization VDCs belonging to the specified 
		/// organization.</param>
		/// <param name="catalogCount">The number of catalogs belonging to the specified 
		/// organization.</param>
		/// <param name="vAppsCount">The number of appliances owned by the specified 
		/// organization.</param>
		/// <param name="enabled">Specifies whether the specified organization is in active state.</param>
		/// <param name="canPublish">Specifies whether the specified organization can create publicly shared 
		/// templates (catalogs).</param>
		/// <param name="deployedVMQuota">Maximum number of virtual machines in powered-on state which could 
		/// be running at the same instant.</param>
		/// <param name="storedVMQuota">Maximum number of virtual machines which could be generated 
		/// (in either powered-on or powered-off state).</param>
		/// <param name="href">Organization instance URI.</param>
		/// <param name="type">Organization instance MIME type.</param>
      /// <param name="client">This instance of CloudClient class is returned
      /// by a call to method ConnectCIServer.</param>
      /// <param name="extensionData">The extension data for this instance.</param>
      public AdminOrgImpl(string id, 
                          string name, 
                          string fullName, 
                          string description, 
                          int vDcCount, 
                          int catalogCount, 
                          int vAppsCount, 
                          bool enabled, 
                          bool canPublish, 
                          int? deployedVMQuota, 
                          int? storedVMQuota, 
                          string href, 
                          string type,
                          CIClient client,
                          EvteTo.VimAutomation.Cloud.Views.AdminOrg extensionData)
         : base(id, name, fullName, description, href, type, client, extensionData)
		{
			// Values passed here are only the starting state; IsInitialized is decided by the base
			// constructor, and if it is false the first getter overwrites all of them with server
			// data.
			_vDCCount = vDcCount;
			_storedVMQuota = storedVMQuota;
			_deployedVMQuota = deployedVMQuota;
			_canPublish = canPublish;
			_enabled = enabled;
			_vApps = vAppsCount;
			_catalogCount = catalogCount;
		}

		/// <summary>
		/// Creates a partially initialized organization instance from
		/// user-specified object identifier and name.
		/// </summary>
      /// <param name="id">Organization identifier</param>
      /// <param name="name">Organization name</param>
		/// <param name="client">This instance of CloudClient class is returned
      /// by a call to method ConnectCIServer.</param>
		public AdminOrgImpl(string id, string name, CIClient client)
         : base(id, name, client)
		{
		}
		#endregion

		#region Overrides of OrgImpl
		/// <summary>
		/// Runs on every getter access, so the early return keeps each later read local; without it
		/// every property read would cost a server round trip.
		/// </summary>
		protected override void Initialize()
      {
			if (IsInitialized)
         {
            return;
         }

			// The cast assumes the organization service returns an AdminOrgImpl for this Id; any
			// other OrgImpl subtype throws InvalidCastException here.
			var remoteAdminOrg = (AdminOrgImpl)CIClient.OrganizationService.GetOrganization(Id);
         Initialize(remoteAdminOrg);
         // Set only after copying succeeds, so a failed fetch or cast leaves the object
         // uninitialized and the next getter retries.
         IsInitialized = true;
      }

		/// <summary>
		/// Base fields are copied before the admin-only fields so the inherited state is consistent
		/// whichever part a caller inspects first.
		/// </summary>
		protected void Initialize(AdminOrgImpl org)
      {
			base.Initialize(org);
         CopyData(org);
      }

		/// <summary>
		/// Copies every admin field; a new field added to this class must also be copied here, or
		/// it keeps its constructor value after initialization.
		/// </summary>
		private void CopyData(AdminOrgImpl result)
		{
			_enabled = result._enabled;
			_canPublish = result._canPublish;
			_deployedVMQuota = result._deployedVMQuota;
			_storedVMQuota = result._storedVMQuota;
			_vDCCount = result._vDCCount;
			_catalogCount = result._catalogCount;
			_vApps = result._vApps;
		}		   
		#endregion

		#region Implementation of AdminOrg

		/// <summary>
		/// Determines whether an organization is in an enabled (active) state.
		/// </summary>
		public bool Enabled
		{
			get
			{
				Initialize();
				return _enabled;
			}
		}

		/// <summary>
		/// Determines whether an organization can create publicly shared templates (catalogs).
		/// </summary>
		public bool CanPublish
		{
			get
			{
				Initialize();
				return _canPublish;
			}
		}

		/// <summary>
		/// Maximum number of virtual machines in powered-on state which could be running
		/// at the same instant.
		/// </summary>
		public int? DeployedVMQuota
		{
			get
			{
				Initialize();
				return _deployedVMQuota;
			}
		}

		/// <summary>
		/// Maximum number of virtual machines (in either powered-on or powered-off state)
		/// which could be generated.
		/// </summary>
		public int? StoredVMQuota
		{
			get
			{
				Initialize();
				return _storedVMQuota;
			}
		}

		/// <summary>
		/// The number of VDCs that an organization contains.
      /// </summary>
		public int VdcCount
		{
			get
			{
				Initialize();
				return _vDCCount;
			}
		}

		/// <summary>
		/// The number of catalogs (templates) that an organization disposes of.
		/// </summary>
		public int CatalogCount
		{
			get
			{
				Initialize();
				return _catalogCount;
			}
		}

		/// <summary>
		/// The number of vApps which a tenant organization owns.
		/// </summary>
		public int VAppCount
		{
			get
			{
				Initialize();
				return _vApps;
			}
		}
		#endregion

		bool _enabled;
		bool _canPublish;
		int? _deployedVMQuota;
		/// <summary>
		/// Null means no quota value was supplied, which is distinct from a quota of zero.
		/// </summary>
		int? _storedVMQuota;
		int _vDCCount;
		int _catalogCount;
		int _vApps;
	}
}

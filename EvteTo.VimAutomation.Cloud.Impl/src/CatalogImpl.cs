using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>
	/// Implementation class for the catalog interface.
	/// </summary>
	internal class CatalogImpl : CIObjectImpl, CatalogInterop
	{
		/// <summary>
		/// Built once per AppDomain in the static constructor and shared by all instances.
		/// </summary>
		private static readonly ApiTypeInfo _apiTypeInfo;

		static CatalogImpl()
		{
			_apiTypeInfo = new ApiTypeInfo(typeof (CatalogImpl), "urn:vcloud:catalog");
		}

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="T:CatalogImpl"/> class.
		/// </summary>
		/// <param name="id">Identifier of the new instance.</param>
		/// <param name="href">URI of the new instance.</param>
		public CatalogImpl(string id,string href, string name, CIClient client) 
			: base(id, name, "", "Catalog", href, "", client)
		{
			// This constructor holds only id, name and href, so the remaining properties must be
			// loaded from the server on first access.
			IsInitialized = false;
		}

		public CatalogImpl(string id,
			string name,
			string description,
			bool published,
			bool shared,
			DateTime createdOn,
			CIUser owner,
			int templateCount,
			int mediaCount,
			string href,
			string type,
			EvteTo.VimAutomation.Cloud.Types.V1.Org parentOrganization,
         CIClientImpl client,
         EvteTo.VimAutomation.Cloud.Views.Catalog extensionData)
         : base(id, name, description, "Catalog", href, type, client)
      {
			_org = parentOrganization;
			_published = published;
			_extensionData = extensionData;
			_mediaCount = mediaCount;
			_templateCount = templateCount;
			_created = createdOn;
			_shared = shared;
			_owner = owner;
      }
		#endregion

		#region Implementation of Catalog

		/// <summary>
		/// Determines whether the catalog has been shared publicly or not.
		/// </summary>
		public bool Published
		{
			get
			{
				Initialize();
				return _published;
			}
		}

		/// <summary>
		/// Determines catalog visibility inside its organization.
		/// </summary>
		public bool Shared
		{
			get
			{
				Initialize();
				return _shared;
			}
		}

		/// <summary>
		/// Catalog creation date and time.
		/// </summary>
		public DateTime Created
		{
			get
			{
				Initialize();
				return _created;
			}
		}

		/// <summary>
		/// Organization which the catalog belongs to.
		/// </summary>
		public EvteTo.VimAutomation.Cloud.Types.V1.Org Org
		{
			get
			{
				Initialize();
				return _org;
			}
		}

		/// <summary>
		/// Catalog owner.
		/// </summary>
		public CIUser Owner
		{
			get
			{
				Initialize();
				return _owner;
			}
		}

		/// <summary>
		/// The number of vApp templates published in the catalog.
		/// </summary>
		public int VAppTemplateCount
		{
			get
			{
				Initialize();
				return _templateCount;
			}
		}

		/// <summary>
		/// The number of media published in the given catalog.
		/// </summary>
		public int MediaCount
		{
			get
			{
				Initialize();
				return _mediaCount;
			}
		}
		#endregion

		#region Overrides of CIObject
		/// <summary>
		/// Extension data
		/// </summary>
		public new object ExtensionData
		{
			get
			{
				Initialize();
				return _extensionData;
			}
		}
      
      internal static ApiTypeInfo ApiTypeInfo
      {
         [DebuggerStepThrough()]
         get { return _apiTypeInfo; }
      }
		#endregion

      #region Overrides of CIObjectImpl

      /// <summary>
      /// Only the first catalog returned for this Id is used; further matches are ignored.
      /// </summary>
      protected override void Initialize()
      {
         if (IsInitialized)
            return;

			CatalogImpl remoteCatalog = null;
			foreach (CatalogInterop catalog in CIClient.CatalogService.GetCloudCatalog(new []{Id}))
			{
				remoteCatalog = (CatalogImpl) catalog;
				break;
			}

			// If the server returns no catalog, the local values stay as they are and the instance
			// is still marked initialized, so no second lookup is made.
			if (remoteCatalog != null) {
				Initialize(remoteCatalog); 
			}
         IsInitialized = true;
      }

		protected void Initialize(CatalogImpl value)
		{
			base.Initialize(value);

			CopyData(value);
		}

		/// <summary>
		/// Every catalog field has to be listed here; anything omitted keeps its constructor value
		/// after a lazy load.
		/// </summary>
		private void CopyData(CatalogImpl value)
		{
			_org = value._org;

			_published = value._published;

			_extensionData = value._extensionData;
			_mediaCount = value._mediaCount;
			_templateCount = value._templateCount;

			_created = value._created;

			_shared = value._shared;

			_owner = value._owner;
		}
      #endregion

		private bool _published;
		private bool _shared;
		private DateTime _created;
		private int _templateCount;
		private int _mediaCount;
		private EvteTo.VimAutomation.Cloud.Views.Catalog _extensionData;
		private EvteTo.VimAutomation.Cloud.Types.V1.Org _org;
		private CIUser _owner;
	}
}

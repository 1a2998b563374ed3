/*
 * Models a cloud datastore and keeps its name, file system, size figures in GB and enabled flag,
 * plus an optional extension view. One constructor takes the values directly and derives the id
 * from the href. The other builds everything from a Datastore view, converting its MB figures to
 * GB. The extension view is loaded from the server the first time ExtensionData or ToDatastore
 * needs it. Initialize refetches the datastore by id only while _isInitialized is false, copying
 * the base fields and then the datastore figures.
 */
namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   using System;
   using System.Collections.Generic;
   using System.Linq;

   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Views;

   using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

   /// <summary>
   /// Implementation of CIDatastore interface.
   /// </summary>
   internal class CIDatastoreImpl : CIObjectImpl, CIDatastoreInterop
   {
      #region Fields

      // Lazily Initialized
      private string _fileSystem;

      // Lazily Initialized
      private decimal? _capacityGB;
      
      // Lazily Initialized
      private decimal? _provisionedSpaceGB;
      
      // Lazily Initialized
      private decimal? _usedSpaceGB;
      
      // Lazily Initialized
      private decimal? _requestedStorageGB;
      
      // Lazily Initialized
      private bool? _enabled;

      // Lazily Initialized   
      private Datastore _extensionData;

      /// <summary>
      /// Shared by all instances; its IdTypeName is what the href-based constructor uses to pull
      /// the id out of the URL.
      /// </summary>
      private static readonly ApiTypeInfo _apiTypeInfo;

      /// <summary>
      /// Tracks whether the datastore figures are filled in; this is separate from the base class's
      /// IsInitialized, which Initialize here neither reads nor sets.
      /// </summary>
      private bool _isInitialized;

      /// <summary>
      /// Set once _extensionData is held, so the view is fetched at most once per instance.
      /// </summary>
      private bool _isExtensionDataInitialized;

      #endregion

      #region Constructors
      
      static CIDatastoreImpl()
      {
         // Only the URN prefix is given, with no implementing type.
         _apiTypeInfo = new ApiTypeInfo(null, "urn:vcloud:datastore");
      }

      /// <summary>
      /// Constructs a fully initialized CIDatastoreImpl instance.
      /// </summary>
      internal CIDatastoreImpl(
         string name,
         string href,
         CIClient client,
         string fileSystem,
         decimal? capacityGb = null,
         decimal? provisionedSpaceGb = null,
         decimal? usedSpaceGb = null,
         decimal? requestedStorageGb = null,
         bool? enabled = null)
         : base(IdUtil.GetIdFromUrl(href, _apiTypeInfo.IdTypeName), name, null, "CIDatastore", href, "application/vnd.evteto.admin.datastore+xml", client)
      {
         _fileSystem = fileSystem;
         _capacityGB = capacityGb;
         _provisionedSpaceGB = provisionedSpaceGb;
         _usedSpaceGB = usedSpaceGb;
         _requestedStorageGB = requestedStorageGb;
         _enabled = enabled;

         // Every value passed counts as known, nulls included, so Initialize will not go to the
         // server for these fields.
         _isInitialized = true;
      }

      /// <summary>
      /// Constructs a CIDatastoreImpl instance from a Datastore extension object.
      /// </summary>
      internal CIDatastoreImpl(Datastore datastore, CIClient client)
         : base(
            datastore.Id,
            datastore.Name,
            null,
            "CIDatastore",
            datastore.Href,
            "application/vnd.evteto.admin.datastore+xml",
            client)
      {
         // Partely initialized
         _fileSystem = datastore.DatastoreFsType;
         // Each MB figure is converted to GB only when it is present; a missing figure stays null
         // rather than becoming zero.
         _capacityGB = datastore.TotalCapacityMb.HasValue ? (decimal?)UnitConverter.ConvertMBToGB(Convert.ToDecimal(datastore.TotalCapacityMb)) : null;
         _provisionedSpaceGB = datastore.ProvisionedSpaceMb.HasValue ? (decimal?)UnitConverter.ConvertMBToGB(Convert.ToDecimal(datastore.ProvisionedSpaceMb)) : null;
         _usedSpaceGB = datastore.UsedCapacityMb.HasValue ? (decimal?)UnitConverter.ConvertMBToGB(Convert.ToDecimal(datastore.UsedCapacityMb)) : null;
         _requestedStorageGB = datastore.RequestedStorageMb.HasValue ? (decimal?)UnitConverter.ConvertMBToGB(Convert.ToDecimal(datastore.RequestedStorageMb)) : null;
         _enabled = datastore.Enabled;

         // Already initialized
         _extensionData = datastore;

         _isInitialized = true;
         // Both flags are set because the given view already holds all the data, so neither
         // Initialize nor InitializeExtensionData calls the server for this instance.
         _isExtensionDataInitialized = true;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Gets the file system name.
      /// </summary>
      public string FileSystem
      {
         get { return _fileSystem; }
      }

      /// <summary>
      /// Gets the capacity (GBs).
      /// </summary>
      public decimal? CapacityGB
      {
         get { return _capacityGB; }
      }

      /// <summary>
      /// Gets the provisioned space (GBs).
      /// </summary>
      public decimal? ProvisionedSpaceGB
      {
         get { return _provisionedSpaceGB; }
      }

      /// <summary>
      /// Gets the used space (GBs).
      /// </summary>
      public decimal? UsedSpaceGB
      {
         get { return _usedSpaceGB; }
      }

      /// <summary>
      /// Gets the requested storage (GBs).
      /// </summary>
      public decimal? RequestedStorageGB
      {
         get { return _requestedStorageGB; }
      }
      
      /// <summary>
      /// Gets status indicating whether is enabled.
      /// </summary>
      public bool? Enabled
      {
         get { return _enabled; }
      }

      /// <summary>
      /// Gets the CIDatastore description.
      /// </summary>
      internal new string Description
      {
         get
         {
            // This hides the base Description. Read through this type it is always null and never
            // triggers Initialize, but read through a CIObjectImpl reference it still uses the
            // base property.
            return null;
         }
      }

      /// <summary>
      /// Gets CIDatastore extension data.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            // Loads the view on first access when the instance came from the href-based
            // constructor.
            InitializeExtensionData();
            return _extensionData;
         }
      }

      internal static ApiTypeInfo ApiTypeInfo
      {
         get { return _apiTypeInfo; }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Gets the ViCore datastore/s corresponding to this object
      /// </summary>
      public IEnumerable<EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore> ToDatastore()
      {
         InitializeExtensionData();
         // A datastore with no vSphere object reference yields an empty list instead of a call to
         // the interop service.
         if (_extensionData.VimObjectRef == null)
         {
            return new List<EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore>();
         }
         return CIClient.VIObjectInteropService.GetDatastore(new[] { _extensionData.VimObjectRef }); 
      }

      private void InitializeExtensionData()
      {
         if (!_isExtensionDataInitialized)
         {
            // Looked up by Href, whereas Initialize looks the datastore up by Id.
            _extensionData = CIClient.ConnectivityService.ViewClient.GetView<Datastore>(Href);
            _isExtensionDataInitialized = true;
         }
      }
      
      /// <summary>
      /// Gets full CIDatastore data.
      /// </summary>
      protected override void Initialize()
      {
         if (!_isInitialized)
         {
            // The service result is cast to CIDatastoreImpl, and this fresh copy from the server
            // becomes the source for every field.
            var datastore = (CIDatastoreImpl)CIClient.DatastoreService.GetCIDatastore(base.Id);

            // The base step copies name, description, href and type, and CopyData then copies the
            // datastore figures. The extension view is not copied, so it is still loaded
            // separately when needed.
            Initialize(datastore);

            CopyData(datastore);
            _isInitialized = true;
         }
      }
      
      /// <summary>
      /// Copies data from CIDatastoreImpl instance.
      /// </summary>
      private void CopyData(CIDatastoreImpl datastore)
      {
         _fileSystem = datastore._fileSystem;
         _capacityGB = datastore._capacityGB;
         _provisionedSpaceGB = datastore._provisionedSpaceGB;
         _usedSpaceGB = datastore._usedSpaceGB;
         _requestedStorageGB = datastore._requestedStorageGB;
         _enabled = datastore._enabled;
      }
      #endregion
   }
}

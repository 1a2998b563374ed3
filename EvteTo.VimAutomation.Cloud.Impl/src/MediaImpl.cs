/*
 * Represents a media item whose status, publication flag, storage use, catalog, owner, media type
 * and org vDC are fixed by the constructor, while its description comes from a Media view fetched
 * on demand. Reading Description goes through ExtensionData, which calls InitializeExtensionData
 * whenever the cached view is null. The fetch asks the client's view service for the view at Href,
 * so an instance needs a valid Href before its description can be read.
 */
using System;
using System.Linq.Expressions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using CIException = EvteTo.VimAutomation.Cloud.Types.V1.CIException;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using Media = EvteTo.VimAutomation.Cloud.Views.Media;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>
   /// Media item whose description comes from extension data loaded on first use.
   /// </summary>
   internal class MediaImpl : CIObjectImpl, MediaInterop
   {
      #region F I E L D S
      
      private string _status;
      private bool _published;
      private Decimal _storageUsedMB;
      private Catalog _catalog;
      private CIUser _owner;
      private MediaType _mediaType;
      private OrgVdc _orgVdc;

      /// <summary>
      /// Null stands for both not yet loaded and a failed load; no separate flag records whether a
      /// fetch was tried.
      /// </summary>
      private Media _extensionData = null;
      #endregion

      #region O V E R R I D A B L E   P R O P E R T I E S

      /// <summary>
      /// The field is declared further down, but a static constructor runs before any member is
      /// used, so ApiTypeInfo is already set on first read.
      /// </summary>
      static MediaImpl()
      {
         _apiTypeInfo =
             new ApiTypeInfo(typeof(MediaImpl), "urn:vcloud:media");
      }

      /// <summary>
      /// The extension data is not a parameter, so each instance starts unloaded and fetches its
      /// view on first read.
      /// </summary>
      public MediaImpl(string id, string name, string description, string distinguishedNameKey,
         string href, string type, CIClient client, string status, bool published, decimal storageUsedMB,
         Catalog catalog, CIUser owner, MediaType mediaType, OrgVdc organizationVdc)
         : base(id, name, description, distinguishedNameKey, href, type, client)
      {
         _status = status;
         _mediaType = mediaType;
         _owner = owner;
         _catalog = catalog; 
         _storageUsedMB = storageUsedMB;
         _published = published;
         _orgVdc = organizationVdc;
      }

      internal static ApiTypeInfo ApiTypeInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _apiTypeInfo; }
      }

      public string Status { [System.Diagnostics.DebuggerStepThrough] get { return _status; } }

      public bool Published { [System.Diagnostics.DebuggerStepThrough] get { return _published; } }

      public Decimal StorageUsedMB { [System.Diagnostics.DebuggerStepThrough] get { return _storageUsedMB; } }

      /// <summary>
      /// Computed from StorageUsedMB on each read rather than stored, so it always matches the
      /// megabyte value.
      /// </summary>
      public Decimal StorageUsedGB { [System.Diagnostics.DebuggerStepThrough] get { return UnitConverter.ConvertMBToGB(StorageUsedMB); } }

      public Catalog Catalog { [System.Diagnostics.DebuggerStepThrough] get { return _catalog; } }

      public CIUser Owner { [System.Diagnostics.DebuggerStepThrough] get { return _owner; } }

      public MediaType MediaType { [System.Diagnostics.DebuggerStepThrough] get { return _mediaType; } }

      public OrgVdc OrgVdc { [System.Diagnostics.DebuggerStepThrough] get { return _orgVdc; } }

      /// <summary>
      /// The base description is ignored; the value always comes from the lazily loaded view and is
      /// null if that load fails.
      /// </summary>
      public override string Description
      {
          get
          {
              string description = null;
              // Reading ExtensionData here is what triggers the fetch, so the first Description
              // read can cost a server call.
              if (ExtensionData != null)
              {
                  // The cast holds because ExtensionData only ever returns the Media-typed field.
                  description = ((Media)ExtensionData).Description;
              }
              return description;
          }
      }

      static private readonly ApiTypeInfo _apiTypeInfo;

      #endregion

      #region L A Z Y   L O A D E D   P R O P E R T I E S

      /// <summary>
      /// Stays null after a failed load, so every later read retries the server call.
      /// </summary>
      public object ExtensionData
      {
         get
         {
             if (_extensionData == null)
                 InitializeExtensionData();
             return _extensionData;
         }
      }

      private void InitializeExtensionData()
      {
         try
         {
            // A CIException is passed to the shared handler, which decides whether it is rethrown;
            // when it is not, the data stays null.
            _extensionData = CIClient.ConnectivityService.ViewClient.GetView<Media>(Href);
         }
         catch (CIException ex)
         {
            // Only CIException is caught here; any other exception from the fetch reaches the
            // caller of ExtensionData or Description.
            ExceptionUtil.HandleAccessViolationExeptionInLazyInitializedIObjects(ex);
         }
      }

      #endregion

   }
}

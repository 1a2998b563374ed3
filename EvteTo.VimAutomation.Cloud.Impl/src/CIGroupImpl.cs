/*
 * Represents a cloud group that can start as a stub holding only an id and a name and fill in the
 * rest from the server when needed. The stub constructor clears IsInitialized. ExtensionData,
 * Description and a null Name then call Initialize. It fetches the group view by id, wraps it in a
 * fully built CIGroupImpl and copies that instance's fields and view into this one.
 */
namespace EvteTo.VimAutomation.Cloud.Impl.V1
{   
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Views;

   /// <summary>
   /// Implementation of CIGroup interface.
   /// </summary>
   internal class CIGroupImpl : CIObjectImpl, CIGroupInterop
   {
      // Lazily Initialized
      private Group _extensionData;

      /// <summary>
      /// Constructs a fully initialized CIGroupImpl instance.
      /// </summary>
      public CIGroupImpl(string id, string name, string description, string href, string type,
         CIClient client, Group extensionData)
         : base(id, name, description, "CIGroup", href, type, client)
      {
         _extensionData = extensionData;
         IsInitialized = true;
      }

      /// <summary>
      /// Constructs an uninitialized CIGroupImpl instance.
      /// </summary>
      public CIGroupImpl(string id, string name, CIClient client)
         : base(id, name, null, "CIGroup", null, null, client)
      {
         // Description, href and type stay null here until Initialize copies them in.
         IsInitialized = false;
      }

      internal static ApiTypeInfo ApiTypeInfo
      {
         get { return _apiTypeInfo; }
      }

      #region CIGroup interface implementation

      /// <summary>
      /// Gets CIGroup extension data.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            Initialize();
            return _extensionData;
         }
      }

      public override string Name
      {
         get
         {
            // Only a missing name triggers a fetch, so a stub created with a name answers without
            // a server call.
            if (base.Name == null)
            {
               Initialize();
            }

            return base.Name;
         }
      }

      /// <summary>
      /// Gets full CIGroup data.
      /// </summary>
      protected override void Initialize()
      {
         if (IsInitialized)
            return;

         // The view is looked up by id alone and cast to Group.
         var view = (Group)CIClient.ConnectivityService.ViewClient.GetView(base.Id, null, true);
         var fullCIGroup = new CIGroupImpl(base.Id, view.Name, view.Description, view.Href, "CIGroup",
                                     CIClient, view);
         
         Initialize(fullCIGroup);
      }

      /// <summary>
      /// Initializes data from another CIGroupImpl instance.
      /// </summary>
      protected void Initialize(CIGroupImpl group)
      {
         base.Initialize(group);
         // The source instance was built as initialized, so reading its ExtensionData returns its
         // view without another fetch.
         _extensionData = (Group)group.ExtensionData;
      }

      private static readonly ApiTypeInfo _apiTypeInfo =
         new ApiTypeInfo(typeof(CIGroupImpl), "urn:vcloud:group");

 #endregion
   }
}

/*
 * Wraps a cloud right whose category and extension data are given at construction and never
 * reloaded. It keeps the base default of IsInitialized true, so reading Description runs the base
 * Initialize without a server call.
 */
namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Views;
   using EvteTo.VimAutomation.Sdk.Interop.V1;

   /// <summary>
   /// CIObject implementation of Right.
   /// </summary>
   internal class CIRightImpl : CIObjectImpl, CIRightInterop
   {
      #region Fields

      private readonly string _category;
      /// <summary>
      /// Returned as object through ExtensionData; this is the view passed to the constructor, not
      /// a copy fetched later.
      /// </summary>
      private readonly Right _extensionData;

      #endregion

      #region Constructors

      /// <summary>
      /// Constructs a CIRightImpl instance.
      /// </summary>
      public CIRightImpl(string id, string name, string description, string href, string type,
                     CIClient client, string category, Right extensionData)
         : base(id, name, description, "CIRight", href, type, client)
      {
         _category = category;
         _extensionData = extensionData;
      }
      #endregion

      #region CIRight interface implementation

      /// <summary>
      /// Gets CIRight extension data.
      /// </summary>
      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Gets CIRightImpl category.
      /// </summary>
      public string Category
      {
         get { return _category; }
      }
        #endregion
   }
}

/*
 * A single process-wide dictionary maps string keys to OSCustomizationSpecInterop objects; the
 * static constructor creates it once and every caller of the getter reads and changes that same
 * instance.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.Vim;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization
{
   #region OSCustomizationRegistry

   internal static class ClientSideOSCustomizationSpecRegistry
   {
      private static readonly Dictionary<string, OSCustomizationSpecInterop> _oSCustomizationSpecList;

      static ClientSideOSCustomizationSpecRegistry()
      {
         _oSCustomizationSpecList = new Dictionary<string, OSCustomizationSpecInterop>();
      }

      /// <summary>
      /// Returns the live dictionary itself, so callers add and remove entries directly and see
      /// each other's changes.
      /// </summary>
      public static Dictionary<string, OSCustomizationSpecInterop> OSCustomizationSpecList
      {
         get { return _oSCustomizationSpecList; }
      }
   }

   #endregion
}

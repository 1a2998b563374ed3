/*
 * Declares lookups over esxcli elements: get the root esxcli object for a host, list elements by
 * manager id or by parent, and read method info and help text.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface DynamicTypeManagerService
   {
      global::EvteTo.VimAutomation.ViCore.Types.V1.EsxCli.EsxCli GetEsxCli(VMHostInterop host);

      List<MethodInfo> GetEsxCliElementMethodInfo(EsxCliElement esxCliElement);

      List<EsxCliElement> GetEsxCliElements(string dynamicTypeManagerId);

      /// <summary>
      /// Unlike the id-based overload, this returns a dictionary keyed by string rather than a
      /// list.
      /// </summary>
      Dictionary<string, EsxCliElement> GetEsxCliElements(object parentElement);

      EsxCliHelp Help(string esxCliId, string fullName);

      EsxCliMethodHelp Help(string esxCliId, string fullName, string methodName);
   }
}

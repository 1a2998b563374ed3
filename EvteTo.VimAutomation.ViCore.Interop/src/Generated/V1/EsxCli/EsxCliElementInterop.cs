using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli
{
   public partial interface EsxCliElementInterop : EsxCliElement, VIObjectCoreInterop
   {
      /// <summary>
      /// A list of child elements contained in the element.
      /// </summary>
      List<EsxCliElement> ChildElements { get; }

      /// <summary>
      /// A boolean flag indicating whether the element is a Managed Object instance.
      /// </summary>
      bool IsManagedObjectInstance { get; }

      /// <summary>
      /// A list of methods exposed on the element.
      /// </summary>
      List<MethodInfo> Methods { get; }
   }
}

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization
{
   public partial interface OSCustomizationNicMappingInterop : OSCustomizationNicMapping, VIObjectCoreInterop
   {
   }
}

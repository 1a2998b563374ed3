using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// A vApp template read through a client.
   /// </summary>
   public interface CIVAppTemplateInterop : CIVAppTemplate, CIObjectInterop
   {
   }
}

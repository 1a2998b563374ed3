using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement
{
   public partial interface AnnotationInterop : Annotation, VIObjectCoreInterop
   {
   }
}

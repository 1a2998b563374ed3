/*
 * Adds a read-only integer key to the custom attribute type and its core interop members.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement
{
   public partial interface CustomAttributeInterop : CustomAttribute, VIObjectCoreInterop
   {
      int Key { get; }
   }
}

/*
 * Lists the inventory entity kinds a custom attribute may target.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement
{
   public enum CustomAttributeTargetType
   {
      VirtualMachine,
      ResourcePool,
      Folder,
      VMHost,
      Cluster,
      Datacenter
   }
}

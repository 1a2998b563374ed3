using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Group whose members are virtual machines.
   /// </summary>
   public interface DrsClusterVMGroup : DrsClusterGroup
   {
      /// <summary>
      /// Gets the virtual machines that are members of the DRS cluster virtual machine group.
      /// </summary>
      VirtualMachine[] Member { get; }

      /// <summary>
      /// Expected to be VMGroup for this interface.
      /// </summary>
      DrsClusterGroupType GroupType { get; }
   }
}

using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Group whose members are hosts.
   /// </summary>
   public interface DrsClusterVMHostGroup : DrsClusterGroup
   {
      /// <summary>
      /// Gets the hosts that are members of the DRS cluster virtual machine group.
      /// </summary>
      VMHost[] Member { get; }

      /// <summary>
      /// Expected to be VMHostGroup for this interface.
      /// </summary>
      DrsClusterGroupType GroupType { get; }
   }
}

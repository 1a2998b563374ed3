using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Ties virtual machines to hosts; identifiers are kept separately for the affine and
   /// anti-affine host lists.
   /// </summary>
   public interface DrsVMHostAffinityRule : DrsRule
   {
      /// <summary>
      /// Gets the unique identifiers of the virtual machines that make up the VM list of this rule.
      /// </summary>
      string[] VMIds { get; }

      /// <summary>
      /// Gets the unique identifiers of the hosts that make up the affinity host list of this rule.
      /// </summary>
      string[] AffineHostIds { get; }

      /// <summary>
      /// Gets the unique identifiers of the hosts that make up the anti-affinity host list of this rule.
      /// </summary> 
      string[] AntiAffineHostIds { get; }
   }
}

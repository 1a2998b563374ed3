using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Same shape as DrsVMAffinityRule; Type tells the two apart.
   /// </summary>
   public interface DrsVMAntiAffinityRule : DrsRule
   {
      /// <summary>
      /// Gets whether the virtual machines should stay together or stay apart.
      /// </summary>
      [Obsolete("Use Type instead.")]
      bool KeepTogether { get; }

      /// <summary>
      /// Gets the unique identifiers of the virtual machines that make up the member list of this rule.
      /// </summary>
      string[] VMIds { get; }
   }
}

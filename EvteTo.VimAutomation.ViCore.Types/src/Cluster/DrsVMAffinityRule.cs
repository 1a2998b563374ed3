using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// VMIds holds identifiers only, so reading them needs no server call.
   /// </summary>
   public interface DrsVMAffinityRule : DrsRule
   {
      /// <summary>
      /// Gets whether the virtual machines or virtual disks should stay together or stay apart.
      /// </summary>
      [Obsolete("Use Type instead.")]
      bool KeepTogether { get; }

      /// <summary>
      /// Gets the unique identifiers of the virtual machines that make up the member list of this cluster.
      /// </summary>
      string[] VMIds { get; }
   }
}

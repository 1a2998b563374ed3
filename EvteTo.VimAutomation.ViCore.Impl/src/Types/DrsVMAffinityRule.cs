using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents DRS Virtual Machine affinity rule
   /// </summary>
   public interface DrsVMAffinityRule : VIObjectCore
   {
      /// <summary>
      /// A rule that keeps the listed virtual machines together or apart.
      /// </summary>
      string Name { get; }
      bool Enabled { get; }
      string ClusterId { get; }
      /// <summary>
      /// True keeps the VMs on one host; false keeps them on separate hosts.
      /// </summary>
      bool KeepTogether { get; }
      string[] VMIds { get; }
   }
}

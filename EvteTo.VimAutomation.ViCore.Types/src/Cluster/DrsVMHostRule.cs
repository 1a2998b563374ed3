using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Represents a virtual machine to host DRS all-in-one rule.
   /// <para>
   /// Used in fault-tolerant cluster configurations.
   /// </para>
   /// </summary>
   public interface DrsVMHostRule : VIObjectCore, ExtensionData, NamedObject
   {
      /// <summary>
      /// Gets whether this rule is enabled.
      /// </summary>
      bool Enabled { get; }

      /// <summary>
      /// Gets the DRS cluster containing this rule.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster Cluster { get; }

      /// <summary>
      /// Gets the type of the DRS rule.
      /// </summary>
      DrsVMHostRuleType Type { get; }

      /// <summary>
      /// Gets the DRS virtual machine group of this rule.
      /// </summary>
      DrsClusterVMGroup VMGroup { get; }

      /// <summary>
      /// Gets the DRS virtual machine host group of this rule.
      /// </summary>
      DrsClusterVMHostGroup VMHostGroup { get; }
   }
}

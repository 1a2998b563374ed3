using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Common shape of cluster placement rules, whatever their kind.
   /// </summary>
   public interface ResourceSchedulingRule : ExtensionData, NamedObject
   {
      /// <summary>
      /// Gets whether this rule should be followed by the resource scheduling engine.
      /// </summary>
      bool Enabled { get; }

      /// <summary>
      /// Gets whether the rule is required to be used.
      /// </summary>
      bool Mandatory { get; }

      /// <summary>
      /// Gets the type of this rule.
      /// </summary>
      ResourceSchedulingRuleType Type { get; }
   }
}

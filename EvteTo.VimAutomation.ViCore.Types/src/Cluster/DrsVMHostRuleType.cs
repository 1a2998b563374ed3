namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Represents a type of a DrsVMHostRule.
   /// </summary>
   public enum DrsVMHostRuleType
   {
      /// <summary>
      /// Virtual machines that are members of the DRS virtual machine group must 
      /// run on the hosts in the DRS virtual machine host group. This is a required 
      /// rule. No other rules or constraints such as affinity and anti-affinity 
      /// rules, VMotion compatibility or CPU compatibility masks can prevent this 
      /// rule from being applied.
      /// </summary>
      MustRunOn,

      /// <summary>
      /// Virtual machines that are members of the DRS virtual machine group should 
      /// run on the hosts in the DRS virtual machine host group. This is a preferential 
      /// (soft) rule. The DRS will try to maintain this rule but you can violate it if 
      /// fulfilling the rule would cause more costly constraint violations, such as 
      /// DRS standby mode and maintenance mode.
      /// </summary>
      ShouldRunOn,

      /// <summary>
      /// Virtual machines that are members of the DRS virtual machine group must 
      /// never run on the hosts in the DRS virtual machine host group.
      /// </summary>
      MustNotRunOn,

      /// <summary>
      /// Virtual machines that are members of the DRS virtual machine group should 
      /// never run on the hosts in the DRS virtual machine host group.
      /// </summary>
      ShouldNotRunOn
   }
}

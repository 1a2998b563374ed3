namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for DrsVMAffinityRuleImpl data object.
    /// </summary>
    public interface DrsVMAffinityRuleImpl :
        EvteTo.VimAutomation.Types.DrsVMAffinityRule,
        EvteTo.VimAutomation.Types.VIObjectCore
    {
        /// <summary>
        /// Value of the "Name" property of the native data object.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Defined if the rule is enabled or not.
        /// </summary>
        bool Enabled { get; }

        /// <summary>
        /// Value of the "ClusterId" property of the native data object.
        /// </summary>
        string ClusterId { get; }

        /// <summary>
        /// If the value is 'false' then the rule is Anti-Affinity.
        /// If the value is 'true' then the rule is Affinity.
        /// </summary>
        bool KeepTogether { get; }

        /// <summary>
        /// Value of the "VMIds" property of the native data object.
        /// </summary>
        string[] VMIds { get; }
    }
}

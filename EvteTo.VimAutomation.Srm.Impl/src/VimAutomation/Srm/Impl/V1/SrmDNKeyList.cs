namespace EvteTo.VimAutomation.Srm.Impl.V1
{
    /// <summary>
    /// Extended distinguished names in SRM are used to uniquely identify objects in context.
    /// </summary>
    public static class SrmDNKeyList
    {
        /// <summary>
        /// Represents the RDN for an SRM server in an extended distinguished name.
        /// </summary>
        public const string SrmServerKey = "SrmServer";
    }
}

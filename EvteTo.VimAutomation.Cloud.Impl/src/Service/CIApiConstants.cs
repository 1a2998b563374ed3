namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Holds only const members shared by the cloud service classes: the session header name, the
    /// keep-alive interval and reserved names.
    /// </summary>
    public sealed class CIApiConstants
    {
        #region Constants

        /// <summary>
        /// Constant header for BasicAuthentication.
        /// </summary>
        public const string HttpAuthorizationHeader = "x-vcloud-authorization";

        /// <summary>
        /// Interval in miliseconds in which the module pings the api to keep the session alive
        /// </summary>
        public const int SessionKeepAliveIntervalMiliSeconds = 120000; // 2 minutes

        // Reserved CI name
        public const string SystemOrganizationName = "System";

        // Reserved CI constant
        public const string SupportedVersionsUrl = "versions";

        // Reserved CI constant
        public const string CurrentSessionUrl = "session";

        #endregion
    }

}

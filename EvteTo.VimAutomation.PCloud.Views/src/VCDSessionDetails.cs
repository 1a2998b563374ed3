using System;

namespace EvteTo.VimAutomation.PCloud.Views
{
    /// <summary>
    /// Contains information about the VCD session
    /// </summary>
    public class VCDSessionDetails
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VCDSessionDetails"/> class.
        /// </summary>
        /// <param name="uri">The URI to the vCloud Director endpoint.</param>
        /// <param name="sessionId">The authentication token.</param>
        public VCDSessionDetails(string uri, string sessionId)
        {
            // Both values are stored exactly as given. Datacenter passes a bare host here, while
            // Instance passes a scheme-and-host prefix.
            this.Uri = uri;
            this.SessionId = sessionId;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the vCloud Director Uri.
        /// </summary>
        /// <value>
        /// The uri.
        /// </value>
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets the vCloud Director vcloud token.
        /// </summary>
        /// <value>
        /// The session id.
        /// </value>
        public string SessionId { get; set; }
        #endregion
    }
}

namespace EvteTo.Hv {
    using System;
    using System.ServiceModel;
    using ViewApi;

    /// <summary>
    /// ServiceUri is read-only and fixed at construction in AlvoviaClientImpl, which measures
    /// ServiceTimeout in milliseconds.
    /// </summary>
    public interface AlvoviaClient {
        /// <summary>
        /// Gets the service URI.
        /// </summary>
        Uri ServiceUri { get; }
        /// <summary>
        /// Gets or sets the service timeout.
        /// </summary>
        int ServiceTimeout { get; set; }
        /// <summary>
        /// Gets or sets the client user agent string.
        /// </summary>
        string UserAgent { get; set; }

        /// <summary>
        /// Gets the ViewApi client service.
        /// </summary>
        viewApiPortType ViewApiService { get; }

        /// <summary>
        /// Gets the Services.
        /// </summary>
        Services Services { get; }
    }
}

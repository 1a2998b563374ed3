using System.Collections.Generic;
using evteto.vapi.dsig.json;

namespace evteto.vapi.protocol
{
    /// <summary>
    /// This is a vAPI Client level configuration that is not execution
    /// protocol specific. The object encapsulates parameters to:
    /// - Configure RequestProcessors
    /// </summary>
    public sealed class ClientConfiguration
    {
        /// <summary>
        /// Always non-null after construction: it holds the caller's processors followed by the
        /// four default processors, in that order.
        /// </summary>
        public IList<RequestProcessor> RequestProcessors { get; private set; }

        /// <summary>
        /// Constructor used to specify the ClientConfiguration immutable instance.
        /// </summary>
        /// <param name="requestProcessors">the collection of RequestProcessor instance</param>
        private ClientConfiguration(IList<RequestProcessor> requestProcessors)
        {
            // The list is copied, so later changes to the caller's list do not reach this
            // configuration.
            RequestProcessors = new List<RequestProcessor>(
                CreateRequestProcessorsList(requestProcessors));
        }

        /// <summary>
        /// Method to return the RequestProcessors.
        /// The returned RequestProcessors will contain the default &amp; added RequestProcessors.
        /// The caller provided RequestProcessors come before the default ones.
        /// </summary>
        /// <param name="additionalProcessors">the collection of RequestProcessor instance</param>
        /// <returns>The ordered list of RequestProcessors.</returns>
        private IList<RequestProcessor> CreateRequestProcessorsList(IList<RequestProcessor>
            additionalProcessors)
        {
            // A null list of additional processors is allowed and yields only the four defaults.
            List<RequestProcessor> tempList = new List<RequestProcessor>();

            // If user processors are provided, they get added first, before the default processors.
            if (additionalProcessors != null)
            {
                // Caller processors keep their given order and run before every default processor;
                // duplicates are not removed.
                tempList.AddRange(additionalProcessors);
            }

            // Any user provided processors will get executed before the default processors
            tempList.Add(new JsonSigningProcessor());
            // The defaults are added in a fixed order: signing, session, user/password, then
            // bearer token.
            tempList.Add(new JsonSessionProcessor());
            tempList.Add(new JsonUserPassProcessor());
            tempList.Add(new BearerTokenProcessor());

            return tempList;
        }

        /// <summary>
        /// Creates a ClientConfiguration instance
        /// </summary>
        public sealed class Builder
        {
            /// <summary>
            /// Stays null until SetRequestProcessors is called; null is accepted and gives only the
            /// default processors.
            /// </summary>
            public IList<RequestProcessor> RequestProcessors { get; private set; }

            /// <summary>
            ///  Creates a ClientConfiguration instance
            /// </summary>
            public Builder()
            {
            }

            /// <param name="processors">the collection of RequestProcessor instance</param>
            ///
            /// <returns>This instance of Builder</returns>
            public Builder SetRequestProcessors(IList<RequestProcessor> processors)
            {
                // The list is stored by reference here and copied only when GetConfig builds the
                // configuration.
                RequestProcessors = processors;
                return this;
            }

            /// <returns>A ClientConfiguration with the specified configurations</returns>
            public ClientConfiguration GetConfig()
            {
                // Each call builds a new configuration with its own copy of the processor list.
                return new ClientConfiguration(RequestProcessors);
            }
        }
    }
}

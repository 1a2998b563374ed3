/*
 * Holds the header names and media types used by the HTTP client; the private constructor prevents
 * instances. CONTENT_TYPE_FRAMED is matched as a prefix of the reply's media type to choose
 * multi-frame reading.
 */
using System.Collections.Generic;

namespace evteto.vapi.protocol.common.http
{
    public sealed class HttpConstants {

        private HttpConstants() {
        }

        public static readonly string HEADER_CONTENT_TYPE = "Content-Type";

        public static readonly string HEADER_USER_AGENT = "User-Agent";

        public static readonly string HEADER_ACCEPT = "Accept";

        public static readonly string CONTENT_TYPE_JSON = "application/json";

        public static readonly string CONTENT_TYPE_FRAMED = "application/vnd.evteto.vapi.framed";

        /// <summary>
        /// Built from the three header fields above.
        /// </summary>
        public static readonly List<string> RESERVED_HEADERS = new List<string>()
                                              {HEADER_CONTENT_TYPE,
                                              HEADER_USER_AGENT,
                                              HEADER_ACCEPT};
    }
}

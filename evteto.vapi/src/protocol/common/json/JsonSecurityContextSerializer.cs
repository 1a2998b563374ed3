using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using evteto.vapi.dsig.json;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// This class is responsible for serializing the given security
    /// context into a JSON string and including it in the given
    /// request.
    /// </summary>
    public class JsonSecurityContextSerializer {
        /// <summary>
        /// The JSON serializer.
        /// </summary>
        private NewtonsoftJsonSerializer jsSerializer = null;

        /// <summary>
        /// Initializes a new instance of the JsonSecurityContextSerializer class.
        /// </summary>
        public JsonSecurityContextSerializer() {
            jsSerializer = new NewtonsoftJsonSerializer();
        }

        /// <summary>
        /// Serializes the given security context into a JSON and adds it to the
        /// given request
        /// </summary>
        ///
        /// <param name="securityContext">The map representing the security context</param>
        /// <param name="request">JSON request object to include the security context to</param>
        ///
        /// <returns>A JSON string representing the request with security context included</returns>
        public string SerializeSecurityContext(Dictionary<string,object> securityContext, string request) {

            string jsonSecurityContext = null;
            try {
                // Serializer I/O failures come out as a SignatureException with the serialization
                // message, not as an IOException.
                jsonSecurityContext = jsSerializer.Serialize(securityContext);
            } catch (IOException e) {
                throw new SignatureException(SERIALIZATION_ERROR, e);
            }
            // Insertion is purely textual. The request is never parsed, only searched for its
            // first "ctx" object.
            return SerializeSecurityContext(jsonSecurityContext, request);
        }

        /// <summary>
        /// Serializes the given security context into a JSON string and added it to the given request
        /// </summary>
        ///
        /// <param name="securityContext">The security context</param>
        /// <param name="request">JSON request object to ender the security context to</param>
        ///
        /// <returns>A JSON string representing the request with security context included</returns>
        private string SerializeSecurityContext(string securityContext, string request) {
            if (securityContext == null) {
                throw new ArgumentNullException("securityContext");
            }

            if (string.IsNullOrWhiteSpace(request)) {
                throw new ArgumentException("JSON request can not be null or empty.", "request");
            }

            // If the request has no "ctx" object, FindEndPosition returns -1 and the Substring
            // call below throws ArgumentOutOfRangeException.
            StringBuilder sb = new StringBuilder();
            // find the index of the end of the execution context. 
            int index = FindEndPosition(request, EXEC_CTX_REGEXP);

            // The security context text is inserted verbatim, so it must already be valid JSON.
            // For example, {"ctx":{"appCtx":{}}} with {"schemeId":"x"} becomes
            // {"ctx":{"securityCtx":{"schemeId":"x"},"appCtx":{}}}.
            StringBuilder secTemp = new StringBuilder();
            Quote(secTemp, SEC_CTX_NAME).Append(JSON_OBJ_DELIM);
            secTemp.Append(securityContext);
            // insert the security context 

            sb.Append(request.Substring(0, index)).Append(
                    secTemp.ToString()).Append(",").Append(
                    request.Substring(index));
            // The comma after the inserted field needs ctx to already hold a member.
            // AppContextSerializer always writes appCtx.
            return sb.ToString();
        }

        /// <summary>
        /// Quotes a string. Appends the quoted string to the given string builder
        /// </summary>
        ///
        /// <param name="builder">The string builder that we append the string to.</param>
        /// <param name="value">The value to append.</param>
        ///
        /// <returns>The updated string builder.</returns>
        private StringBuilder Quote(StringBuilder builder, string value) {
            if (builder == null) {
                throw new ArgumentNullException("builder");
            }

            if (value == null) {
                throw new ArgumentNullException("value");
            }

            // No escaping is done, so the value must not contain quotes or backslashes. The only
            // caller passes the field name securityCtx.
            return builder.Append(QUOT).Append(value).Append(QUOT);
        }

        /// <summary>
        /// Finds the end of the first match in the given string. If the
        /// match can not be found then -1 is returned.
        /// </summary>
        ///
        /// <param name="request">The JSON request.</param>
        /// <param name="regex">the regular expression object</param>
        /// <returns>the end position.</returns>
        private int FindEndPosition(string request, Regex regex) {
            if (request == null) {
                throw new ArgumentNullException("request");
            }

            if (regex == null) {
                throw new ArgumentNullException("regex");
            }

            // Only the first match counts. In {"ctx" : {"a":1}} the match starts at 1 and is 9
            // long, so the end is 10, just after the opening brace.
            Match matched = regex.Match(request);
            if (matched.Success) {
                return matched.Index + (matched.Length);
            }
            return -1;
        }

        /// <summary>
        /// Key for the signature algorithm field in the JSON.
        /// </summary>
        public static readonly string SIGNATURE_ALGORITHM_KEY = "signatureAlgorithm";

        /// <summary>
        /// Key for the signature value field in the JSON.
        /// </summary>
        public static readonly string SIG_VALUE_KEY = "value";

        /// <summary>
        /// Key for the scheme id field in the JSON.
        /// </summary>
        public static readonly string SCHEME_ID_KEY = "schemeId";

        /// <summary>
        /// Key for the timestamp field in the JSON.
        /// </summary>
        public static readonly string TIMESTAMP_KEY = "timestamp";

        /// <summary>
        /// Key for the created time stamp field in the JSON.
        /// </summary>
        public static readonly string TS_CREATED_KEY = "created";

        /// <summary>
        /// key for the expires time stamp field in the JSON.
        /// </summary>
        public static readonly string TS_EXPIRES_KEY = "expires";

        /// <summary>
        /// Default offset for generating a timestamp from the current time.
        /// </summary>
        public static readonly int TS_DEF_OFFSET = 10;

        /// <summary>
        /// Key for the signature retrieved from the security context
        /// </summary>
        public static readonly string SAML_TOKEN_KEY = "samlToken";

        /// <summary>
        /// Key for the signature value retrieved from the security context
        /// </summary>
        public static readonly string SIGNATURE_KEY = "signature";

        /// <summary>
        /// Error message for serialization error.
        /// </summary>
        private static readonly Message SERIALIZATION_ERROR =
                MessageFactory.GetMessage(RuntimeMessages.VapiSignatureSerialization, new string[0]);

        /// <summary>
        /// Regular Expression to find the end of an execution context.
        /// </summary>
        private static readonly Regex EXEC_CTX_REGEXP =
                new Regex("\"ctx\"\\s*:\\s*\\{");

        /// <summary>
        /// JSON name for the security context field
        /// </summary>
        private static readonly string SEC_CTX_NAME = "securityCtx";

        /// <summary>
        /// Object delimiter.
        /// </summary>
        private static readonly string JSON_OBJ_DELIM = ":";

        /// <summary>
        /// JSON Quote.
        /// </summary>
        private static readonly string QUOT = "\"";
    }
}

/*
 * Describes how one operation maps onto an HTTP request. The id, URL template, method and the
 * optional Accept and Content-Type values are fixed at construction. The Register methods fill in
 * the rest afterwards, in any order. Each mapping goes from a path variable, query parameter or
 * header name to a field name, and the request body is tied to a single field.
 */
using System.Collections.Generic;
using evteto.vapi.util;

namespace evteto.vapi.inner.bindings
{
    public class OperationDef
    {
        public OperationDef(string operationId, string urlTemplate, string httpMethod,
            string acceptHeader, string contentTypeHeader)
        {
            // Only the id, template and method are required; both header values may be null.
            Utils.ValidateNotNull(operationId, "operationId cannot be null");
            Utils.ValidateNotNull(urlTemplate, "urlTemplate cannot be null");
            Utils.ValidateNotNull(httpMethod, "httpMethod cannot be null");

            OperationId = operationId;
            UrlTemplate = urlTemplate;
            HttpMethod = httpMethod;
            AcceptHeader = acceptHeader;
            ContentTypeHeader = contentTypeHeader;
        }

        public string OperationId { get; private set; }
        public string UrlTemplate { get; private set; }
        public string HttpMethod { get; private set; }
        public string AcceptHeader { get; private set; }
        public string ContentTypeHeader { get; private set; }
        public string RequestBodyFieldName { get; private set; }

        /// <summary>
        /// Each map is created on first access through its property. So an operation with no path
        /// variables still returns an empty, writable map rather than null.
        /// </summary>
        private System.Lazy<IDictionary<string, string>> pathVar2FieldName =
            new System.Lazy<IDictionary<string, string>>(() => new Dictionary<string, string>());
        public IDictionary<string, string> PathVariableInfo { get { return pathVar2FieldName.Value; } }

        private System.Lazy<IDictionary<string, string>> requestParam2FieldName =
          new System.Lazy<IDictionary<string, string>>(() => new Dictionary<string, string>());
        public IDictionary<string, string> RequestParamInfo { get { return requestParam2FieldName.Value; } }

        private System.Lazy<IDictionary<string, string>> header2FieldName =
         new System.Lazy<IDictionary<string, string>>(() => new Dictionary<string, string>());
        public IDictionary<string, string> HeadersInfo { get { return header2FieldName.Value; } }

        /// <summary>
        /// A second call replaces the earlier body field; if this is never called,
        /// RequestBodyFieldName stays null.
        /// </summary>
        public void RegisterRequestBody(string name)
        {
            RequestBodyFieldName = name;
        }
        public void RegisterPathVariable(string pathVarName, string name)
        {
            // The indexer assignment means a repeated name overwrites its earlier field instead of
            // throwing. For example, registering id twice keeps only the second field name.
            PathVariableInfo[pathVarName] = name;
        }
        public void RegisterRequestParam(string reqParamName, string name)
        {
            RequestParamInfo[reqParamName] = name;
        }
        public void RegisterRequestHeader(string headerName, string name)
        {
            HeadersInfo[headerName] = name;
        }
    }
}

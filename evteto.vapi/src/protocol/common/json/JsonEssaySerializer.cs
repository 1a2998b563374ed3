using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.core;
using evteto.vapi.data;

namespace evteto.vapi.protocol.common.json
{
     /// <summary>
     /// Sends the getInterfaces method with the requested identifiers as an array.
     /// </summary>
     public sealed class JsonIfaceRequest: JsonBaseRequest
     {
         /// <summary>
         /// A list of interface identifiers whose definitions we need to fetch.
         /// </summary>
         public InterfaceIdentifier[] InterfaceIdsParams { get; private set; }

         public JsonIfaceRequest(string id, ISet<InterfaceIdentifier> interfaceIdsParams)
             : base(id, JsonConstants.RequestType.getInterfaces)
         {
             // The set is copied into an array, so duplicates are already gone and the order
             // follows the set's enumeration; a null set throws.
             InterfaceIdsParams = interfaceIdsParams.ToArray();
         }
     }

    /// <summary>
    /// A JSON-RPC response associated with a JSON-RPC 2.0 method call.
    /// </summary>
    public sealed class JsonInterfaceDefinitionsResponse : JsonBaseResponse
    {
        /// <summary>
        ///  This member is REQUIRED on success.
        ///  This member MUST NOT exist if there was an error invoking the method.
        /// </summary>
        public InterfaceDefinition[] Result { get; set; }

        /// <summary>
        /// The result array is stored by reference and may be null.
        /// </summary>
        public JsonInterfaceDefinitionsResponse(string id, InterfaceDefinition[] result)
            : base(id)
        {
            Result = result;
        }
    }

    /// <summary>
    /// A JSON-RPC response associated with a JSON-RPC 2.0 method call.
    /// </summary>
    public sealed class JsonInterfaceIdenResponse : JsonBaseResponse
    {
        /// <summary>
        ///  This member is REQUIRED on success.
        ///  This member MUST NOT exist if there was an error invoking the method.
        /// </summary>
        public InterfaceIdentifier[] Result { get; set; }

        /// <summary>
        /// The result array is stored by reference and may be null.
        /// </summary>
        public JsonInterfaceIdenResponse(string id, InterfaceIdentifier[] result)
            : base(id)
        {
            Result = result;
        }
    }

    /// <summary>
    /// Exception raised when JSON request method is invalid.
    /// </summary>
    public sealed class JsonInvalidMethodException : System.Exception
    {
        /// <summary>
        /// A request identifier.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The JSON-RPC method.
        /// </summary>
        public string JsonMethod { get; set; }

        /// <summary>
        /// Exception message
        /// </summary>
        public string ExMessage { get; set; }

        /// <summary>
        /// Constructs a JSON method exception.
        /// </summary>
        ///
        /// <param name="id">A request identifier</param>
        /// <param name="jsonMethod">the JSON-RPC method</param>
        /// <param name="message">Exception message</param>
        public JsonInvalidMethodException(string id, string jsonMethod, string message)
            : base()
        {
            Id = id;
            JsonMethod = jsonMethod;
            ExMessage = message;
        }
    }

    /// <summary>
    /// Exception raised when JSON request method parameters are invalid.
    /// </summary>
    public sealed class JsonInvalidMethodParamsException : System.Exception
    {
        /// <summary>
        /// A request identifier.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// Exception message
        /// </summary>
        public string ExMessage { get; private set; }

        /// <summary>
        /// Constructs a JSON method parameter exception.
        /// </summary>
        ///
        /// <param name="id">A request identifier</param>
        /// <param name="message">Exception message</param>
        public JsonInvalidMethodParamsException(string id, string message)
            : base()
        {
            Id = id;
            ExMessage = message;
        }
    }

    /// <summary>
    /// Exception raised when JSON request is invalid.
    /// </summary>
    public class JsonInvalidRequest : System.Exception
    {
        /// <summary>
        /// A request identifier.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// Exception message
        /// </summary>
        public string Msg { get; private set; }

        /// <param name="id">A request identifier.</param>
        /// <param name="message">Exception message</param>
        public JsonInvalidRequest(string id, string message)
            : base()
        {
            Id = id;
            Msg = message;
        }
    }

    /// <summary>
    /// Exception raised when JSON response is invalid.
    /// </summary>
    public sealed class JsonInvalidResponse : System.Exception
    {
        /// <summary>
        ///  Exception message
        /// </summary>
        public string Msg { get; private set; }

        /// <summary>
        /// JSON error code
        /// </summary>
        public string JsonErrorCode { get; private set; }

        /// <param name="message">Exception message</param>
        public JsonInvalidResponse(string message)
            : base()
        {
            Msg = message;
        }

        /// <param name="message">Exception message</param>
        /// <param name="jsonErrorCode">JSON error code</param>
        public JsonInvalidResponse(string message, string jsonErrorCode)
            : base()
        {
            Msg = message;
            JsonErrorCode = jsonErrorCode;
        }
    }

    /// <summary>
    /// The parameters to the JSON method that is invoked for an api invocation
    /// request.
    /// </summary>
    public sealed class JsonInvokeRequestParams
    {
        /// <summary>
        /// The service ID.
        /// </summary>
        public string ServiceId { get; private set; }

        /// <summary>
        /// The operation ID. Specifies the type of operation to perform on the
        /// service.
        /// </summary>
        public string OperationId { get; private set; }

        /// <summary>
        /// The context of execution.
        /// </summary>
        public ExecutionContext Ctx { get; private set; }

        /// <summary>
        /// The input parameters to the operation.
        /// </summary>
        public IDataValue Input { get; private set; }

        /// <summary>
        /// Creates a JSON object representing the method parameters.
        /// </summary>
        ///
        /// <param name="serviceId">The service ID</param>
        /// <param name="operationId">The operation ID</param>
        /// <param name="ctx">The execution context</param>
        /// <param name="input">The input data value.</param>
        public JsonInvokeRequestParams(
            string serviceId,
            string operationId,
            ExecutionContext ctx,
            IDataValue input)
        {
            // None of these values is checked; nulls are stored as given.
            ServiceId = serviceId;
            OperationId = operationId;
            Ctx = ctx;
            Input = input;

        }
    }

    /// <summary>
    /// A JSON-RPC response associated with a JSON-RPC 2.0 method call.
    /// </summary>
    public sealed class JsonMethodDefinitionResponse : JsonBaseResponse
    {
        /// <summary>
        ///  This member is REQUIRED on success.
        ///  This member MUST NOT exist if there was an error invoking the method.
        /// </summary>
        public MethodDefinition[] Result { get; set; }

        public JsonMethodDefinitionResponse(string id, MethodDefinition[] result)
            : base(id)
        {
            Result = result;
        }
    }

    public sealed class JsonMethodRequest : JsonBaseRequest
    {

         /// <summary>
         /// A list of method identifiers whose definitions we need to fetch.
         /// </summary>
         public MethodIdentifier[] MethodIdsParams { get; private set; }

         /// <summary>
         /// The set is copied into an array, so a null set throws.
         /// </summary>
         public JsonMethodRequest(string id, ISet<MethodIdentifier> methodIdsParams)
             : base(id, JsonConstants.RequestType.getMethods)
        {
            MethodIdsParams = methodIdsParams.ToArray();
        }
     }
}

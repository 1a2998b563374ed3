/*
 * Turns an HTTP error response into a vAPI ErrorValue. A static table maps each known status code
 * to an error binding type. GetError looks up the code, instantiates that type to get an empty
 * error value, then parses the response body through the BodyConverter. The parsed body is stored
 * as the data field unless it is void. Codes absent from the table, such as 419 or 599, raise an
 * exception instead of producing a generic error.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.data;
using evteto.vapi.inner.protocol.client.rpc;
using evteto.vapi.std;
using evteto.vapi.std.errors;

namespace evteto.vapi.inner.protocol.client.rest
{
    public class StatusCodeErrorConverter : ErrorConverter
    {
        private static readonly Logger LOGGER;
        private readonly BodyConverter bodyConverter;

        // Mapping from an HTTP status code to a vAPI error
        private static readonly IDictionary<int, Type> ERROR_MAP;
        static StatusCodeErrorConverter()
        {
            LOGGER = Logger.GetLogger(typeof(StatusCodeErrorConverter));
            ERROR_MAP = new Dictionary<int, Type>();

            ERROR_MAP.Add(400, typeof(InvalidRequest));
            ERROR_MAP.Add(401, typeof(Unauthenticated));
            ERROR_MAP.Add(402, typeof(Unauthorized));
            ERROR_MAP.Add(403, typeof(Unauthorized));
            ERROR_MAP.Add(404, typeof(NotFound));
            ERROR_MAP.Add(405, typeof(InvalidRequest));
            ERROR_MAP.Add(406, typeof(InvalidRequest));
            ERROR_MAP.Add(407, typeof(Unauthenticated));
            ERROR_MAP.Add(408, typeof(TimedOut));
            ERROR_MAP.Add(409, typeof(ConcurrentChange));
            ERROR_MAP.Add(410, typeof(NotFound));
            ERROR_MAP.Add(411, typeof(InvalidRequest));
            ERROR_MAP.Add(412, typeof(InvalidRequest));
            ERROR_MAP.Add(413, typeof(InvalidRequest));
            ERROR_MAP.Add(414, typeof(InvalidRequest));
            ERROR_MAP.Add(415, typeof(InvalidRequest));
            ERROR_MAP.Add(416, typeof(ResourceInaccessible));
            ERROR_MAP.Add(417, typeof(InvalidRequest));
            ERROR_MAP.Add(418, typeof(Error));
            ERROR_MAP.Add(422, typeof(InvalidRequest));
            ERROR_MAP.Add(423, typeof(ResourceBusy));
            ERROR_MAP.Add(424, typeof(InvalidRequest));
            ERROR_MAP.Add(426, typeof(InvalidRequest));
            ERROR_MAP.Add(428, typeof(ConcurrentChange));
            ERROR_MAP.Add(429, typeof(ServiceUnavailable));
            ERROR_MAP.Add(431, typeof(InvalidRequest));

            ERROR_MAP.Add(500, typeof(InternalServerError));
            ERROR_MAP.Add(501, typeof(Error));
            ERROR_MAP.Add(502, typeof(InternalServerError));
            ERROR_MAP.Add(503, typeof(ServiceUnavailable));
            ERROR_MAP.Add(504, typeof(TimedOut));
            ERROR_MAP.Add(505, typeof(InvalidRequest));
            ERROR_MAP.Add(506, typeof(InternalServerError));
            ERROR_MAP.Add(507, typeof(UnableToAllocateResource));
            ERROR_MAP.Add(508, typeof(InternalServerError));
            ERROR_MAP.Add(509, typeof(UnableToAllocateResource));
            ERROR_MAP.Add(510, typeof(InvalidRequest));
            ERROR_MAP.Add(511, typeof(Unauthenticated));
        }

        public StatusCodeErrorConverter(BodyConverter bodyConverter)
        {
            this.bodyConverter = bodyConverter;
        }

        public ErrorValue GetError(HttpResponse response)
        {
            // Get the binding type for the vAPI error
            Type bindingType = null;
            // TryGetValue leaves bindingType null for an unmapped code. The next check turns that
            // into a plain Exception naming the code.
            ERROR_MAP.TryGetValue(response.GetStatusCode(), out bindingType);
            if (null == bindingType)
            {
                throw new Exception("Unknown status code " + response.GetStatusCode());
            }

            // Construct an ErrorValue object
            return buildErrorValue(response, bindingType);
        }

        private ErrorValue buildErrorValue(HttpResponse response, Type bindingType)
        {
            // The error value is built from the mapped type first, so the result keeps that error
            // type whatever the body contains.
            ErrorValue dataValue = buildEmptyErrorValue(bindingType);

            // Parse the response body and populate the ErrorValue object accordingly
            IDataValue errorBody = parseResponseBody(response);
            // This compares references against the VoidValue singleton. An empty body leaves the
            // error without a data field; any other parsed value is set under DATA_FIELD_NAME.
            if (VoidValue.Instance != errorBody)
            {
                dataValue.SetField(StandardDataFactory.DATA_FIELD_NAME, errorBody);
            } // else a StructValue that does not contain the data field

            return dataValue;
        }

        private ErrorValue buildEmptyErrorValue(Type bindingType)
        {
            try
            {
                // The mapped type needs a public parameterless constructor and must derive from
                // Error. Its _GetDataValue result must be an ErrorValue, or the cast throws.
                return (ErrorValue)((Error)Activator.CreateInstance(bindingType))._GetDataValue();
            }
            catch (Exception ex)
            {
                // Failures are logged and then rethrown to the caller of GetError.
                LOGGER.Error("Failed to instantiate binding class for vAPI error", ex);
                throw ex;
            }
        }
        private IDataValue parseResponseBody(HttpResponse response)
        {
            // Only the response is supplied; the first two arguments are passed as null.
            return bodyConverter.GetResult(null, null, response);
        }
    }
}

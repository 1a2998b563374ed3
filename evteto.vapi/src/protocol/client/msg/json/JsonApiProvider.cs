/*
 * Runs a remote operation call. InvokeAsync wraps the service id, operation id, context and input
 * in a JSON-RPC request with a fresh GUID id. SendRequestAsync serializes it, runs the bytes
 * through the request processors and hands them to the correlating client. Each returned stream is
 * decoded and checked against the request id, then either passed to the progress callback or
 * returned as the final result. Any exception raised on the way is translated by
 * JsonMessageProtocolExceptionTranslator before it leaves InvokeAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.protocol.common.json;
using evteto.vapi.provider.exception;
using evteto.vapi.protocol.client.rpc;

namespace evteto.vapi.protocol.client.msg.json {
    /// <summary>
    /// This JSON API provider implementation sends JSON encoded invocation
    /// requests through a correlating client, after passing them through the
    /// configured request processors.
    /// </summary>
    public sealed class JsonApiProvider : IApiProvider {

        private readonly string uri;
        private readonly JsonMsgSerializer2 jsonMsgSerializer;
        private readonly JsonMsgDeserializer2 jsonMsgDeserializer;
        /// <summary>
        /// Copied from the configuration at construction, so later changes to that collection don't
        /// alter the chain; order matters because each processor receives the previous one's
        /// output.
        /// </summary>
        private readonly List<RequestProcessor> processorChain;
        private readonly ICorrelatingClient client;
        private static readonly Logger logger =
            Logger.GetLogger(typeof(JsonApiProvider));

        public JsonApiProvider(string uri, ICorrelatingClient client,
                                ClientConfiguration config) {
            this.uri = uri;
            this.client = client;
            // A null configuration falls back to a default built configuration, so the processor
            // chain is whatever that default supplies.
            if (config == null) {
                config = new ClientConfiguration.Builder().GetConfig();
            }
            this.processorChain = new List<RequestProcessor>(config.RequestProcessors);
            jsonMsgSerializer = new JsonMsgSerializer2();
            jsonMsgDeserializer = new JsonMsgDeserializer2();
        }

        public async Task<MethodResult> InvokeAsync(string serviceId, string operationId,
                                 IDataValue input,
                                 ExecutionContext execContext,
                                 Action<IDataValue> progressHandle) {
            try {
                var requestParams = new JsonInvokeRequestParams(serviceId, operationId,
                                        execContext, input);
                var jsonApiRequest = new JsonApiRequest(Guid.NewGuid().ToString(), requestParams);
                // Only the security context of the execution context reaches the processors, under
                // RequestProcessor.SECURITY_CONTEXT_KEY.
                var metadata = new Dictionary<String, Object>();
                metadata.Add(RequestProcessor.SECURITY_CONTEXT_KEY, requestParams.Ctx.ExecSecurityContext);
                var responseStreams = await SendRequestAsync(jsonApiRequest, metadata);
                // Streams are read in order; any number of progress frames may come before the
                // result, the loop returns on the first JsonApiResponse leaving later streams
                // unread, and other response types are skipped.
                foreach (var responseStream in responseStreams) {
                    var baseResponse = DeserializeResponse(responseStream);
                    if (!baseResponse.Id.Equals(jsonApiRequest.id)) {
                        throw new MessageProtocolException(String.Format(
                            "Id mismatch between JSON request ({0}) and response ({1}).",
                            jsonApiRequest.id, baseResponse.Id));
                    }
                    if (baseResponse is JsonProgressResponse) {
                        var jsonProgressResponse = baseResponse as JsonProgressResponse;
                        var progressDataValue = jsonProgressResponse.RetrieveProgress();
                        logger.Debug("progress at JsonApiProvider: " + progressDataValue);
                        // Called with no null check, so a null progressHandle only fails once a
                        // progress frame actually arrives.
                        progressHandle(progressDataValue);
                    } else if (baseResponse is JsonApiResponse) {
                        var jsonApiResponse = baseResponse as JsonApiResponse;
                        return jsonApiResponse.Result;
                    }
                }
                // Reached when the streams run out without a JsonApiResponse, e.g. a reply made
                // only of progress frames.
                throw new System.Exception("Could not get a final result from server.");

            } catch (System.Exception e) {
                //map exception to client side message protocol exception
                throw evteto.vapi.inner.protocol.common.msg.JsonMessageProtocolExceptionTranslator.Translate(e);
            }

        }

        private Task<IEnumerable<MemoryStream>> SendRequestAsync(Object jsonRequestObj, Dictionary<String, Object> processorMetaData) {

            // Processors work on the serialized UTF-8 bytes and may replace the whole array; the
            // length sent is that of the last processor's output.
            var bytesToSend = jsonMsgSerializer.Serialize(jsonRequestObj);
            foreach (var processor in processorChain) {
                bytesToSend = processor.Process(bytesToSend, processorMetaData);
            }

            // Decoding here only feeds the debug log; a decoding failure is logged and the request
            // is still sent.
            try {
                var requestString = UTF8_CHARSET_ENCODER.GetString(bytesToSend);
                logger.Debug("JSON Request of " + requestString.Length + " characters");
            } catch (System.Text.DecoderFallbackException ex) {
                logger.Error(ex, "Cound not decode JSON request");
            }
            MemoryStream wireRep = new MemoryStream(bytesToSend);
            return client.SendAsync(wireRep, bytesToSend.Length);
        }

        private JsonBaseResponse DeserializeResponse(MemoryStream responseStream) {
            if (responseStream.Length == 0) {
                throw evteto.vapi.inner.protocol.common.msg.JsonMessageProtocolExceptionTranslator.Translate(
                    new System.Exception("Empty HTTP response returned."));
            }
            // ToArray reads the whole buffer regardless of Position, so streams left at their end
            // after copying still decode in full.
            var str = UTF8_CHARSET_ENCODER.GetString(responseStream.ToArray());
            logger.Debug("JSON Response of " + str.Length + " characters");
            return jsonMsgDeserializer.ResponseDeserialize(str);
        }

        private static readonly Encoding UTF8_CHARSET_ENCODER =
            Encoding.UTF8;
    }
}

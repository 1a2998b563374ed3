using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;

using evteto.vapi.inner.common.exception;
using evteto.vapi.protocol.common.json;

namespace evteto.vapi.inner.protocol.common.msg {
   /**
    * Utility class to translate dependent exceptions to standard exceptions that
    * can be recognized by vAPI providers and clients.
    */
   public class JsonMessageProtocolExceptionTranslator : ExceptionTranslatorBase {

      /**
       * Translate the given exception to a suitable exception defined in this
       * package.
       *
       * @param e exception to be translated
       * @return translated exception
       */
      public static Exception Translate(Exception e) {
         // JSON-RPC, method and parameter errors and core errors all become message protocol
         // errors, while IO errors become transport errors; every other exception passes through
         // unchanged.
         if (e is JsonRpcException || e is JsonInvalidMethodException ||
                 e is JsonInvalidMethodParamsException || e is CoreException) {
            return FixStackTrace(new evteto.vapi.provider.exception.MessageProtocolException(e.Message, e));
         } else if (e is IOException) {
            return FixStackTrace(new evteto.vapi.provider.exception.TransportProtocolException(e.Message, e));
         }
         return e;
      }
   }
}

using System.Collections.Generic;
using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json {
   /// <summary>
   /// Request processor that writes the security context of a call into the "ctx" object of the
   /// JSON-RPC request, for the authentication schemes a subclass supports. The context comes in
   /// the processor metadata under SECURITY_CONTEXT_KEY; requests without one, or with another
   /// scheme, pass unchanged.
   /// </summary>
   public abstract class SecurityContextProcessor : RequestProcessor {
      public abstract bool IsSchemeSupported(string requestedScheme);

      /// <summary>
      /// The properties written as the "securityCtx" object.
      /// </summary>
      public abstract Dictionary<string, object> GetSecurityContextProperties(ExecutionContext.SecurityContext secContext);

      public override byte[] Process(byte[] request, Dictionary<string, object> metadata) {
         ExecutionContext.SecurityContext secContext = GetSecurityContext(metadata);
         if (secContext == null) {
            return request;
         }
         var scheme = secContext.GetProperty(ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID) as string;
         if (scheme == null || !IsSchemeSupported(scheme)) {
            return request;
         }
         return InsertSecurityContext(GetSecurityContextProperties(secContext), request);
      }

      protected static ExecutionContext.SecurityContext GetSecurityContext(Dictionary<string, object> metadata) {
         object value = null;
         if (metadata != null) {
            metadata.TryGetValue(SECURITY_CONTEXT_KEY, out value);
         }
         return value as ExecutionContext.SecurityContext;
      }

      protected static byte[] InsertSecurityContext(Dictionary<string, object> properties, byte[] request) {
         string json = UTF8_ENCODING.GetString(request);
         string result = new JsonSecurityContextSerializer().SerializeSecurityContext(properties, json);
         return UTF8_ENCODING.GetBytes(result);
      }
   }
}

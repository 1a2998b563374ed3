using System.Collections.Generic;
using evteto.vapi.bindings.type;
using evteto.vapi.core;

namespace evteto.vapi.bindings {
   /**
    * Defines the common properties of a given stub.
    */
   public interface IStubConfiguration {

      /**
      * Returns the security context for this stub.
      *
      * @return {@link SecurityContext}
      */
      ExecutionContext.SecurityContext GetSecurityContext();

      /**
      * Returns the provider-defined errors.
      *
      * @return set of {@link ErrorType}
      */
      ISet<ErrorType> GetErrorTypes();
   }
}

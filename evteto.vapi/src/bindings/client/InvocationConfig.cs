using evteto.vapi.core;

namespace evteto.vapi.bindings.client {
    /**
    * Configuration to be used by a {@link StubInvoker} when invoking methods on
    * the API provider.
    */
    public sealed class InvocationConfig {
      /// <summary>
      /// Set only in the constructor, so a configuration's execution context does not change after
      /// creation.
      /// </summary>
      public ExecutionContext ExecutionContext { get; private set; }

      public InvocationConfig(ExecutionContext executionContext)
         {
         this.ExecutionContext = executionContext;
         }
    }
}

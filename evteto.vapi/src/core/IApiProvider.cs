namespace evteto.vapi.core {
   using System.Threading.Tasks;
   /**
    * The API provider interface. Primarily used by the stub to make calls
    * to a service interface.
    */
   public interface IApiProvider {
      /*
      * Invoke a method.
      * @return method result.
      * @throws evteto.vapi.bindings.Error.UnresolvedInvocationError 
                      if the invocation cannot be resolved
      * @throws evteto.vapi.bindings.Error.UnexpectedInvocationError 
                      any other undeclared error
      */
      Task<MethodResult> InvokeAsync(string serviceId, string operationId, data.IDataValue input, ExecutionContext execContext, System.Action<data.IDataValue> progressHandle);
   }
}

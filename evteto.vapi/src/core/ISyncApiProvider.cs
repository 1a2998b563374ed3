namespace evteto.vapi.core {
   /// <summary>
   /// Blocking counterpart of IApiProvider, taking the same arguments but returning the result
   /// directly.
   /// </summary>
   public interface ISyncApiProvider {
      /*
      * Invoke a method.
      * @return method result.
      * @throws evteto.vapi.bindings.Error.UnresolvedInvocationError 
                      if the invocation cannot be resolved
      * @throws evteto.vapi.bindings.Error.UnexpectedInvocationError 
                      any other undeclared error
      */
      MethodResult Invoke(string serviceId, string operationId, data.IDataValue input, ExecutionContext execContext, System.Action<data.IDataValue> progressHandle);
   }
}

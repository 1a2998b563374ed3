namespace evteto.vapi.provider.introspection {
   using System.Threading;
   using System.Threading.Tasks;

   /// <summary>
   /// The <c>ApiIntrospection</c> is the programming interface used for retrieving
   /// all the information about all the present interfaces.
   /// </summary>
   public interface IApiIntrospection {
      /// <summary>
      /// Asynchronous form of the introspection calls; each takes the execution context and a
      /// progress callback.
      /// </summary>
      Task<core.ProviderDefinition> GetDefinitionAsync(
          core.ExecutionContext execContext, System.Action<data.IDataValue> progressHandle);

      Task<System.Collections.Generic.ISet<core.InterfaceIdentifier>> GetInterfaceIdentifiersAsync(
          core.ExecutionContext execContext, System.Action<data.IDataValue> progressHandle);

      Task<core.InterfaceDefinition> GetInterfaceAsync(core.ExecutionContext execContext,
          core.InterfaceIdentifier interfaceId, System.Action<data.IDataValue> progressHandle);

      Task<core.MethodDefinition> GetMethodAsync(core.ExecutionContext execContext,
          core.MethodIdentifier methodId, System.Action<data.IDataValue> progressHandle);
   }
}

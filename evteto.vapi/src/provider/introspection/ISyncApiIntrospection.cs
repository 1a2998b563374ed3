namespace evteto.vapi.provider.introspection {
   using System.Threading;

   /// <summary>
   /// The <c>ApiIntrospection</c> is the programming interface used for retrieving
   /// all the information about all the present interfaces.
   /// </summary>
   public interface ISyncApiIntrospection {

      /// <summary>
      /// Retrieves information of all the services provided by the API provider.
      /// Returns definition of the API (all interfaces, operations and structures)
      /// supported by the provider. Provider definitions are identified using an
      /// unique identifier, and cached by the API over multiple invokations.
      /// </summary>
      /// <returns> Provider definition. </returns>
      /// <exception cref="com.evteto.vapi.bindings.Error.UnauthorizedError">
      /// If the authorization fails.
      /// </exception>
      core.ProviderDefinition GetDefinition(
          core.ExecutionContext execContext, System.Action<data.IDataValue> progressHandle);

      /// <summary>
      /// Retrieves identifiers of all the interfaces provided by the API provider. The
      /// API provider identifies interface identifiers using unique long integers.
      /// </summary>
      /// <returns> Set of interface identifiers. </returns>
      /// <exception cref="com.evteto.vapi.bindings.Error.UnauthorizedError">
      /// If the authorization fails.
      /// </exception>
      System.Collections.Generic.ISet<core.InterfaceIdentifier> GetInterfaceIdentifiers(
          core.ExecutionContext execContext, System.Action<data.IDataValue> progressHandle);

      /// <summary>
      /// Retrieves information about a particular interface. The interface must be
      /// one of the interfaces provided by the API provider.
      /// </summary>
      /// <param name="interfaceId">interface identifier of the interface</param>
      /// <returns>Interface definition.</returns>
      /// <exception cref="com.evteto.vapi.bindings.error.NotFoundError">
      /// If the specified interface does not exist.
      /// </exception>
      /// <exception cref="com.evteto.vapi.bindings.error.InvalidArgumentError">
      /// If the <paramref name="interfaceId"/> argument is null or empty.
      /// </exception>
      /// <exception cref="com.evteto.vapi.bindings.error.UnauthorizedError">
      /// If the authorization fails.
      /// </exception>
      core.InterfaceDefinition GetInterface(core.ExecutionContext execContext,
          core.InterfaceIdentifier interfaceId, System.Action<data.IDataValue> progressHandle);

      /// <summary>
      /// Retrieves information about a particular method.
      /// </summary>
      /// <param name="methodId">method identifier</param>
      /// <returns>Method definition</returns>
      /// <exception cref="com.evteto.vapi.bindings.error.NotFoundError">
      /// If the specified method does not exist.
      /// </exception>
      /// <exception cref="com.evteto.vapi.bindings.error.InvalidArgumentError">
      /// If the <paramref name="methodId"/> argument is null or empty.
      /// </exception>
      /// <exception cref="com.evteto.vapi.bindings.error.UnauthorizedError">
      /// If the authorization fails.
      /// </exception>
      core.MethodDefinition GetMethod(core.ExecutionContext execContext,
          core.MethodIdentifier methodId, System.Action<data.IDataValue> progressHandle);
   }
}

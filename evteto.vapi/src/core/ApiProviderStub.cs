/*
 * Combines an asynchronous API provider with a blocking call path and introspection in one object.
 * ApiProviderStubImpl keeps the provider it is given and one introspection helper built from that
 * same provider at construction. Method calls go straight to the provider, and each of the twelve
 * introspection methods hands its arguments to the matching helper method unchanged. The blocking
 * Invoke is layered on InvokeAsync. Neither field changes after construction.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.data;
using evteto.vapi.provider.introspection;

namespace evteto.vapi.core {
   /// <summary>
   /// An API provider that can also be called in a blocking way and introspected.
   /// </summary>
   public interface IApiProviderStub : IApiProvider, ISyncApiProvider, IApiIntrospectionStub {
   }

   /// <summary>
   /// Wraps an API provider: calls go to it unchanged, and introspection runs through the
   /// standard introspection services of the same provider.
   /// </summary>
   public sealed class ApiProviderStubImpl : IApiProviderStub {
      /// <summary>
      /// Required; the constructor rejects null, so no later call needs to check it.
      /// </summary>
      private readonly IApiProvider provider;
      private readonly ApiIntrospectionStubImpl introspection;

      public ApiProviderStubImpl(IApiProvider provider) {
         if (provider == null) {
            throw new ArgumentNullException("provider");
         }
         this.provider = provider;
         // Built once from the same provider, so introspection describes the provider that serves
         // the calls; every introspection request shares this helper.
         introspection = new ApiIntrospectionStubImpl(provider);
      }

      /// <summary>
      /// No argument is checked or changed here; null values reach the provider as given.
      /// </summary>
      public Task<MethodResult> InvokeAsync(string serviceId, string operationId, IDataValue input,
                                            ExecutionContext execContext, Action<IDataValue> progressHandle) {
         return provider.InvokeAsync(serviceId, operationId, input, execContext, progressHandle);
      }

      /// <summary>
      /// Blocks until the result arrives; failures come wrapped in AggregateException.
      /// </summary>
      public MethodResult Invoke(string serviceId, string operationId, IDataValue input,
                                 ExecutionContext execContext, Action<IDataValue> progressHandle) {
         // Goes through InvokeAsync rather than the provider directly, so both paths stay
         // identical; reading Result holds the calling thread until the task ends.
         return InvokeAsync(serviceId, operationId, input, execContext, progressHandle).Result;
      }

      /// <summary>
      /// Returns the helper's task itself; nothing waits or wraps it here.
      /// </summary>
      public Task<ProviderDefinition> GetDefinitionAsync(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         return introspection.GetDefinitionAsync(execContext, progressHandle);
      }

      public Task<ISet<InterfaceIdentifier>> GetInterfaceIdentifiersAsync(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         return introspection.GetInterfaceIdentifiersAsync(execContext, progressHandle);
      }

      public Task<InterfaceDefinition> GetInterfaceAsync(ExecutionContext execContext, InterfaceIdentifier interfaceId, Action<IDataValue> progressHandle) {
         return introspection.GetInterfaceAsync(execContext, interfaceId, progressHandle);
      }

      public Task<MethodDefinition> GetMethodAsync(ExecutionContext execContext, MethodIdentifier methodId, Action<IDataValue> progressHandle) {
         return introspection.GetMethodAsync(execContext, methodId, progressHandle);
      }

      /// <summary>
      /// Calls the helper's blocking methods, not the async ones above, so any waiting happens
      /// inside the helper.
      /// </summary>
      public ProviderDefinition GetDefinition(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         return introspection.GetDefinition(execContext, progressHandle);
      }

      public ISet<InterfaceIdentifier> GetInterfaceIdentifiers(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         return introspection.GetInterfaceIdentifiers(execContext, progressHandle);
      }

      public InterfaceDefinition GetInterface(ExecutionContext execContext, InterfaceIdentifier interfaceId, Action<IDataValue> progressHandle) {
         return introspection.GetInterface(execContext, interfaceId, progressHandle);
      }

      public MethodDefinition GetMethod(ExecutionContext execContext, MethodIdentifier methodId, Action<IDataValue> progressHandle) {
         return introspection.GetMethod(execContext, methodId, progressHandle);
      }

      /// <summary>
      /// Overloads without context or progress handle; which values are used is decided by the
      /// helper.
      /// </summary>
      public ProviderDefinition GetDefinition() {
         return introspection.GetDefinition();
      }

      public ISet<InterfaceIdentifier> GetInterfaceIdentifiers() {
         return introspection.GetInterfaceIdentifiers();
      }

      public InterfaceDefinition GetInterface(InterfaceIdentifier interfaceId) {
         return introspection.GetInterface(interfaceId);
      }

      public MethodDefinition GetMethod(MethodIdentifier methodId) {
         return introspection.GetMethod(methodId);
      }
   }
}

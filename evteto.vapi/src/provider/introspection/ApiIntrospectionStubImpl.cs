using System;
using System.Collections.Generic;
using evteto.vapi.core;
using evteto.vapi.data;

namespace evteto.vapi.provider.introspection {
   /// <summary>
   ///  API Introspection Service related classes and implementations.
   /// </summary>
   internal sealed class ApiIntrospectionStubImpl : IApiIntrospectionStub, IApiIntrospection, ISyncApiIntrospection {
      /// <summary>
      /// The provider every introspection call goes through; it is set once here and never
      /// replaced, so all calls on this instance reach the same provider.
      /// </summary>
      private readonly IApiProvider provider;

      /// <summary>
      /// The provider is stored without a null check, so a null provider only shows up later as a
      /// NullReferenceException on the first call.
      /// </summary>
      public ApiIntrospectionStubImpl(IApiProvider provider) {
         this.provider = provider;
      }

      /// <summary>
      /// Makes either an asynchronous or synchronous call to VAPI API introspection service
      /// to get the definition of the VAPI service provider.
      /// If call is asynchronous, it returns an instance of <c>Task&lt;ProviderDefinition&gt;</c>
      /// which represents the asynchronous operation.
      /// See <c>ProviderDefinition</c> for more information on the definition of the provider.        
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>If call is asynchronous, it returns an instance of <c>Task&lt;ProviderDefinition&gt;</c>
      /// which represents the asynchronous operation; otherwise it returns the <c>ProviderDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.ProviderDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>              
      public async System.Threading.Tasks.Task<ProviderDefinition> GetDefinitionAsync(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         // Arguments are checked before any remote call, so a null here throws at once and no
         // request is sent.
         if (execContext == null) {
            throw new ArgumentNullException("execContext");
         }
         if (progressHandle == null) {
            throw new ArgumentNullException("progressHandle");
         }

         // Provider.get takes no arguments, so the input struct stays empty apart from its
         // operation-input name.
         MethodIdentifier introspectionMethodId = IntrospectionDataFactory.PROVIDER_GET_METHOD_ID;
         StructValue introspectionMethodInput = IntrospectionDataFactory.CreateMethodInput();

         // Awaited rather than blocked on, so the async path never holds a thread while the
         // provider answers; progress events reach progressHandle during the call.
         MethodResult introspectionMethodResult = await provider.InvokeAsync(introspectionMethodId.InterfaceId.Name,
                                                                             introspectionMethodId.MethodName,
                                                                             introspectionMethodInput,
                                                                             execContext,
                                                                             progressHandle);
         // Every error from Provider.get is fatal here; unlike the lookups of a single interface
         // or method, a not-found error is not turned into null.
         if (!introspectionMethodResult.Success) {
            throw new ErrorValueException(introspectionMethodResult.Error);
         }
         // Conversion faults in the returned data surface as IntrospectionException, while remote
         // errors surface as ErrorValueException, so callers can tell a bad reply from a refused
         // call.
         ProviderDefinition providerDef = IntrospectionDataFactory.FromProviderInfo(introspectionMethodResult.Output);

         return providerDef;
      }

      /// <summary>
      /// Makes either an asynchronous or synchronous call to VAPI API introspection service
      /// to get the set of <c>InterfaceIdentifier</c>s registered with the provider.
      /// If call is asynchronous, it returns an instance of <c>Task&lt;HashSet&lt;InterfaceIdentifier&gt;&gt;</c>
      /// which represents the asynchronous operation.  
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>If call is asynchronous, it returns an instance of <c>Task&lt;HashSet&lt;InterfaceIdentifier&gt;&gt;</c>
      /// which represents the asynchronous operation; 
      /// otherwise it returns the <c>HashSet&lt;InterfaceIdentifier&gt;</c>
      /// of interface IDs registered with the provider.
      /// </returns>
      /// 
      /// <seealso cref="HashSet&lt;InterfaceIdentifier&gt;"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public async System.Threading.Tasks.Task<System.Collections.Generic.ISet<InterfaceIdentifier>>
      GetInterfaceIdentifiersAsync(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         if (execContext == null) {
            throw new ArgumentNullException("execContext");
         }
         if (progressHandle == null) {
            throw new ArgumentNullException("progressHandle");
         }

         // Service.list takes no arguments, so only the empty operation-input struct is sent.
         MethodIdentifier introspectionMethodId = IntrospectionDataFactory.SERVICE_LIST_METHOD_ID;
         StructValue introspectionMethodInput = IntrospectionDataFactory.CreateMethodInput();

         MethodResult introspectionMethodResult = await provider.InvokeAsync(introspectionMethodId.InterfaceId.Name,
                                                                             introspectionMethodId.MethodName,
                                                                             introspectionMethodInput,
                                                                             execContext,
                                                                             progressHandle);
         // Any error, including not-found, is thrown as ErrorValueException carrying the remote
         // error value.
         if (!introspectionMethodResult.Success) {
            throw new ErrorValueException(introspectionMethodResult.Error);
         }

         // Duplicate service ids in the reply collapse into one set entry; an empty list gives an
         // empty set, not null.
         ISet<InterfaceIdentifier> interfaceIds = IntrospectionDataFactory.FromServiceIdList(introspectionMethodResult.Output);

         return interfaceIds;
      }

      /// <summary>
      /// Makes either an asynchronous or synchronous call to VAPI API introspection service
      /// to get the definition of the supported interface identified by <paramref name="interfaceId"/>.
      /// If call is asynchronous, it returns an instance of <c>Task&lt;InterfaceDefinition&gt;</c>
      /// which represents the asynchronous operation.
      /// See <c>InterfaceDefinition</c> for more information on the definition of the interface. 
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="interfaceId">Identifier for the service.</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>If call is asynchronous, it returns an instance of <c>Task&lt;InterfaceDefinition&gt;</c>
      /// which represents the asynchronous operation; otherwise it returns <c>InterfaceDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      /// <seealso cref="evteto.vapi.core.InterfaceDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public async System.Threading.Tasks.Task<InterfaceDefinition>
      GetInterfaceAsync(ExecutionContext execContext, InterfaceIdentifier interfaceId, Action<IDataValue> progressHandle) {
         if (execContext == null) {
            throw new ArgumentNullException("execContext");
         }
         if (interfaceId == null) {
            throw new ArgumentNullException("interfaceId");
         }
         if (progressHandle == null) {
            throw new ArgumentNullException("progressHandle");
         }

         // Service.get expects the interface name in the field named by
         // SERVICE_GET_METHOD_ID_PARAM; the field name must match the remote input struct exactly.
         MethodIdentifier introspectionMethodId = IntrospectionDataFactory.SERVICE_GET_METHOD_ID;
         StructValue introspectionMethodInput = IntrospectionDataFactory.CreateMethodInput();
         // Only the name is sent; the given interfaceId object itself is reused for the returned
         // definition.
         introspectionMethodInput.SetField(IntrospectionDataFactory.SERVICE_GET_METHOD_ID_PARAM,
                                           interfaceId.Name);

         MethodResult introspectionMethodResult = await provider.InvokeAsync(introspectionMethodId.InterfaceId.Name,
                                                                             introspectionMethodId.MethodName,
                                                                             introspectionMethodInput,
                                                                             execContext,
                                                                             progressHandle);
         if (!introspectionMethodResult.Success) {
            // A not-found error means the interface is unknown to the provider, and the caller
            // gets null instead of an exception. The name match ignores case under the current
            // culture; other errors still throw below.
            if (evteto.vapi.std.StandardDataFactory.NOT_FOUND.Equals(introspectionMethodResult.Error.Name,
                                                                     StringComparison.CurrentCultureIgnoreCase)) {
               return null;
            }

            throw new ErrorValueException(introspectionMethodResult.Error);
         }

         // The returned definition carries the caller's interfaceId, and each listed operation
         // name is joined with that id to form its method identifier.
         InterfaceDefinition interfaceDef = IntrospectionDataFactory.FromServiceInfo(introspectionMethodResult.Output, interfaceId);

         return interfaceDef;
      }

      /// <summary>
      /// Makes either an asynchronous or synchronous call to VAPI API introspection service
      /// to get the definition of the method identified by <paramref name="methodId"/>.
      /// If call is asynchronous, it returns an instance of <c>Task&lt;MethodDefinition&gt;</c>
      /// which represents the asynchronous operation.
      /// See <c>MethodDefinition</c> for more information on the definition of the method.
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="methodId">Method identifier (for the method on which to perform the operation).</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>If call is asynchronous, it returns an instance of <c>Task&lt;MethodDefinition&gt;</c>
      /// which represents the asynchronous operation; otherwise it returns <c>MethodDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.MethodIdentifier"/>
      /// <seealso cref="evteto.vapi.core.MethodDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public async System.Threading.Tasks.Task<MethodDefinition>
      GetMethodAsync(ExecutionContext execContext, MethodIdentifier methodId, Action<IDataValue> progressHandle) {
         if (execContext == null) {
            throw new ArgumentNullException("execContext");
         }
         if (methodId == null) {
            throw new ArgumentNullException("methodId");
         }
         if (progressHandle == null) {
            throw new ArgumentNullException("progressHandle");
         }

         // Operation.get needs both the service name and the operation name, each in its own named
         // input field.
         MethodIdentifier introspectionMethodId = IntrospectionDataFactory.OPERATION_GET_METHOD_ID;
         StructValue introspectionMethodInput = IntrospectionDataFactory.CreateMethodInput();
         introspectionMethodInput.SetField(IntrospectionDataFactory.OPERATION_GET_METHOD_SERVICE_ID_PARAM,
                                           methodId.InterfaceId.Name);
         introspectionMethodInput.SetField(IntrospectionDataFactory.OPERATION_GET_METHOD_OPERATION_ID_PARAM,
                                           methodId.MethodName);

         MethodResult introspectionMethodResult = await provider.InvokeAsync(introspectionMethodId.InterfaceId.Name,
                                                                             introspectionMethodId.MethodName,
                                                                             introspectionMethodInput,
                                                                             execContext,
                                                                             progressHandle);
         // As with interfaces, a not-found error yields null and any other error is thrown.
         if (!introspectionMethodResult.Success) {
            if (evteto.vapi.std.StandardDataFactory.NOT_FOUND.Equals(introspectionMethodResult.Error.Name,
                                                                     StringComparison.CurrentCultureIgnoreCase)) {
               return null;
            }

            throw new ErrorValueException(introspectionMethodResult.Error);
         }

         // Input, output and error definitions are parsed and their struct references resolved
         // inside this conversion.
         MethodDefinition methodDef = IntrospectionDataFactory.FromOperationInfo(introspectionMethodResult.Output, methodId);

         return methodDef;
      }

      /// <summary>
      /// Makes a synchronous call to VAPI API introspection service
      /// to get the definition of the VAPI service provider.
      /// See <c>ProviderDefinition</c> for more information on the definition of the provider.        
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>Returns the <c>ProviderDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.ProviderDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>              
      public ProviderDefinition GetDefinition(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         // Blocks on the async call through Task.Result. Failures therefore arrive wrapped in
         // AggregateException rather than as ErrorValueException itself. On a thread with a
         // single-threaded synchronization context this wait can deadlock if the awaited
         // continuation needs that thread.
         var task = GetDefinitionAsync(execContext, progressHandle);
         return task.Result;
      }

      /// <summary>
      /// Makes a synchronous call to VAPI API introspection service to get the set of <c>InterfaceIdentifier</c>s
      /// registered with the provider. 
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>returns the <c>HashSet&lt;InterfaceIdentifier&gt;</c>
      /// of interface IDs registered with the provider.
      /// </returns>
      /// <seealso cref="HashSet&lt;InterfaceIdentifier&gt;"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public ISet<InterfaceIdentifier>
      GetInterfaceIdentifiers(ExecutionContext execContext, Action<IDataValue> progressHandle) {
         // Blocks on Task.Result, so faults are wrapped in AggregateException.
         var task = GetInterfaceIdentifiersAsync(execContext, progressHandle);
         return task.Result;
      }

      /// <summary>
      /// Makes a synchronous call to VAPI API introspection service
      /// to get the definition of the supported interface identified by <paramref name="interfaceId"/>.
      /// See <c>InterfaceDefinition</c> for more information on the definition of the interface. 
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="interfaceId">Identifier for the service.</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>Returns <c>InterfaceDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      /// <seealso cref="evteto.vapi.core.InterfaceDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public InterfaceDefinition
      GetInterface(ExecutionContext execContext, InterfaceIdentifier interfaceId, Action<IDataValue> progressHandle) {
         // Blocks on Task.Result; a not-found reply still comes back as null.
         var task = GetInterfaceAsync(execContext, interfaceId, progressHandle);
         return task.Result;
      }

      /// <summary>
      /// Makes a synchronous call to VAPI API introspection service
      /// to get the definition of the method identified by <paramref name="methodId"/>.
      /// See <c>MethodDefinition</c> for more information on the definition of the method.
      /// </summary>
      /// <param name="execContext">The execution context.</param>
      /// <param name="methodId">Method identifier (for the method on which to perform the operation).</param>
      /// <param name="progressHandle">The operation's progress callback handler. The argument to the Action<IDataValue> 
      /// is the data value produced by the <c>ProgressEvent</c>'s <c>DataDefinition</c>.</param>
      /// <returns>Returns <c>MethodDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.MethodIdentifier"/>
      /// <seealso cref="evteto.vapi.core.MethodDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public MethodDefinition GetMethod(ExecutionContext execContext, MethodIdentifier methodId, Action<IDataValue> progressHandle) {
         // Blocks on Task.Result; a not-found reply still comes back as null.
         var task = GetMethodAsync(execContext, methodId, progressHandle);
         return task.Result;
      }
      /// <summary>
      /// Returns the definition of the VAPI service provider.
      /// See <c>ProviderDefinition</c> for more information on the definition of the provider.        
      /// </summary>
      /// <seealso cref="evteto.vapi.core.ProviderDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>              
      public ProviderDefinition GetDefinition() 
      {
         // A fresh execution context and a no-op progress handler satisfy the non-null checks of
         // the full overload.
         return GetDefinition(new ExecutionContext(), 
                              delegate(IDataValue progressDataValue) { });
      }

      /// <summary>
      /// Returns the set of <c>InterfaceIdentifier</c>s registered with the provider. 
      /// </summary>
      /// <returns>Returns the <c>HashSet&lt;InterfaceIdentifier&gt;</c>
      /// of interface IDs registered with the provider.
      /// </returns>
      /// <seealso cref="HashSet&lt;InterfaceIdentifier&gt;"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public ISet<InterfaceIdentifier> GetInterfaceIdentifiers() 
      {
         // Uses default context and a progress handler that ignores all events.
         return GetInterfaceIdentifiers(new ExecutionContext(),
                                        delegate(IDataValue progressDataValue) { });
      }

      /// <summary>
      /// Returns the definition of the supported interface identified by <paramref name="interfaceId"/>.
      /// See <c>InterfaceDefinition</c> for more information on the definition of the interface.
      /// </summary>
      /// <param name="interfaceId">Identifier for the service.</param>
      /// <returns>Returns <c>InterfaceDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.InterfaceIdentifier"/>
      /// <seealso cref="evteto.vapi.core.InterfaceDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public InterfaceDefinition GetInterface(InterfaceIdentifier interfaceId) 
      {
         // Uses default context and a progress handler that ignores all events; interfaceId is
         // still checked for null downstream.
         return GetInterface(new ExecutionContext(),
                             interfaceId, 
                             delegate(IDataValue progressDataValue) { });
      }

      /// <summary>
      /// Returns the definition of the method identified by <paramref name="methodId"/>.
      /// See <c>MethodDefinition</c> for more information on the definition of the method.
      /// </summary>
      /// <param name="methodId">Method identifier (for the method on which to perform the operation).</param>
      /// <returns>Returns <c>MethodDefinition</c>.
      /// </returns>
      /// <seealso cref="evteto.vapi.core.MethodIdentifier"/>
      /// <seealso cref="evteto.vapi.core.MethodDefinition"/>
      /// <seealso cref="evteto.vapi.core.ExecutionContext"/>
      public MethodDefinition GetMethod(MethodIdentifier methodId) 
      {
         // Uses default context and a progress handler that ignores all events; methodId is still
         // checked for null downstream.
         return GetMethod(new ExecutionContext(), methodId, 
                          delegate(IDataValue progressDataValue) {});
      }
   }
}

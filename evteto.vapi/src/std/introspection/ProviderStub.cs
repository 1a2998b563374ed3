/*
 * Client stub for the provider introspection interface, exposing its get operation, which returns
 * a ProviderTypes.Info. Each call builds an empty input struct from ProviderDefinitions.get_Input.
 * It passes that struct, the method identifier and the input and output types to the base Stub's
 * invoke methods. The synchronous form returns the converted result, and the asynchronous form
 * returns the Task.
 */
using System;
using System.Threading.Tasks;

using Newtonsoft.Json;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.server;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol;

namespace evteto.vapi.std.introspection
{
    public class ProviderStub : Stub, Provider {
        public ProviderStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.vapi.std.introspection.provider"), config)
        {
        }
        /// <summary>
        /// Passes a null TypeConverter to the three-argument constructor, which hands it on to the
        /// base Stub.
        /// </summary>
        public ProviderStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }

        /// <summary>
        /// Calls the full overload with no progress callback and no invocation config.
        /// </summary>
        public evteto.vapi.std.introspection.ProviderTypes.Info Get() {
            return Get(null, null);
        }
        /// <summary>
        /// Adds no fields to the input builder because get_Input declares none, and passes null for
        /// the declared error types.
        /// </summary>
        public evteto.vapi.std.introspection.ProviderTypes.Info Get (
                Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                ProviderDefinitions.get_Input.Value, converter);
            evteto.vapi.std.introspection.ProviderTypes.Info _result = null;

            _result = InvokeMethod<evteto.vapi.std.introspection.ProviderTypes.Info>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, ProviderDefinitions.get_Input.Value, ProviderDefinitions.get_Output.Value , null, _invocationConfig, _progress);


            return _result;
        }
        public Task<evteto.vapi.std.introspection.ProviderTypes.Info> GetAsync() {
            return GetAsync(null, null);
        }
        /// <summary>
        /// Sends the same request as Get but returns the Task from InvokeMethodAsync instead of
        /// waiting for the result.
        /// </summary>
        public Task<evteto.vapi.std.introspection.ProviderTypes.Info> GetAsync(
                Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                ProviderDefinitions.get_Input.Value, converter);
            return InvokeMethodAsync<evteto.vapi.std.introspection.ProviderTypes.Info>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, ProviderDefinitions.get_Input.Value, ProviderDefinitions.get_Output.Value , null, _invocationConfig, _progress);
        }
    }
}

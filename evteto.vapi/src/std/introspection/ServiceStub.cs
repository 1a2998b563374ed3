/*
 * Client stub for the service introspection interface, with methods for two operations. list
 * returns the set of service ids, and get returns the ServiceTypes.Info for one id. Every overload
 * builds an input struct from ServiceDefinitions and fills in its arguments by field name. It then
 * hands the method identifier, the input and output types and the declared error types to the base
 * Stub. The short overloads forward null for the progress callback and the invocation config, and
 * each Async form returns the base Task instead of a result.
 */
using System;
using System.Collections.Generic;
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
    public class ServiceStub : Stub, Service {
        public ServiceStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.vapi.std.introspection.service"), config)
        {
        }
        /// <summary>
        /// Passes a null TypeConverter to the three-argument constructor.
        /// </summary>
        public ServiceStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }

        public HashSet<string> List() {
            return List(null, null);
        }
        /// <summary>
        /// Sends an empty input struct and passes null for the declared error types.
        /// </summary>
        public HashSet<string> List (
                Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                ServiceDefinitions.listInput.Value, converter);
            HashSet<string> _result = null;

            _result = InvokeMethod<HashSet<string>>(
                    new MethodIdentifier(interfaceId, "list"),
                    inputValueBuilder, ServiceDefinitions.listInput.Value, ServiceDefinitions.listOutput.Value , null, _invocationConfig, _progress);


            return _result;
        }
        public Task<HashSet<string>> ListAsync() {
            return ListAsync(null, null);
        }
        /// <summary>
        /// Sends the same request as List and returns the base Task without waiting for it.
        /// </summary>
        public Task<HashSet<string>> ListAsync(
                Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                ServiceDefinitions.listInput.Value, converter);
            return InvokeMethodAsync<HashSet<string>>(
                    new MethodIdentifier(interfaceId, "list"),
                    inputValueBuilder, ServiceDefinitions.listInput.Value, ServiceDefinitions.listOutput.Value , null, _invocationConfig, _progress);
        }

        /// <summary>
        /// Forwards id with no progress callback and no invocation config.
        /// </summary>
        public evteto.vapi.std.introspection.ServiceTypes.Info Get(string id) {
            return Get(id, null, null);
        }
        /// <summary>
        /// Puts id into the input before invoking, and declares the notFound struct from std.errors
        /// as the error type for get. That reference is wrapped in a Lazy, so the notFound type is
        /// built only when it is resolved.
        /// </summary>
        public evteto.vapi.std.introspection.ServiceTypes.Info Get (string id,
                Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                ServiceDefinitions.get_Input.Value, converter);
            // Uses the same "id" key that ServiceDefinitions.get_Input declares, the struct type
            // this builder was created from.
            inputValueBuilder.AddStructField("id", id);
            evteto.vapi.std.introspection.ServiceTypes.Info _result = null;

            _result = InvokeMethod<evteto.vapi.std.introspection.ServiceTypes.Info>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, ServiceDefinitions.get_Input.Value, ServiceDefinitions.get_Output.Value , new List<IType>(){new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.notFound.Value))}, _invocationConfig, _progress);


            return _result;
        }
        public Task<evteto.vapi.std.introspection.ServiceTypes.Info> GetAsync(string id) {
            return GetAsync(id, null, null);
        }
        /// <summary>
        /// Mirrors the synchronous Get, including the id field and the notFound error type, but
        /// returns the Task.
        /// </summary>
        public Task<evteto.vapi.std.introspection.ServiceTypes.Info> GetAsync(string id,
                Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                ServiceDefinitions.get_Input.Value, converter);
            inputValueBuilder.AddStructField("id", id);
            return InvokeMethodAsync<evteto.vapi.std.introspection.ServiceTypes.Info>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, ServiceDefinitions.get_Input.Value, ServiceDefinitions.get_Output.Value , new List<IType>(){new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.notFound.Value))}, _invocationConfig, _progress);
        }
    }
}

/*
 * Turns calls on the Library interface into remote method invocations. Each full overload fills a
 * StructValueBuilder shaped by the matching LibraryDefinitions input type and hands it, with the
 * output type, to the base Stub's InvokeMethod, which returns the typed result. The short
 * overloads pass null progress and invocation settings to the full ones, so input building happens
 * in one place per operation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.content
{
    /// <summary>
    /// Client stub of com.evteto.content.library: every call goes through the base Stub with this interface id.
    /// </summary>
    public class LibraryStub : Stub, Library {
        public LibraryStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.content.library"), config)
        {
        }
        /// <summary>
        /// Chains to the first constructor with a null TypeConverter; converter and interfaceId
        /// used below are members of the base Stub.
        /// </summary>
        public LibraryStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public List<string> List() {
            return List(null, null);
        }
        public List<string> List(Action<Progress> _progress, InvocationConfig _invocationConfig) {
            // The list operation takes no arguments, so no field is added to the builder before
            // the call.
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.content.LibraryDefinitions.list_Input.Value, converter);
            return InvokeMethod<List<string>>(
                    new MethodIdentifier(interfaceId, "list"),
                    inputValueBuilder, evteto.content.LibraryDefinitions.list_Input.Value, evteto.content.LibraryDefinitions.list_Output.Value, null, _invocationConfig, _progress);
        }
        public evteto.content.LibraryModel Get(string libraryId) {
            return Get(libraryId, null, null);
        }
        public evteto.content.LibraryModel Get(string libraryId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.content.LibraryDefinitions.get_Input.Value, converter);
            // The key must match the field name declared in LibraryDefinitions.get_Input.
            inputValueBuilder.AddStructField("library_id", libraryId);
            return InvokeMethod<evteto.content.LibraryModel>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, evteto.content.LibraryDefinitions.get_Input.Value, evteto.content.LibraryDefinitions.get_Output.Value, null, _invocationConfig, _progress);
        }
    }
}

/*
 * Turns calls on the Item interface into remote invocations of the item service. Each full
 * overload creates a StructValueBuilder from the matching ItemDefinitions input and adds its
 * arguments under the field names that input declares. It then passes the builder, together with
 * the input and output types, to the base Stub's InvokeMethod, which returns the converted result.
 * The short overloads forward null for the progress callback and the InvocationConfig.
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

namespace evteto.content.library
{
    /// <summary>
    /// Client stub of com.evteto.content.library.item: every call goes through the base Stub with this interface id.
    /// </summary>
    public class ItemStub : Stub, Item {
        public ItemStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.content.library.item"), config)
        {
        }
        /// <summary>
        /// Same as the first constructor but with a null TypeConverter; converter and interfaceId
        /// used below come from the base Stub.
        /// </summary>
        public ItemStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public List<string> List(string libraryId) {
            return List(libraryId, null, null);
        }
        public List<string> List(string libraryId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.content.library.ItemDefinitions.list_Input.Value, converter);
            // The key must equal the field name in ItemDefinitions.list_Input, and the same rule
            // holds for spec and library_item_id below.
            inputValueBuilder.AddStructField("library_id", libraryId);
            return InvokeMethod<List<string>>(
                    new MethodIdentifier(interfaceId, "list"),
                    inputValueBuilder, evteto.content.library.ItemDefinitions.list_Input.Value, evteto.content.library.ItemDefinitions.list_Output.Value, null, _invocationConfig, _progress);
        }
        public List<string> Find(evteto.content.library.ItemTypes.FindSpec spec) {
            return Find(spec, null, null);
        }
        public List<string> Find(evteto.content.library.ItemTypes.FindSpec spec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.content.library.ItemDefinitions.find_Input.Value, converter);
            // The spec object is added whole; its own fields are described by the itemFindSpec
            // struct that find_Input refers to.
            inputValueBuilder.AddStructField("spec", spec);
            return InvokeMethod<List<string>>(
                    new MethodIdentifier(interfaceId, "find"),
                    inputValueBuilder, evteto.content.library.ItemDefinitions.find_Input.Value, evteto.content.library.ItemDefinitions.find_Output.Value, null, _invocationConfig, _progress);
        }
        public evteto.content.library.ItemModel Get(string libraryItemId) {
            return Get(libraryItemId, null, null);
        }
        public evteto.content.library.ItemModel Get(string libraryItemId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.content.library.ItemDefinitions.get_Input.Value, converter);
            inputValueBuilder.AddStructField("library_item_id", libraryItemId);
            // The generic argument names the class the result is converted to, while get_Output
            // supplies the struct type that class binds to.
            return InvokeMethod<evteto.content.library.ItemModel>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, evteto.content.library.ItemDefinitions.get_Input.Value, evteto.content.library.ItemDefinitions.get_Output.Value, null, _invocationConfig, _progress);
        }
    }
}

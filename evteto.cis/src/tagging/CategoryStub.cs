/*
 * Implements the category operations by packing each call's arguments into that operation's input
 * struct. The packed struct is passed, with the operation name and its input and output types from
 * CategoryDefinitions, to the base InvokeMethod. Each short overload forwards to the long one with
 * a null progress callback and a null invocation config.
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

namespace evteto.cis.tagging
{
    /// <summary>
    /// Client stub of com.evteto.cis.tagging.category: every call goes through the base Stub with this interface id.
    /// </summary>
    public class CategoryStub : Stub, Category {
        public CategoryStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.cis.tagging.category"), config)
        {
        }
        /// <summary>
        /// Forwards to the first constructor with a null type converter.
        /// </summary>
        public CategoryStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public string Create(evteto.cis.tagging.CategoryTypes.CreateSpec createSpec) {
            return Create(createSpec, null, null);
        }
        public string Create(evteto.cis.tagging.CategoryTypes.CreateSpec createSpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            // The builder is bound to create_Input, whose only field is create_spec, so the field
            // name added below has to match that definition.
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.CategoryDefinitions.create_Input.Value, converter);
            inputValueBuilder.AddStructField("create_spec", createSpec);
            // The operation name create, joined with the interface id, selects the remote method.
            // The result is read as the string id of the new category, as the IdType output
            // describes.
            return InvokeMethod<string>(
                    new MethodIdentifier(interfaceId, "create"),
                    inputValueBuilder, evteto.cis.tagging.CategoryDefinitions.create_Input.Value, evteto.cis.tagging.CategoryDefinitions.create_Output.Value, null, _invocationConfig, _progress);
        }
        public evteto.cis.tagging.CategoryModel Get(string categoryId) {
            return Get(categoryId, null, null);
        }
        public evteto.cis.tagging.CategoryModel Get(string categoryId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.CategoryDefinitions.get_Input.Value, converter);
            inputValueBuilder.AddStructField("category_id", categoryId);
            // Decoded as CategoryModel because get_Output refers to the category_model definition,
            // which is bound to that class.
            return InvokeMethod<evteto.cis.tagging.CategoryModel>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, evteto.cis.tagging.CategoryDefinitions.get_Input.Value, evteto.cis.tagging.CategoryDefinitions.get_Output.Value, null, _invocationConfig, _progress);
        }
        public void Update(string categoryId, evteto.cis.tagging.CategoryTypes.UpdateSpec updateSpec) {
            Update(categoryId, updateSpec, null, null);
        }
        public void Update(string categoryId, evteto.cis.tagging.CategoryTypes.UpdateSpec updateSpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.CategoryDefinitions.update_Input.Value, converter);
            inputValueBuilder.AddStructField("category_id", categoryId);
            inputValueBuilder.AddStructField("update_spec", updateSpec);
            // The result type is object and is dropped, because update_Output is void.
            InvokeMethod<object>(
                    new MethodIdentifier(interfaceId, "update"),
                    inputValueBuilder, evteto.cis.tagging.CategoryDefinitions.update_Input.Value, evteto.cis.tagging.CategoryDefinitions.update_Output.Value, null, _invocationConfig, _progress);
        }
        public void Delete(string categoryId) {
            Delete(categoryId, null, null);
        }
        public void Delete(string categoryId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.CategoryDefinitions.delete_Input.Value, converter);
            inputValueBuilder.AddStructField("category_id", categoryId);
            // As with update, the void result is discarded, and a delete needs only the category
            // id.
            InvokeMethod<object>(
                    new MethodIdentifier(interfaceId, "delete"),
                    inputValueBuilder, evteto.cis.tagging.CategoryDefinitions.delete_Input.Value, evteto.cis.tagging.CategoryDefinitions.delete_Output.Value, null, _invocationConfig, _progress);
        }
    }
}

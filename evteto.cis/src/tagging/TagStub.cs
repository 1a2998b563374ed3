/*
 * Turns each tag call into a generic remote invocation through the inherited Stub. Each short
 * overload forwards with null progress and null settings. The long overload fills a
 * StructValueBuilder against the input type from TagDefinitions. It then calls InvokeMethod with a
 * method id made of the interface id and the operation name, the input and output descriptors, the
 * caller's settings and the progress callback. The generic argument of InvokeMethod is the C# type
 * the reply is read as.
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
    /// Client stub of com.evteto.cis.tagging.tag: every call goes through the base Stub with this interface id.
    /// </summary>
    public class TagStub : Stub, Tag {
        /// <summary>
        /// Fixes the tag interface id that every MethodIdentifier in this class uses.
        /// </summary>
        public TagStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.cis.tagging.tag"), config)
        {
        }
        /// <summary>
        /// Passes null for the converter and keeps the same interface id.
        /// </summary>
        public TagStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public List<string> List() {
            return List(null, null);
        }
        public List<string> List(Action<Progress> _progress, InvocationConfig _invocationConfig) {
            // List has no parameters, so the builder stays empty but is still passed on.
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagDefinitions.list_Input.Value, converter);
            return InvokeMethod<List<string>>(
                    new MethodIdentifier(interfaceId, "list"),
                    inputValueBuilder, evteto.cis.tagging.TagDefinitions.list_Input.Value, evteto.cis.tagging.TagDefinitions.list_Output.Value, null, _invocationConfig, _progress);
        }
        public evteto.cis.tagging.TagModel Get(string tagId) {
            return Get(tagId, null, null);
        }
        public evteto.cis.tagging.TagModel Get(string tagId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagDefinitions.get_Input.Value, converter);
            // Field names passed to AddStructField must match the keys in the input definition,
            // which here is tag_id.
            inputValueBuilder.AddStructField("tag_id", tagId);
            // Reads the reply as TagModel, which matches get_Output's reference to the TagModel
            // definition.
            return InvokeMethod<evteto.cis.tagging.TagModel>(
                    new MethodIdentifier(interfaceId, "get"),
                    inputValueBuilder, evteto.cis.tagging.TagDefinitions.get_Input.Value, evteto.cis.tagging.TagDefinitions.get_Output.Value, null, _invocationConfig, _progress);
        }
        public string Create(evteto.cis.tagging.TagTypes.CreateSpec createSpec) {
            return Create(createSpec, null, null);
        }
        public string Create(evteto.cis.tagging.TagTypes.CreateSpec createSpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagDefinitions.create_Input.Value, converter);
            // The spec object goes in whole as a single struct field.
            inputValueBuilder.AddStructField("create_spec", createSpec);
            // Returns the new tag id, typed as a string to match create_Output.
            return InvokeMethod<string>(
                    new MethodIdentifier(interfaceId, "create"),
                    inputValueBuilder, evteto.cis.tagging.TagDefinitions.create_Input.Value, evteto.cis.tagging.TagDefinitions.create_Output.Value, null, _invocationConfig, _progress);
        }
        public void Update(string tagId, evteto.cis.tagging.TagTypes.UpdateSpec updateSpec) {
            Update(tagId, updateSpec, null, null);
        }
        public void Update(string tagId, evteto.cis.tagging.TagTypes.UpdateSpec updateSpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagDefinitions.update_Input.Value, converter);
            // Adds both fields that update_Input declares, first the id and then the spec.
            inputValueBuilder.AddStructField("tag_id", tagId);
            inputValueBuilder.AddStructField("update_spec", updateSpec);
            // The output is void, so the result is read as object and discarded.
            InvokeMethod<object>(
                    new MethodIdentifier(interfaceId, "update"),
                    inputValueBuilder, evteto.cis.tagging.TagDefinitions.update_Input.Value, evteto.cis.tagging.TagDefinitions.update_Output.Value, null, _invocationConfig, _progress);
        }
        public void Delete(string tagId) {
            Delete(tagId, null, null);
        }
        public void Delete(string tagId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagDefinitions.delete_Input.Value, converter);
            inputValueBuilder.AddStructField("tag_id", tagId);
            // Has the same shape as Update but without a spec, and the result is discarded.
            InvokeMethod<object>(
                    new MethodIdentifier(interfaceId, "delete"),
                    inputValueBuilder, evteto.cis.tagging.TagDefinitions.delete_Input.Value, evteto.cis.tagging.TagDefinitions.delete_Output.Value, null, _invocationConfig, _progress);
        }
    }
}

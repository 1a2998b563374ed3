/*
 * Turns each tag-association call into a generic remote invocation. Each short overload forwards
 * to the long one with null progress and null settings. The long one fills a StructValueBuilder
 * against the operation's input type from TagAssociationDefinitions. It then calls the inherited
 * InvokeMethod with a method id built from the interface id and the operation name, the input and
 * output descriptors, the caller's settings and the progress callback.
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
    /// Client stub of com.evteto.cis.tagging.tag_association: every call goes through the base Stub with this interface id.
    /// </summary>
    public class TagAssociationStub : Stub, TagAssociation {
        /// <summary>
        /// Fixes the interface id, so every MethodIdentifier built below belongs to the
        /// tag-association service.
        /// </summary>
        public TagAssociationStub(IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config)
                : base(iApiProvider, typeConverter, new InterfaceIdentifier("com.evteto.cis.tagging.tag_association"), config)
        {
        }
        /// <summary>
        /// Passes null for the converter and keeps the same interface id.
        /// </summary>
        public TagAssociationStub(IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
        }
        public void Attach(string tagId, evteto.vapi.std.DynamicID objectId) {
            Attach(tagId, objectId, null, null);
        }
        public void Attach(string tagId, evteto.vapi.std.DynamicID objectId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagAssociationDefinitions.attach_Input.Value, converter);
            // These field names must match the keys declared in attach_Input.
            inputValueBuilder.AddStructField("tag_id", tagId);
            inputValueBuilder.AddStructField("object_id", objectId);
            // The output type is void, so the result is read as object and dropped.
            InvokeMethod<object>(
                    new MethodIdentifier(interfaceId, "attach"),
                    inputValueBuilder, evteto.cis.tagging.TagAssociationDefinitions.attach_Input.Value, evteto.cis.tagging.TagAssociationDefinitions.attach_Output.Value, null, _invocationConfig, _progress);
        }
        public void Detach(string tagId, evteto.vapi.std.DynamicID objectId) {
            Detach(tagId, objectId, null, null);
        }
        public void Detach(string tagId, evteto.vapi.std.DynamicID objectId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagAssociationDefinitions.detach_Input.Value, converter);
            inputValueBuilder.AddStructField("tag_id", tagId);
            inputValueBuilder.AddStructField("object_id", objectId);
            // Has the same call shape as Attach and differs only in the operation name and its
            // descriptors, so when one changes, check the other.
            InvokeMethod<object>(
                    new MethodIdentifier(interfaceId, "detach"),
                    inputValueBuilder, evteto.cis.tagging.TagAssociationDefinitions.detach_Input.Value, evteto.cis.tagging.TagAssociationDefinitions.detach_Output.Value, null, _invocationConfig, _progress);
        }
        public List<evteto.cis.tagging.TagAssociationTypes.TagToObjects> ListAttachedObjectsOnTags(List<string> tagIds) {
            return ListAttachedObjectsOnTags(tagIds, null, null);
        }
        public List<evteto.cis.tagging.TagAssociationTypes.TagToObjects> ListAttachedObjectsOnTags(List<string> tagIds, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            StructValueBuilder inputValueBuilder = new StructValueBuilder(
                evteto.cis.tagging.TagAssociationDefinitions.list_attached_objects_on_tags_Input.Value, converter);
            // The whole list goes in as a single field, which is declared as a list of tag ids.
            inputValueBuilder.AddStructField("tag_ids", tagIds);
            // The generic argument must agree with the list output type so that the reply can be
            // read as TagToObjects records.
            return InvokeMethod<List<evteto.cis.tagging.TagAssociationTypes.TagToObjects>>(
                    new MethodIdentifier(interfaceId, "list_attached_objects_on_tags"),
                    inputValueBuilder, evteto.cis.tagging.TagAssociationDefinitions.list_attached_objects_on_tags_Input.Value, evteto.cis.tagging.TagAssociationDefinitions.list_attached_objects_on_tags_Output.Value, null, _invocationConfig, _progress);
        }
    }
}

/*
 * Describes the three tag-association operations as lazily built type descriptors, which
 * TagAssociationStub passes to the base Stub on every call. Each operation has an input struct and
 * an output type, and the input's field names are the keys the stub fills. Each Lazy runs its
 * factory once, on the first read of Value, and shares the result after that, so a descriptor is
 * built only when its operation is first used.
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
    /// Operation inputs and outputs of com.evteto.cis.tagging.tag_association.
    /// </summary>
    public class TagAssociationDefinitions {
        public static Lazy<StructType> attach_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("tag_id", new IdType("com.evteto.cis.tagging.Tag"));
            // The object id type sits behind a reference over its own Lazy. The shared DynamicID
            // definition is therefore read only when the reference is resolved, not when this
            // input struct is built.
            fields.Add("object_id", new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value)));
            List<ConstraintValidator> _validators = null;
            // This input struct has no validators. Its field keys must match the names the stub
            // passes to AddStructField.
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> attach_Output = new Lazy<IType>(() => {
            return new VoidType();
        });
        public static Lazy<StructType> detach_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("tag_id", new IdType("com.evteto.cis.tagging.Tag"));
            fields.Add("object_id", new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value)));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> detach_Output = new Lazy<IType>(() => {
            return new VoidType();
        });
        public static Lazy<StructType> list_attached_objects_on_tags_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("tag_ids", new ListType(new IdType("com.evteto.cis.tagging.Tag")));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> list_attached_objects_on_tags_Output = new Lazy<IType>(() => {
            // The result is a list of references to the TagToObjects struct definition, resolved
            // lazily in the same way as object_id.
            return new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.tagging.StructDefinitions.tagToObjects.Value)));
        });
    }
}

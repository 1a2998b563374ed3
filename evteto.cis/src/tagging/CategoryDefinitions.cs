/*
 * Holds the lazily built wire shapes of the four category operations, one input struct and one
 * output type each, which the stub reads when it builds a request and when it decodes a reply.
 * Each input is a struct named operation-input, bound to a generic StructValue and given no extra
 * validators. Its field names have to match the names the stub adds with AddStructField, for
 * example create_spec and category_id.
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
    /// Operation inputs and outputs of com.evteto.cis.tagging.category.
    /// </summary>
    public class CategoryDefinitions {
        public static Lazy<StructType> create_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // The spec type is wrapped in a lazy reference, so the shared struct definition is
            // resolved only when this field type is first used.
            fields.Add("create_spec", new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.tagging.StructDefinitions.categoryCreateSpec.Value)));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> create_Output = new Lazy<IType>(() => {
            // The create result is an identifier of the Category resource type, which the stub
            // reads back as a string.
            return new IdType("com.evteto.cis.tagging.Category");
        });
        public static Lazy<StructType> get_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Typed as a Category identifier, the same id type that the create output uses, rather
            // than as a plain string.
            fields.Add("category_id", new IdType("com.evteto.cis.tagging.Category"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> get_Output = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.tagging.StructDefinitions.categoryModel.Value));
        });
        public static Lazy<StructType> update_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("category_id", new IdType("com.evteto.cis.tagging.Category"));
            fields.Add("update_spec", new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.tagging.StructDefinitions.categoryUpdateSpec.Value)));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        /// <summary>
        /// Update and delete return nothing, so the stub invokes them with an object result that it
        /// discards.
        /// </summary>
        public static Lazy<IType> update_Output = new Lazy<IType>(() => {
            return new VoidType();
        });
        public static Lazy<StructType> delete_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("category_id", new IdType("com.evteto.cis.tagging.Category"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> delete_Output = new Lazy<IType>(() => {
            return new VoidType();
        });
    }
}

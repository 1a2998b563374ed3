/*
 * Declares, as lazily built types, the input struct and output type of each item operation that
 * ItemStub invokes. Inputs are all named "operation-input" and bound to StructValue rather than a
 * generated class, since ItemStub builds them field by field. Outputs are a list of item ids for
 * list and find, and the item model for get.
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
    /// Operation inputs and outputs of com.evteto.content.library.item.
    /// </summary>
    public class ItemDefinitions {
        public static Lazy<StructType> list_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Unlike the model fields in StructDefinitions, operation arguments here are declared
            // without OptionalType.
            fields.Add("library_id", new IdType("com.evteto.content.Library"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> list_Output = new Lazy<IType>(() => {
            return new ListType(new IdType("com.evteto.content.library.Item"));
        });
        public static Lazy<StructType> find_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // The spec type is reached through a nested Lazy, whose lambda reads
            // StructDefinitions.itemFindSpec only when that inner Value is asked for, not when
            // this input type is built.
            fields.Add("spec", new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.StructDefinitions.itemFindSpec.Value)));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> find_Output = new Lazy<IType>(() => {
            return new ListType(new IdType("com.evteto.content.library.Item"));
        });
        public static Lazy<StructType> get_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("library_item_id", new IdType("com.evteto.content.library.Item"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        public static Lazy<IType> get_Output = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => evteto.content.StructDefinitions.itemModel.Value));
        });
    }
}

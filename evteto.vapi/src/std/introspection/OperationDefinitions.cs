/*
 * Lazily describes the types of the introspection operation interface: a recursive data_definition
 * structure, an info structure built from it, and the input and output types of list and get.
 * OperationStub passes the list and get types to InvokeMethod and InvokeMethodAsync. Where one
 * type points at another, it goes through a TypeReferenceImpl over a nested Lazy. That nested
 * lambda runs only when the reference is read, so one definition can name another, or itself,
 * while it is still being built.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.bindings.type;
using type = evteto.vapi.bindings.type;

namespace evteto.vapi.std.introspection {

    /**
     * The class contains definitions of all the classes and methods defined under the interface
     * <tt>com.evteto.vapi.std.introspection.operation</tt>. Each structure field of the class 
     * corresponds to the definition of the structure <tt>com.evteto.vapi.std.introspection.operation.`structName`</tt>.
     * The remaining fields hold the input and output definitions of the methods
     * <tt>com.evteto.vapi.std.introspection.operation.methodName</tt>.
     */
    public class OperationDefinitions {

        /** Definition for structure <tt>com.evteto.vapi.std.introspection.operation.data_definition</tt> */
        public static Lazy<StructType> dataDefinition = new Lazy<StructType>(()=>{
            // element_definition and fields point back at dataDefinition itself. Reading
            // dataDefinition.Value directly inside its own factory would re-enter a Lazy that has
            // not finished, and Lazy throws InvalidOperationException on that. For example, a list
            // of strings is described as type LIST whose element_definition is another
            // data_definition of type STRING.
            var fields = new Dictionary<string, IType>() {
                { "type", new type.EnumType(typeof(OperationTypes.DataDefinition.DataType)) },
                { "element_definition", new type.OptionalType(new type.TypeReferenceImpl(new Lazy<IType>(() => dataDefinition.Value))) },
                { "name", new type.OptionalType(new type.StringType()) },
                { "fields", new type.OptionalType(new type.MapType(new type.StringType(), new type.TypeReferenceImpl(new Lazy<IType>(() => dataDefinition.Value)))) },
            };
            // The UnionValidator is keyed on the "type" field, and each enum case names the fields
            // that belong with it. For example, STRUCTURE and ERROR list name and fields,
            // STRUCTURE_REF lists only name, OPTIONAL and LIST list element_definition, and the
            // scalar cases list none. A new DataType member needs its own entry here.
            var validators = new List<ConstraintValidator>(1) {
                new UnionValidator("type", new Dictionary<string, List<UnionValidator.FieldData>>(){ 
                { "OPTIONAL", new List<UnionValidator.FieldData>() {
                    new UnionValidator.FieldData("element_definition", false)
                }},
                { "LIST", new List<UnionValidator.FieldData>() {
                        new UnionValidator.FieldData("element_definition", false)
                }},
                { "STRUCTURE", new List<UnionValidator.FieldData>() {
                    new UnionValidator.FieldData("name", false),
                        new UnionValidator.FieldData("fields", false)
                }},
                { "STRUCTURE_REF", new List<UnionValidator.FieldData>() {
                    new UnionValidator.FieldData("name", false)
                }},
                { "ERROR", new List<UnionValidator.FieldData>() {
                    new UnionValidator.FieldData("name", false),
                        new UnionValidator.FieldData("fields", false)
                }},
                { "BINARY", new List<UnionValidator.FieldData>() { }},
                { "BOOLEAN", new List<UnionValidator.FieldData>() { }},
                { "DOUBLE", new List<UnionValidator.FieldData>() { }},
                { "DYNAMIC_STRUCTURE", new List<UnionValidator.FieldData>() { }},
                { "ANY_ERROR", new List<UnionValidator.FieldData>() { }},
                { "LONG", new List<UnionValidator.FieldData>() { }},
                { "OPAQUE", new List<UnionValidator.FieldData>() { }},
                { "SECRET", new List<UnionValidator.FieldData>() { }},
                { "STRING", new List<UnionValidator.FieldData>() { }},
                { "VOID", new List<UnionValidator.FieldData>() { }}
                })
            };
            // OperationTypes.DataDefinition is the binding class this structure type is tied to.
            return new StructType("com.evteto.vapi.std.introspection.operation.data_definition", fields, typeof(OperationTypes.DataDefinition), validators, false, null);
        });
        
        /** Definition for structure <tt>com.evteto.vapi.std.introspection.operation.info</tt> */
        public static Lazy<StructType> info = new Lazy<StructType>(()=>{
            // The input, output and every error definition are all data_definition values. Because
            // they are held as lazy references, building info does not force dataDefinition.
            var fields = new Dictionary<string, IType>() {
                { "input_definition", new type.TypeReferenceImpl(new Lazy<IType>(() =>  dataDefinition.Value)) },
                { "output_definition", new type.TypeReferenceImpl(new Lazy<IType>(() =>  dataDefinition.Value)) },
                { "error_definitions", new type.ListType(new type.TypeReferenceImpl(new Lazy<IType>(() =>  dataDefinition.Value))) },
            };
            // info has no union or other constraint validators.
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.vapi.std.introspection.operation.info", fields, typeof(OperationTypes.Info), validators, false, null);
        });
        
        /** Definition for the input of method <tt>com.evteto.vapi.std.introspection.operation.list</tt> */
        public static Lazy<StructType> listInput = new Lazy<StructType>(()=>{
            // list takes a single service_id, typed with the same IdType string as in get's input.
            var fields = new Dictionary<string, IType>() {
                { "service_id", new type.IdType("com.evteto.vapi.service") },
            };
            // No validators apply to the list input.
            List<ConstraintValidator> validators = null;
            // Both method inputs use the struct name "operation-input" and typeof(StructValue)
            // instead of a binding class, and OperationStub fills them through StructValueBuilder.
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });

        /** Definition for the output of method <tt>com.evteto.vapi.std.introspection.operation.list</tt> */
        public static Lazy<IType> listOutput = new Lazy<IType>(()=>{
            // list returns a set of operation ids, which OperationStub receives as a
            // HashSet<string>.
            return new type.SetType(new type.IdType("com.evteto.vapi.operation"));
        });

        /** Definition for the input of method <tt>com.evteto.vapi.std.introspection.operation.get</tt> */
        public static Lazy<StructType> get_Input = new Lazy<StructType>(()=>{
            // get takes operation_id in addition to service_id, and OperationStub sets both before
            // invoking.
            var fields = new Dictionary<string, IType>() {
                { "service_id", new type.IdType("com.evteto.vapi.service") },
                { "operation_id", new type.IdType("com.evteto.vapi.operation") },
            };
            // No validators apply to the get input.
            List<ConstraintValidator> validators = null;
            // This shares the "operation-input" name with listInput, so the two differ only by
            // their fields.
            return new StructType("operation-input", fields, typeof(StructValue), validators, false, null);
        });

        /** Definition for the output of method <tt>com.evteto.vapi.std.introspection.operation.get</tt> */
        public static Lazy<IType> get_Output = new Lazy<IType>(()=>{
            // get returns a reference to the info structure, which OperationStub converts to
            // OperationTypes.Info.
            return new type.TypeReferenceImpl(new Lazy<IType>(() =>  info.Value));
        });

        }
}

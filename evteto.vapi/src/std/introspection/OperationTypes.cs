/*
 * Defines the client-side data classes for operation introspection: DataDefinition describes one
 * parameter or structure by base type, element definition, name and named fields, and Info groups
 * an operation's input, output and error definitions. Each class keeps its values in plain fields
 * and a StructValue made when it is constructed. _GetDataValue copies the fields into that
 * StructValue by field name and converts each one with the matching field type from the struct
 * types in OperationDefinitions. _Validate checks that refreshed StructValue against the same
 * struct type. DataType is a fixed set of named constants, and it also carries names it does not
 * recognize as unknown values.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.server;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol;

namespace evteto.vapi.std.introspection
{
    /// <summary>
    /// Acts only as a container for the nested DataDefinition and Info classes; it declares no
    /// fields, so its instances hold no state.
    /// </summary>
    public class OperationTypes {

        public OperationTypes() {
        }

        /**
         * <p>{@term structure} that describes an {@term input parameter}, an {@term output parameter} or
         * a {@term user-defined structure} used in an {@term operation}.</p>
         */
        public sealed class DataDefinition : IStaticStructure {
            /**
             * <p>Enumeration of the possible {@term parameter} or {@term structure} field base types.</p>
             */
            public sealed class DataType : ApiEnumeration<OperationTypes.DataDefinition.DataType> {
                /**
                 * <p>Numeric enumeration values for DataType</p>
                 */
                public enum Values {
                    /// <summary>
                    /// Listed first, so it takes the underlying value 0 and the named types start
                    /// at 1 (BINARY is 1, VOID is 15). It has no public constant and is produced
                    /// only when ValueOf gets a name it does not know.
                    /// </summary>
                    _UNKNOWN,
                    BINARY,
                    BOOLEAN,
                    DOUBLE,
                    DYNAMIC_STRUCTURE,
                    ERROR,
                    ANY_ERROR,
                    LIST,
                    LONG,
                    OPAQUE,
                    OPTIONAL,
                    SECRET,
                    STRING,
                    STRUCTURE,
                    STRUCTURE_REF,
                    VOID
                }
                /// <summary>
                /// Each constant passes its name to the base class and keeps the matching Values
                /// member; ValueOf finds these shared instances by name through the map built
                /// below.
                /// </summary>
                public static readonly DataType BINARY = new DataType("BINARY", DataType.Values.BINARY);
                public static readonly DataType BOOLEAN = new DataType("BOOLEAN", DataType.Values.BOOLEAN);
                public static readonly DataType DOUBLE = new DataType("DOUBLE", DataType.Values.DOUBLE);
                public static readonly DataType DYNAMIC_STRUCTURE = new DataType("DYNAMIC_STRUCTURE", DataType.Values.DYNAMIC_STRUCTURE);
                public static readonly DataType ERROR = new DataType("ERROR", DataType.Values.ERROR);
                public static readonly DataType ANY_ERROR = new DataType("ANY_ERROR", DataType.Values.ANY_ERROR);
                public static readonly DataType LIST = new DataType("LIST", DataType.Values.LIST);
                public static readonly DataType LONG = new DataType("LONG", DataType.Values.LONG);
                public static readonly DataType OPAQUE = new DataType("OPAQUE", DataType.Values.OPAQUE);
                public static readonly DataType OPTIONAL = new DataType("OPTIONAL", DataType.Values.OPTIONAL);
                public static readonly DataType SECRET = new DataType("SECRET", DataType.Values.SECRET);
                public static readonly DataType STRING = new DataType("STRING", DataType.Values.STRING);
                public static readonly DataType STRUCTURE = new DataType("STRUCTURE", DataType.Values.STRUCTURE);
                public static readonly DataType STRUCTURE_REF = new DataType("STRUCTURE_REF", DataType.Values.STRUCTURE_REF);
                public static readonly DataType VOID = new DataType("VOID", DataType.Values.VOID);

                /// <summary>
                /// Lists the 15 known constants and leaves out _UNKNOWN. C# runs static
                /// initializers in textual order, so this array and the map after it must stay
                /// below the constants; moved above them, they would capture nulls.
                /// </summary>
                private static readonly DataType[] VALUES = new DataType[] {
                    BINARY, BOOLEAN, DOUBLE, DYNAMIC_STRUCTURE, ERROR, ANY_ERROR, LIST, LONG, OPAQUE, OPTIONAL, SECRET, STRING, STRUCTURE, STRUCTURE_REF, VOID };
                /// <summary>
                /// Name lookup used by ValueOf. It is built from VALUES, so only the 15 known names
                /// resolve to shared instances.
                /// </summary>
                private static readonly Dictionary<string, DataType> NAME_TO_VALUE_MAP = BuildNameMap<DataType>(VALUES);
                /// <summary>
                /// The numeric member this instance stands for; it is _UNKNOWN for every instance
                /// that ValueOf creates from an unrecognized name.
                /// </summary>
                private readonly DataType.Values enumValue;
                private DataType(string name, DataType.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }
                /// <summary>
                /// Returns a copy of the array, so a caller that overwrites or reorders entries
                /// cannot change VALUES or what later callers receive.
                /// </summary>
                public static DataType[] GetValues() {
                    return (DataType[]) VALUES.Clone();
                }
                /// <summary>
                /// Resolves a name. A null name throws NullReferenceException, and a known name
                /// such as "LIST" returns the shared LIST constant. Any other name, for example
                /// "MAP", returns a new instance that keeps "MAP" as its name with enum value
                /// _UNKNOWN, so unrecognized names are carried rather than rejected.
                /// </summary>
                public static DataType ValueOf(string name) {
                    if (name == null) {
                        throw new NullReferenceException();
                    }
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }else {
                        // A new object is built on every call, so two lookups of the same unknown
                        // name return separate instances.
                        return new OperationTypes.DataDefinition.DataType(name, OperationTypes.DataDefinition.DataType.Values._UNKNOWN);
                    }
                }
                /// <summary>
                /// True only for instances made from unrecognized names; check it before branching
                /// on GetEnumValue, which gives _UNKNOWN for all of them.
                /// </summary>
                public bool IsUnknown() {
                    return enumValue == OperationTypes.DataDefinition.DataType.Values._UNKNOWN;
                }
                /**
                 * <return>Numeric enumeration value for the Enumeration</return>
                 */
                public DataType.Values GetEnumValue() {
                    return enumValue;
                }
                /// <summary>
                /// Maps this instance back through ValueOf by its Name, which gives the shared
                /// constant for a known name or a fresh unknown instance for any other name.
                /// </summary>
                private Object ReadResolve() {
                    return ValueOf(this.Name);
                }
            }

            /// <summary>
            /// Base type of the described data. Like the other three properties, it stays null
            /// until its setter is called.
            /// </summary>
            private DataDefinition.DataType type;
            /// <summary>
            /// A nested definition of the same class, so one definition can contain another, to any
            /// depth.
            /// </summary>
            private DataDefinition elementDefinition;
            private String name;
            /// <summary>
            /// Definitions keyed by string. The dictionary is stored by reference, so changes the
            /// caller makes to it later show up in the next _GetDataValue.
            /// </summary>
            private Dictionary<String, OperationTypes.DataDefinition> fields;

            /// <summary>
            /// Backing value that _GetDataValue overwrites and returns. It is the same object on
            /// every call, so a value handed out earlier changes once the setters run and
            /// _GetDataValue is called again.
            /// </summary>
            private readonly StructValue __origStructValue;
            public DataDefinition() {
                __origStructValue = CreateEmptyStructValue();
            }
            /// <summary>
            /// Wraps an existing StructValue instead of creating an empty one; a null argument
            /// throws NullReferenceException.
            /// </summary>
            private DataDefinition(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new NullReferenceException();
                }
                this.__origStructValue = origStructValue;
            }
            public OperationTypes.DataDefinition.DataType Get_Type() {
                return type;
            }
            public void SetType(OperationTypes.DataDefinition.DataType type) {
                this.type = type;
            }
            public DataDefinition GetElementDefinition() {
                return elementDefinition;
            }
            public void SetElementDefinition(OperationTypes.DataDefinition elementDefinition) {
                this.elementDefinition = elementDefinition;
            }
            public String GetName() {
                return name;
            }
            public void SetName(String name) {
                this.name = name;
            }
            public Dictionary<String, OperationTypes.DataDefinition> GetFields() {
                return fields;
            }
            public void SetFields(Dictionary<String, OperationTypes.DataDefinition> fields) {
                this.fields = fields;
            }
            /// <summary>
            /// Returns the struct type held lazily in OperationDefinitions.dataDefinition;
            /// _GetDataValue looks up each field's declared type here.
            /// </summary>
            public StructType _GetType() {
                return OperationDefinitions.dataDefinition.Value;
            }
            /// <summary>
            /// Copies the four properties into the backing StructValue in the order type,
            /// element_definition, name, fields, converting each with its declared field type. It
            /// returns that same object rather than a copy, and it writes only these four field
            /// names.
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("type", BindingsUtil.ToDataValue(type,
                        _GetType().GetField("type")));
                __origStructValue.SetField("element_definition", BindingsUtil.ToDataValue(elementDefinition,
                        _GetType().GetField("element_definition")));
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name,
                        _GetType().GetField("name")));
                __origStructValue.SetField("fields", BindingsUtil.ToDataValue(fields,
                        _GetType().GetField("fields")));
                return __origStructValue;
            }
            /// <summary>
            /// Refreshes the backing StructValue first, so validation sees the current property
            /// values rather than what was last copied.
            /// </summary>
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            /// <summary>
            /// Checks the backing StructValue as it is stored, without refreshing it from the
            /// properties first.
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            /// <summary>
            /// Equality and hashing both go through BindingsUtil on this object; change them
            /// together so that equal objects keep equal hash codes.
            /// </summary>
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            /// <summary>
            /// Passes the backing StructValue as it is stored, without refreshing it first.
            /// </summary>
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Reads OperationDefinitions.dataDefinition.Value, so constructing the first
            /// DataDefinition forces that lazy struct type to be built.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(OperationDefinitions.dataDefinition.Value.Name);
            }
        }

        /// <summary>
        /// Describes one operation as an input definition, an output definition and a list of error
        /// definitions, mapped onto the struct type in OperationDefinitions.info.
        /// </summary>
        public sealed class Info : IStaticStructure {
            private DataDefinition inputDefinition;
            private DataDefinition outputDefinition;
            /// <summary>
            /// Kept by reference like the other collections, and null until SetErrorDefinitions is
            /// called.
            /// </summary>
            private List<DataDefinition> errorDefinitions;

            private readonly StructValue __origStructValue;
            public Info() {
                __origStructValue = CreateEmptyStructValue();
            }
            private Info(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new NullReferenceException();
                }
                this.__origStructValue = origStructValue;
            }
            public DataDefinition GetInputDefinition() {
                return inputDefinition;
            }
            public void SetInputDefinition(DataDefinition inputDefinition) {
                this.inputDefinition = inputDefinition;
            }
            public DataDefinition GetOutputDefinition() {
                return outputDefinition;
            }
            public void SetOutputDefinition(DataDefinition outputDefinition) {
                this.outputDefinition = outputDefinition;
            }
            public List<DataDefinition> GetErrorDefinitions() {
                return errorDefinitions;
            }
            public void SetErrorDefinitions(List<DataDefinition> errorDefinitions) {
                this.errorDefinitions = errorDefinitions;
            }
            public StructType _GetType() {
                return OperationDefinitions.info.Value;
            }
            /// <summary>
            /// Writes input_definition, output_definition and error_definitions into the backing
            /// StructValue, converting each with its declared field type, and returns that same
            /// object.
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("input_definition", BindingsUtil.ToDataValue(inputDefinition,
                        _GetType().GetField("input_definition")));
                __origStructValue.SetField("output_definition", BindingsUtil.ToDataValue(outputDefinition,
                        _GetType().GetField("output_definition")));
                __origStructValue.SetField("error_definitions", BindingsUtil.ToDataValue(errorDefinitions,
                        _GetType().GetField("error_definitions")));
                return __origStructValue;
            }
            /// <summary>
            /// Refreshes before validating, just as DataDefinition does, so the check sees the
            /// current properties.
            /// </summary>
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Names the empty StructValue after OperationDefinitions.info, the same struct type
            /// that _GetType returns.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(OperationDefinitions.info.Value.Name);
            }
        }
    }
}

using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.interposition {
    /// <summary>
    /// The <tt>invocation_result</tt> class defines the output of an operation invocation.
    /// </summary>
    public sealed class InvocationResult : IStaticStructure{

        /// <summary>
        /// Defines the type of the invocation result
        /// </summary>
        public sealed class ResultType : ApiEnumeration<ResultType> {

            /// <summary>
            /// Holds the symbolic value. For names that are not recognised this stays _UNKNOWN
            /// while the string name is kept.
            /// </summary>
            private readonly ResultType.Values enumValue;

            public enum Values {
                /// <summary>
                /// _UNKNOWN never appears in VALUES. It is used only for names that ValueOf does
                /// not recognise.
                /// </summary>
                _UNKNOWN,
                NORMAL_RESULT,
                ERROR_RESULT,
            }

            /// <summary>
            /// Indicates that the method completed normally and the output
            /// containing the return value of the method is encapsulated in the
            /// corresponding result.
            /// </summary>
            public static readonly ResultType NORMAL_RESULT = new ResultType("NORMAL_RESULT", Values.NORMAL_RESULT);
            /// <summary>
            /// Indicates that the method completed exceptionally and the error
            /// structure is encapsulated in the result.
            /// </summary>
            public static readonly ResultType ERROR_RESULT = new ResultType("ERROR_RESULT", Values.ERROR_RESULT);

            /// <summary>
            /// Static fields initialise in the order they are written, so this array must come
            /// after the two constants. If it came before them, it would hold nulls.
            /// </summary>
            private static readonly ResultType[] VALUES = new ResultType[] 
            {
                NORMAL_RESULT,
                ERROR_RESULT,
            };

            /// <summary>
            /// Built from VALUES, so it must come after that array, for the same ordering reason.
            /// </summary>
            private static readonly Dictionary<string, ResultType> NAME_TO_VALUE_MAP = BuildNameMap<ResultType>(VALUES);

            private ResultType(string name, Values enumValue) 
                : base(name) {
                this.enumValue = enumValue;
            }

            public static ResultType[] GetValues() {
                // Returns a copy, so callers cannot replace entries in the shared VALUES array.
                return (ResultType[])VALUES.Clone();
            }

            /// <summary>
            /// Returns the value with the given name
            /// </summary>
            /// <param name="name">Name of the value</param>
            /// <returns>ResultType with the given name, or an unknown value if the name is not present in the enum</returns>
            /// <exception cref="NullReferenceException">Thrown if the given name is null</exception>
            public static new ResultType ValueOf(string name) {
                if (name == null) {
                    throw new System.NullReferenceException();
                }
                // A recognised name returns the shared constant, so reference comparison works for
                // known values.
                if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                    return NAME_TO_VALUE_MAP[name];
                } else {
                    // An unknown name produces a fresh instance on every call. Two unknown results
                    // with the same name are separate objects, and IsUnknown is true for both.
                    return new ResultType(name, Values._UNKNOWN);
                }
            }

            public bool IsUnknown() {
                return enumValue == Values._UNKNOWN;
            }

            public Values GetEnumValue() {
                return enumValue;
            }

            private object ReadResolve() {
                // Maps a deserialised instance back to the shared constant by name. An
                // unrecognised name stays unknown.
                return ValueOf(Name);
            }
        }

        /// <summary>
        /// Type of the result. Indicates if the method execution completed
        /// normally with a return value or completed exceptionally with an error.
        /// <hintname>result_type</hintname>
        /// </summary>
        private ResultType resultType;
        /// <summary>
        /// Method return value if the method execution completed normally.
        /// <hintname>output</hintname>
        /// </summary>
        private IDataValue output;
        /// <summary>
        /// Error if the method execution completed exceptionally.
        /// <hintname>error</hintname>
        /// </summary>
        private IStructure error;

        /// <summary>
        /// The values will be stored in the origStructValue
        /// </summary>
        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for InvocationResult
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public InvocationResult() {
            // Creates a fresh StructValue named after invocation_result. Fields are filled in only
            // by _GetDataValue.
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        /// <exception cref="NullReferenceException">Thrown if origStructValue is null</exception>
        private InvocationResult(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Kept by reference, not copied. The binding fields start unset.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Gets the result type
        /// </summary>
        /// <returns>
        /// resultType
        /// </returns>
        public ResultType GetResultType() {
            return resultType;
        }

        /// <summary>
        /// Sets the result type
        /// </summary>
        /// <param name="resultType">
        /// The result type
        /// </param>
        public void SetResultType(ResultType resultType) {
            // Together with the union rule in StructDefinitions, NORMAL_RESULT goes with output
            // and ERROR_RESULT goes with error. Set the matching member as well.
            this.resultType = resultType;
        }

        /// <summary>
        /// Gets the output
        /// </summary>
        /// <returns>
        /// output
        /// </returns>
        public IDataValue GetOutput() {
            return output;
        }

        /// <summary>
        /// Sets the output
        /// </summary>
        /// <param name="output">
        /// The output
        /// </param>
        public void SetOutput(IDataValue output) {
            this.output = output;
        }

        /// <summary>
        /// Gets the error
        /// </summary>
        /// <returns>
        /// error
        /// </returns>
        public IStructure GetError() {
            return error;
        }

        /// <summary>
        /// Sets the error
        /// </summary>
        /// <param name="error">
        /// The error
        /// </param>
        public void SetError(IStructure error) {
            this.error = error;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public StructType _GetType() {
            return StructDefinitions.invocationResult.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent</summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public StructValue _GetDataValue() {
            // All three fields are written on every call, including the unused branch of the
            // union. Validation then checks result_type against whichever of output and error is
            // set.
            __origStructValue.SetField("result_type", BindingsUtil.ToDataValue(resultType, _GetType().GetField("result_type")));
            __origStructValue.SetField("output", BindingsUtil.ToDataValue(output, _GetType().GetField("output")));
            // error is declared as a dynamic structure, so any IStructure is accepted here, not
            // only the Error types.
            __origStructValue.SetField("error", BindingsUtil.ToDataValue(error, _GetType().GetField("error")));
            return __origStructValue;
        }

        /// <summary>
        /// Validates the underlying data value.
        /// </summary>
        public void _Validate() {
            // Syncs first, then applies the field types and the result_type union rule.
            this._GetType().Validate(this._GetDataValue());
        }

        /// <summary>
        /// Checks if the given type is in the type hierarchy of this structure
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public bool _HasTypeNameOf<T>() where T : IStructure {
            // Reads only the struct name held by the backing value.
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        /// <summary>
        /// Converts the current structure to the type specified by <code>T</code>
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public T _ConvertTo<T>() where T : IStructure{
            return BindingsUtil.ConvertTo<T>(this);
        }

        /// <summary>
        /// Checks if this complex type is equal to the specified object.
        /// </summary>
        /// <param name="obj">
        /// The object to be compared
        /// </param>
        /// <returns></returns>
        public override bool Equals(object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }

        /// <summary>
        /// Returns a hash code value for this complex type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        /// <summary>
        /// Returns a string representation of this complex type.
        /// </summary>
        /// <returns>
        /// A string representation of this <code>InvocationResult</code>
        /// </returns>
        public override sealed string ToString() {
            // Prints the backing value as it was last synced.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }

        /// <summary>
        /// Creates an empty StructValue with the name set to the
        /// name of IDL structure
        /// </summary>
        /// <returns></returns>
        private static StructValue CreateEmptyStructValue() {
            // The first call forces the invocationResult definition, including its union
            // validator, to be built.
            return new StructValue(StructDefinitions.invocationResult.Value.Name);
        }
    }
}

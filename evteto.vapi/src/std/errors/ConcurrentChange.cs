using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.errors {
    /// <summary>
    /// Concurrent requests attempted to modify the same object or the server resource
    /// for that object at the same time.
    /// </summary>
    public class ConcurrentChange : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for ConcurrentChange
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public ConcurrentChange(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            // messages and data come from the base constructor. Only the concurrent_change value
            // is created here.
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Error() supplies an empty message list and a null data field.
        /// </summary>
        public ConcurrentChange() {
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        private ConcurrentChange(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Not copied. The base fields are at their parameterless-constructor defaults.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public override StructType _GetType() {
            return StructDefinitions.concurrentChange.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent
        /// </summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public override StructValue _GetDataValue() {
            // Copies all base fields into this value so the result keeps this error's type name.
            StructValue sv = base._GetDataValue();
            foreach (string name in sv.FieldNames) {
                __origStructValue.SetField(name, sv.GetFieldValue(name));
            }
            return __origStructValue;
        }

        /// <summary>
        /// Validates the underlying data value.
        /// </summary>
        public override void _Validate() {
            this._GetType().Validate(this._GetDataValue());
        }

        /// <summary>
        /// Checks if the given type is in the type hierarchy of this structure
        /// </summary>
        /// <typeparam name="T">T must implement IStructure</typeparam>
        /// <returns></returns>
        public override bool _HasTypeNameOf<T>() {
            // Matches against this class's backing value, named after concurrent_change.
            return BindingsUtil.HasTypeNameOf<T>(this.__origStructValue);
        }

        /// <summary>
        /// Converts the current structure to the type specified by <code>T</code>
        /// </summary>
        /// <typeparam name="T">T must implement IStructure</typeparam>
        /// <returns></returns>
        public override T _ConvertTo<T>() {
            return BindingsUtil.ConvertTo<T>(this);
        }

        /// <summary>
        /// Checks if this complex type is equal to the specified object.
        /// </summary>
        /// <param name="obj">The object to be compared</param>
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
        /// Returns the error message corresponding to the error.
        /// </summary>
        /// <returns></returns>
        public override string Message => BindingsUtil.ConvertToString(this, this.__origStructValue);


        /// <summary>
        /// Creates an empty StructValue with the name set to the
        /// name of IDL structure
        /// </summary>
        /// <returns></returns>
        private static StructValue CreateEmptyStructValue() {
            return new ErrorValue(StructDefinitions.concurrentChange.Value.Name);
        }
    }

}

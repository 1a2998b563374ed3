using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.errors {
    /// <summary>
    /// The object is already in the desired state.  For example, this error may
    /// occur if an attempt is made to start a virtual machine that is already
    /// running.
    /// </summary>
    public class AlreadyInDesiredState : Error, IStaticStructure {

        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for AlreadyInDesiredState
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public AlreadyInDesiredState(List<LocalizableMessage> messages, IStructure data)
            : base(messages, data) {
            // Base state comes from the constructor arguments. This creates the value named after
            // already_in_desired_state.
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Relies on Error() to set an empty message list.
        /// </summary>
        public AlreadyInDesiredState() {
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        private AlreadyInDesiredState(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Not copied. The base fields come from the parameterless Error constructor.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public override StructType _GetType() {
            return StructDefinitions.alreadyInDesiredState.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent
        /// </summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public override StructValue _GetDataValue() {
            // The base fills its own StructValue, and every field it has is copied into this one
            // so the result carries this type's name.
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
            // Uses this class's own backing value, not the one held privately by Error.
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
            // Uses ErrorValue to mark this as an error value.
            return new ErrorValue(StructDefinitions.alreadyInDesiredState.Value.Name);
        }
    }

}

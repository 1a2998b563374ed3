using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.errors {
    /// <summary>
    /// An object with the specified identifier already exists.
    /// </summary>
    public class AlreadyExists : Error, IStaticStructure {

        /// <summary>
        /// This is the subclass's own backing value. Error keeps a separate one of its own under
        /// the same private name.
        /// </summary>
        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for AlreadyExists
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public AlreadyExists(List<LocalizableMessage> messages, IStructure data) : base(messages, data) {
            // The base constructor has already stored messages and data. This only creates the
            // backing value named after already_exists.
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Implicitly calls Error(), which sets messages to an empty list and leaves data null.
        /// </summary>
        public AlreadyExists() {
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        private AlreadyExists(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Kept by reference. The base Error state is that of its parameterless constructor.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public override StructType _GetType() {
            return StructDefinitions.alreadyExists.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent
        /// </summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public override StructValue _GetDataValue() {
            // The base builds messages and data into its own StructValue. Those fields are then
            // copied here, so the result carries this error's name.
            StructValue sv = base._GetDataValue();
            foreach (string name in sv.FieldNames) {
                __origStructValue.SetField(name, sv.GetFieldValue(name));
            }
            // The same instance is returned on every call and refreshed each time.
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
            // Checks against this class's backing value, which carries the already_exists name
            // rather than the base error name.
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
            // An ErrorValue rather than a plain StructValue, so this is handled as an error value.
            return new ErrorValue(StructDefinitions.alreadyExists.Value.Name);
        }
    }
}

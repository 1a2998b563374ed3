using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.errors {
    /// <summary>
    /// Base class for all checked vAPI errors.
    /// </summary>
    public class Error : ApiError, IStaticStructure {

        /// <summary>
        /// The localizable messages corresponding to the error. Each
        /// <code>LocalizableMessage</code> contains a formatting message string
        /// along with a set of arguments.
        /// <hintname>messages</hintname>
        /// </summary>
        private List<LocalizableMessage> messages;
        /// <summary>
        /// Data for the error.
        /// <hintname>data</hintname>
        /// </summary>
        private IStructure data;

        /// <summary>
        /// This field is private, so each subclass keeps its own separate backing value. The two
        /// are linked only by the copy done in each subclass's _GetDataValue.
        /// </summary>
        private readonly StructValue __origStructValue;

        /// <summary>
        /// Constructor for Error
        /// 
        /// An empty StructValue instance is created and set in the
        /// underlying StructValue. Individual member fields can be
        /// set using the setter methods
        /// </summary>
        public Error(List<LocalizableMessage> messages, IStructure data) {
            __origStructValue = CreateEmptyStructValue();
            // The list is stored by reference, not copied. A null list is accepted here and only
            // checked when validated.
            SetMessages(messages);
            SetData(data);
        }

        public Error() {
            // Messages default to an empty list rather than null. data is left null.
            SetMessages(new List<LocalizableMessage>());
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        /// </summary>
        private Error(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Kept by reference. messages and data stay null on this path.
            __origStructValue = origStructValue;
        }

        /// <summary>
        /// Gets the member variable messages
        /// </summary>
        /// <returns>
        /// messages
        /// </returns>
        public List<LocalizableMessage> GetMessages() {
            return messages;
        }

        /// <summary>
        /// Sets the member variable messages
        /// </summary>
        /// <param name="messages">
        /// The localizable messages
        /// </param>
        public void SetMessages(List<LocalizableMessage> messages) {
            this.messages = messages;
        }

        /// <summary>
        /// Gets the member variable data
        /// </summary>
        /// <returns>
        /// data
        /// </returns>
        public IStructure GetData() {
            return data;
        }

        /// <summary>
        /// Sets the member variable data
        /// </summary>
        /// <param name="data">
        /// The error data
        /// </param>
        public void SetData(IStructure data) {
            this.data = data;
        }

        /// <summary>
        /// Return the IDL type associated with this structure
        /// </summary>
        /// <returns></returns>
        public virtual StructType _GetType() {
            return StructDefinitions.error.Value;
        }

        /// <summary>
        /// Converts the current binding structure into its
        /// StructValue equivalent
        /// </summary>
        /// <returns>
        /// StructValue equivalent
        /// </returns>
        public override StructValue _GetDataValue() {
            // _GetType is virtual, so in a subclass the field types come from that subclass's
            // definition.
            __origStructValue.SetField("messages", BindingsUtil.ToDataValue(messages, _GetType().GetField("messages")));
            __origStructValue.SetField("data", BindingsUtil.ToDataValue(this.data, _GetType().GetField("data")));
            // Returns the base backing value. Subclasses copy its fields into their own value
            // rather than returning this one.
            return __origStructValue;
        }

        /// <summary>
        /// Validates the underlying data value.
        /// </summary>
        public virtual void _Validate() {
            // Virtual, so subclasses validate against their own type.
            this._GetType().Validate(this._GetDataValue());
        }

        /// <summary>
        /// Checks if the given type is in the type hierarchy of this structure
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public override bool _HasTypeNameOf<T>() {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }

        /// <summary>
        /// Converts the current structure to the type specified by <code>T</code>
        /// </summary>
        /// <typeparam name="T">
        /// T must implement IStructure
        /// </typeparam>
        /// <returns></returns>
        public override T _ConvertTo<T>() {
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
        /// Returns a string representation of this error.
        /// </summary>
        public override string Message => BindingsUtil.ConvertToString(this, __origStructValue);


        /// <summary>
        /// Creates an empty StructValue with the name set to the
        /// name of IDL structure
        /// </summary>
        /// <returns></returns>
        private static StructValue CreateEmptyStructValue() {
            // An ErrorValue named after the base error structure.
            return new ErrorValue(StructDefinitions.error.Value.Name);
        }
    }
}

using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.errors {
    /// <summary>
    /// The <tt>ArgumentLocations</tt> class describes the location of an operation argument.
    /// </summary>
    public sealed class ArgumentLocations : IStaticStructure{

        /// <summary>
        /// A plain StructValue, not an ErrorValue, because this is a data structure and not an
        /// error.
        /// </summary>
        private readonly StructValue __origStructValue;

        private string primary;
        /// <summary>
        /// The list is stored by reference through the setter and getter, not copied.
        /// </summary>
        private List<string> secondary;

        public ArgumentLocations() {
            // Fields start null until they are set.
            __origStructValue = CreateEmptyStructValue();
        }

        ///<summary>
        /// A constructor that uses the given StructValue instance
        /// instead of creating a new empty StructValue.
        /// The values from the given StructValue instance are not copied.
        ///</summary>
        private ArgumentLocations(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new System.NullReferenceException();
            }
            // Kept by reference. primary and secondary are not read from it.
            __origStructValue = origStructValue;
        }

        #region Getters and Setters


        /// Return value associated with <see cref="primary"/> 
        /// <returns>The primary</returns>
        public string GetPrimary() {
            return primary;
        }

        /// Value of the primary <see cref="primary"/> 
        /// <param name="primary">The primary to be set</param>
        public void SetPrimary(string primary) {
            this.primary = primary;
        }
        

        /// Return value associated with <see cref="secondary"/> 
        /// <returns>The secondary</returns>
        public List<string> GetSecondary() {
            return secondary;
        }

        /// Value of the secondary <see cref="secondary"/> 
        /// <param name="secondary">The secondary to be set</param>
        public void SetSecondary(List<string> secondary) {
            this.secondary = secondary;
        }

        /// Return the IDL type associated with this structure
        /// <returns>Type corresponding to ArgumentLocations</returns>
        public StructType _GetType() {
            return StructDefinitions.argumentLocations.Value;
        }
        

        /// Converts the current binding structure into equivalent StructValue
        /// <returns>StructValue equivalent</returns>
        public StructValue _GetDataValue() {
            // Both fields are rewritten on each call into one shared instance that is then
            // returned.
            __origStructValue.SetField("primary", BindingsUtil.ToDataValue(primary, _GetType().GetField("primary")));
            __origStructValue.SetField("secondary", BindingsUtil.ToDataValue(secondary, _GetType().GetField("secondary")));
            return __origStructValue;
        }

        /// Validates the underlying data value.
        public void _Validate() {
            // Syncs before validating, so the current primary and secondary are checked.
            this._GetType().Validate(this._GetDataValue());
        }
        
        /// Checks if the given type is in the type hierarchy of this structure
        /// <typeparam name="T">T must implement IStructure</typeparam>
        /// <returns>True if the type T is supported, else returns false</returns>
        public bool _HasTypeNameOf<T>() where T : IStructure {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }
        
        /// Converts the current structure to the type specified by <code>T</code>
        /// <typeparam name="T">T must implement IStructure</typeparam>    
        /// <returns>The converted structure</returns>
        public T _ConvertTo<T>() where T : IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }
        
        /// Checks if this complex type is equal to the specified object.
        /// <param name="obj">The object to be compared</param>
        /// <returns>Boolean value indicating whether two objects are equal</returns>
        public override bool Equals(object obj) {
            return BindingsUtil.AreEqual(this, obj);
        }
        
        /// Returns a hash code value for this complex type.
        /// <returns>Hash code value for this complex type.</returns>
        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }
        
        /// Returns a string representation of this complex type.
        /// <returns>
        /// A string representation of this <code>ArgumentLocations</code>
        /// </returns>
        /// 
        public override sealed string ToString() {
            // Prints the backing value as last synced.
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
        
        /// <summary>
        /// Creates an empty StructValue with the name set to the name of IDL structure
        /// </summary>
        /// <returns>The created StructValue</returns> 
        private static StructValue CreateEmptyStructValue() {
            // Forces the argumentLocations definition on first construction.
            return new StructValue(StructDefinitions.argumentLocations.Value.Name);
        }

        #endregion
    }
}

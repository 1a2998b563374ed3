using System;
using evteto.vapi.bindings;
using evteto.vapi.data;
using evteto.vapi.bindings.type;
using Newtonsoft.Json;
using evteto.vapi.bindings.converter;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.serializers;
using evteto.vapi.core;
using evteto.vapi.lib.rest;
using evteto.vapi.lib.constants;
using evteto.vapi.protocol.client.rest.provider;
using evteto.vapi.protocol.client.msg;
using System.Reflection;

namespace evteto.vapi.std {
    /**
     * <p>
     * An instance of this type is used for specifying a managed entity
     * which is not defined in the underlying Component Framework.
     * </p>
     *
     * Consider a case where one desires to
     * evolve a resource in an API that wasn't part of the CFW.  As such, new
     * functions cannot be generically added to the implementing service
     * (e.g. OperaitonService) which work over all managed entities without
     * detailing the entity types which are meant to be operated over using the
     * service.
     *
     * The {@code DynamicID} structure was created for situations where a non-CFW
     * entity would like to participate in operations such as
     * OperationService.list().
     */
    public sealed class DynamicID  : IStaticStructure {


        /// <summary>
        /// A new instance starts with an empty struct value, and type and id stay null until they
        /// are set.
        /// </summary>
        public DynamicID() {
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// The wrapped value is stored as is; the private type and id fields are not read from it
        /// here. A null value is rejected, so __origStructValue is never null.
        /// </summary>
        [JsonConstructor]
        private DynamicID(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

      
        /// <summary>
        /// Named Get_Type because a parameterless GetType would hide object.GetType.
        /// </summary>
        public string  Get_Type() {
            return this.type;
        }
        
        /// <summary>
        /// The setters change only the private fields. The struct value is brought in line with
        /// them only when _GetDataValue runs.
        /// </summary>
        public void  SetType(string  type) {
            this.type = type;
        }
        
        public string  GetId() {
            return this.id;
        }
        
        public void  SetId(string  id) {
            this.id = id;
        }
        /** 
         * Get the type corresponding to current object 
         *
         * @return Structure type object
         */
        public StructType _GetType() {
            return StructDefinitions.dynamicID.Value;
        }

        /**
         * Return the Data Value corresponding to the Structure 
         * 
         * @return Struture Data Value
         */
        public StructValue _GetDataValue() {
            // Copies the current type and id into the held struct value on every call. It returns
            // that same instance, not a copy.
            this.__origStructValue.SetField("type", BindingsUtil.ToDataValue(this.type, this._GetType().GetField("type")));
            this.__origStructValue.SetField("id", BindingsUtil.ToDataValue(this.id, this._GetType().GetField("id")));
            return this.__origStructValue;
        }

        /** 
         * Validates the current object
         */
        public void _Validate() {
            // Goes through _GetDataValue, so validation sees the latest type and id.
            _GetType().Validate(_GetDataValue());
        }

        /**
         * Verifies the structure value represents a specific structure type.
         * 
         * @param <T>    The type of class representing a structure
         *               type to compare with.
         * @return       true if the structure value represents the specified
         *               structure type.
         * @see BindingsUtil
         */
        public bool _HasTypeNameOf<T>() where T:IStructure {
            return BindingsUtil.HasTypeNameOf<T>(this.__origStructValue);
        }

        /**
         * Converts the structure value into the specified type.
         * 
         * @param <T>    The type of class representing a structure
         *               type to convert to.
         * @return       The instance of the requested type.
         * @see BindingsUtil
         */
        public T _ConvertTo<T>() where T:IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }

        /**
         * Indicates whether the provided object is equal to the current object
         *
         * @param obj The object to compare
         * @return true if the objects are equal
         */
        public override bool Equals(object obj) {
            // Equality and hashing both come from BindingsUtil; change them together.
            return BindingsUtil.AreEqual(this, obj);
        }

        /**
         * Returns a hash code for this object
         *
         * @return hash code representing the current object
         */
        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }

        /**
         * Returns the String representation of the current object by converting
         * the underlying structure value into a string
         *
         * @return String representation of the class
         */
        public override string ToString() {
            return BindingsUtil.ConvertToString(this, this.__origStructValue);
        }

        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.dynamicID.Value.Name);
        }
        private string  type;
        private string  id;
        private readonly StructValue __origStructValue;
    }

}

using System;
using System.Collections.Generic;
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
     * Contains a message with a given id which may have placeholders for 
     * parameters embedded into it. Arguments (if any) listed in the 
     * structure can be inserted into the placeholders to complete the
     * message. Note that the id can be used to look up translations 
     * of the message in different languages.
     *
     */
    public sealed class LocalizableMessage  : IStaticStructure {


        /// <summary>
        /// A new instance starts with an empty struct value, and id, default message and args stay
        /// null until they are set.
        /// </summary>
        public LocalizableMessage() {
            __origStructValue = CreateEmptyStructValue();
        }

        [JsonConstructor]
        private LocalizableMessage(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        public string  GetId() {
            return this.id;
        }
        
        public void  SetId(string  id) {
            this.id = id;
        }
        
        public string  GetDefaultMessage() {
            return this.defaultMessage;
        }
        
        public void  SetDefaultMessage(string  defaultMessage) {
            this.defaultMessage = defaultMessage;
        }
        
        /// <summary>
        /// Returns the held list itself, so changes made by the caller reach the next
        /// _GetDataValue.
        /// </summary>
        public List<string>  GetArgs() {
            return this.args;
        }
        
        /// <summary>
        /// Stores the caller's list without copying it, and null is accepted.
        /// </summary>
        public void  SetArgs(List<string>  args) {
            this.args = args;
        }
        /** 
         * Get the type corresponding to current object 
         *
         * @return Structure type object
         */
        public StructType _GetType() {
            return StructDefinitions.localizableMessage.Value;
        }

        /**
         * Return the Data Value corresponding to the Structure 
         * 
         * @return Struture Data Value
         */
        public StructValue _GetDataValue() {
            // Writes all three fields into the held struct value on every call. Setter changes
            // reach the struct value only at this point, and the same instance is returned each
            // time.
            this.__origStructValue.SetField("id", BindingsUtil.ToDataValue(this.id, this._GetType().GetField("id")));
            this.__origStructValue.SetField("default_message", BindingsUtil.ToDataValue(this.defaultMessage, this._GetType().GetField("default_message")));
            this.__origStructValue.SetField("args", BindingsUtil.ToDataValue(this.args, this._GetType().GetField("args")));
            return this.__origStructValue;
        }

        /** 
         * Validates the current object
         */
        public void _Validate() {
            // Goes through _GetDataValue, so validation sees the current id, default message and
            // args.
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
            // Equality and hashing both come from BindingsUtil. Keep them paired so that equal
            // objects hash alike.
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

        /// <summary>
        /// The first call reads the lazily built localizable message definition and so triggers its
        /// construction.
        /// </summary>
        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.localizableMessage.Value.Name);
        }
        private string  id;
        private string  defaultMessage;
        private List<string>  args;
        private readonly StructValue __origStructValue;
    }

}

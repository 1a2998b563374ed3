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

namespace evteto.vapi.std {
    /**
     * The {@code AuthenticationScheme} structure simply identifies a type of 
     * authentication credentials; no actual credentials are contained herein.
     */
    public sealed class AuthenticationScheme  : IStaticStructure {

        /**
         * URN to be used as authentication scheme identifier 
         * to specify that there will be no authentication
         * scheme or authentication information.
         */
        public static readonly string NO_AUTHENTICATION = "com.evteto.vapi.std.security.no_authentication";
        /**
         * URN to be used as authentication scheme identifier 
         * for SAML bearer token authentication.
         */
        public static readonly string SAML_BEARER_TOKEN = "com.evteto.vapi.std.security.saml_bearer_token";
        /**
         * URN to be used as authentication scheme identifier 
         * for SAML holder-of-key token authentication.
         */
        public static readonly string SAML_HOK_TOKEN = "com.evteto.vapi.std.security.saml_hok_token";
        /**
         * URN to be used as authentication scheme identifier 
         * for session identifier authentication.
         */
        public static readonly string SESSION_ID = "com.evteto.vapi.std.security.session_id";
        /**
         * URN to be used as authentication scheme identifier 
         * for user name and password authentication.
         */
        public static readonly string USER_PASSWORD = "com.evteto.vapi.std.security.user_pass";

        /// <summary>
        /// Identifier for OAuth access token authentication. Like the other scheme constants, it is
        /// a URN string compared by value and holds no credential.
        /// </summary>
        public static readonly string OAUTH_ACCESS_TOKEN = "com.evteto.vapi.std.security.oauth";


        /// <summary>
        /// The structure has no fields, so a new instance holds only an empty struct value named
        /// after the authentication_scheme definition.
        /// </summary>
        public AuthenticationScheme() {
            __origStructValue = CreateEmptyStructValue();
        }

        /// <summary>
        /// Used when deserializing from JSON, and the given struct value is wrapped as is. A null
        /// value is rejected at once, so __origStructValue is never null.
        /// </summary>
        [JsonConstructor]
        private AuthenticationScheme(StructValue origStructValue) {
            if (origStructValue == null) {
                throw new NullReferenceException();
            }
            this.__origStructValue = origStructValue;
        }

        /** 
         * Get the type corresponding to current object 
         *
         * @return Structure type object
         */
        public StructType _GetType() {
            return StructDefinitions.authenticationScheme.Value;
        }

        /**
         * Return the Data Value corresponding to the Structure 
         * 
         * @return Struture Data Value
         */
        public StructValue _GetDataValue() {
            // Returns the held struct value itself, and no copy is made here. Changes made through
            // the result are seen by this object.
            return this.__origStructValue;
        }

        /** 
         * Validates the current object
         */
        public void _Validate() {
            // With no fields defined, this checks only the struct value against the empty
            // definition.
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
            // Compares against the type name stored in the held struct value.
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
            // Equality and the hash code both come from BindingsUtil. Keep them paired so that
            // equal objects hash alike.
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
        /// Reads the lazily built definition, so the first call here triggers its construction.
        /// </summary>
        private static StructValue CreateEmptyStructValue() {
            return new StructValue(StructDefinitions.authenticationScheme.Value.Name);
        }

        /// <summary>
        /// Set only in the constructors and never replaced afterwards.
        /// </summary>
        private readonly StructValue __origStructValue;
    }

}

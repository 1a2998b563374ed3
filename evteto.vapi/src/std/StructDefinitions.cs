/*
 * Lazily builds the binding-level StructType for each of three std structures, and each factory
 * runs only on the first read of its Value. AuthenticationScheme, DynamicID and LocalizableMessage
 * read these in _GetType and CreateEmptyStructValue. The field keys here must match the keys those
 * classes write in _GetDataValue, such as "default_message".
 */
using System;
using System.Collections.Generic;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.bindings.type;
using type = evteto.vapi.bindings.type;
using evteto.vapi.protocol.server;

namespace evteto.vapi.std {

    /**
     * The class contains definitions of all the structures defined under the interface
     * <tt>com.evteto.vapi.std</tt>. Each field of the class corresponds to the definition
     * of the structure <tt>com.evteto.vapi.std.`structName`</tt>.
     */
    public class StructDefinitions {

        /** Definition for structure <tt>com.evteto.vapi.std.authentication_scheme</tt> */
        public static System.Lazy<StructType> authenticationScheme = new System.Lazy<StructType>(() => {
            // authentication_scheme declares no fields, so its StructValue carries only the
            // structure name.
            var fields = new Dictionary<string, IType>() {

            };
            // No constraint validators are supplied for this structure.
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.vapi.std.authentication_scheme", fields, typeof(AuthenticationScheme), validators, false, null);
        });

        /** Definition for structure <tt>com.evteto.vapi.std.dynamic_ID</tt> */
        public static System.Lazy<StructType> dynamicID = new System.Lazy<StructType>(() => {
            // The IdType for "id" is given the literal string "null", not a null reference.
            var fields = new Dictionary<string, IType>() {
                { "type", new StringType() },
                { "id", new IdType("null") }
            };
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.vapi.std.dynamic_ID", fields, typeof(DynamicID), validators, false, null);
        });

        /** Definition for structure <tt>com.evteto.vapi.std.localizable_message</tt> */
        public static System.Lazy<StructType> localizableMessage = new System.Lazy<StructType>(() => {
            // These keys and types mirror the StructDefinition that StandardDataFactory builds for
            // the same structure name: id, default_message, and args as a list of strings.
            var fields = new Dictionary<string, IType>() {
                { "id", new StringType() },
                { "default_message", new StringType() },
                { "args", new ListType(new StringType()) }
            };
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.vapi.std.localizable_message", fields, typeof(LocalizableMessage), validators, false, null);
        });

    }
}

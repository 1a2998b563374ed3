/*
 * Holds the struct types for the provider introspection interface: the info struct of an id and a
 * checksum, bound to ProviderTypes.Info, and the input and output types of the get operation. Each
 * type is built once, the first time its Value is read.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.server;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol;

namespace evteto.vapi.std.introspection
{
    public class ProviderDefinitions {
        public static Lazy<StructType> info = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // The id is typed as an identifier of resource type com.evteto.vapi.provider rather
            // than a plain string.
            fields.Add("id", new IdType("com.evteto.vapi.provider"));
            // The checksum is a plain string, and the struct gets no constraint validators, since
            // _validators is left null.
            fields.Add("checksum", new StringType());
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vapi.std.introspection.provider.info",  fields, typeof(evteto.vapi.std.introspection.ProviderTypes.Info),
                    _validators, false,  null);
        });
        /// <summary>
        /// This struct has no fields, so get takes no arguments; it binds to a raw StructValue
        /// rather than a generated class.
        /// </summary>
        public static Lazy<StructType> get_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input",  fields, typeof(evteto.vapi.data.StructValue),
                    _validators, false,  null);
        });
        public static Lazy<IType> get_Output = new Lazy<IType>(() => {
            // Wraps info in a further Lazy, so the info struct type is built only when this
            // reference is resolved.
            return new TypeReferenceImpl(new Lazy<IType>(() => info.Value));
        });
    }
}

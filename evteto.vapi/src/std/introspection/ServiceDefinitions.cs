/*
 * Holds the struct types for the service introspection interface: the info struct listing a
 * service's operations, and the input and output types of the list and get operations. Each field
 * is created lazily the first time its Value is read and is reused after that.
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
    public class ServiceDefinitions {
        public static Lazy<StructType> info = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // Declared as a set of identifiers of resource type com.evteto.vapi.operation, which
            // ServiceTypes.Info holds as a HashSet of strings.
            fields.Add("operations", new SetType(
                    new IdType("com.evteto.vapi.operation")));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.vapi.std.introspection.service.info",  fields, typeof(evteto.vapi.std.introspection.ServiceTypes.Info),
                    _validators, false,  null);
        });
        /// <summary>
        /// Empty input struct, so list takes no arguments.
        /// </summary>
        public static Lazy<StructType> listInput = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input",  fields, typeof(evteto.vapi.data.StructValue),
                    _validators, false,  null);
        });
        public static Lazy<IType> listOutput = new Lazy<IType>(() => {
            // list returns a bare set of service identifiers, not a struct.
            return new SetType(new IdType("com.evteto.vapi.service"));
        });
        public static Lazy<StructType> get_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // The service to look up, typed as an identifier of resource type
            // com.evteto.vapi.service.
            fields.Add("id", new IdType("com.evteto.vapi.service"));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input",  fields, typeof(evteto.vapi.data.StructValue),
                    _validators, false,  null);
        });
        public static Lazy<IType> get_Output = new Lazy<IType>(() => {
            // Refers to info through another Lazy, so the info struct is not built until this
            // reference is resolved.
            return new TypeReferenceImpl(new Lazy<IType>(() => info.Value));
        });
    }
}

/*
 * Builds, on first use, the IDL struct types behind the interposition bindings for invocation
 * requests, invocation results and security principals. Each Lazy factory maps wire field names to
 * types and pairs them with the binding class in a StructType. The binding classes get their type
 * from here in _GetType and take field names from it in _GetDataValue. The request refers to the
 * security principal through lazy type references, so the principal's definition is resolved when
 * that type is used rather than when the request type is built.
 */
using System;
using System.Collections.Generic;

using evteto.vapi.data;
using evteto.vapi.bindings;
using evteto.vapi.bindings.type;

namespace evteto.vapi.std.interposition {
    public class StructDefinitions {
        public static Lazy<StructType> invocationRequest = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("service_id", new StringType());
            fields.Add("operation_id", new StringType());
            fields.Add("operation_input", new OpaqueType());
            // user is wrapped in OptionalType; groups is a plain list of the same principal type.
            fields.Add("user", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => StructDefinitions.securityPrincipal.Value))));
            fields.Add("groups", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => StructDefinitions.securityPrincipal.Value))));
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.vapi.std.interposition.invocation_request", fields, typeof(InvocationRequest), validators, false, null);
        } );
        public static Lazy<StructType> invocationResult = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("result_type", new EnumType(typeof(InvocationResult.ResultType)));
            fields.Add("output", new OptionalType(new OpaqueType()));
            fields.Add("error", new OptionalType(new DynamicStructType()));
            List<ConstraintValidator> validators = null;
            validators = new List<ConstraintValidator>(1);
            // The keys are read against result_type values, so they must match the ResultType
            // names exactly. NORMAL_RESULT is tied to output and ERROR_RESULT to error.
            Dictionary<string, List<UnionValidator.FieldData>> oldToNewRules = new Dictionary<string, List<UnionValidator.FieldData>>();
            oldToNewRules.Add("NORMAL_RESULT", new List<UnionValidator.FieldData>() {new UnionValidator.FieldData("output", false)});
            oldToNewRules.Add("ERROR_RESULT", new List<UnionValidator.FieldData>() {new UnionValidator.FieldData("error", false)});
            validators.Add(new UnionValidator("result_type", oldToNewRules));
            return new StructType("com.evteto.vapi.std.interposition.invocation_result", fields, typeof(InvocationResult), validators, false, null);
        } );
        public static Lazy<StructType> securityPrincipal = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("name", new StringType());
            // Only domain is optional here; name is a plain string.
            fields.Add("domain", new OptionalType(new StringType()));
            List<ConstraintValidator> validators = null;
            return new StructType("com.evteto.vapi.std.interposition.security_principal", fields, typeof(SecurityPrincipal), validators, false, null);
        } );
    }
}

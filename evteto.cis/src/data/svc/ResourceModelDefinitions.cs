/*
 * Describes the wire shapes of the resource model query for the binding runtime. Each static Lazy
 * builds a StructType from a map of field names to type descriptors and ties it to the matching
 * class in ResourceModelTypes. Those classes read these definitions to name and convert their
 * backing structs. ResourceModelStub uses query_Input to build a call's input and query_Output as
 * its result type. A definition that nests another refers to it through a TypeReferenceImpl over a
 * Lazy, so the inner definition is looked up only when that reference is evaluated. With Lazy's
 * default thread-safe mode, each definition is built once, on first Value access.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.cis.data.svc
{
    /// <summary>
    /// Struct definitions and the query operation of com.evteto.cis.data.svc.resource_model.
    /// </summary>
    public class ResourceModelDefinitions {
        /// <summary>
        /// comparable_list is the only optional field, and its elements are opaque, so any kind of
        /// data value can be compared. operator is bound to the ComparisonOperator class, so wire
        /// names map to its instances.
        /// </summary>
        public static Lazy<StructType> propertyPredicate = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("property", new StringType());
            fields.Add("operator", new EnumType(typeof(evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate.ComparisonOperator)));
            fields.Add("comparable_list", new OptionalType(new ListType(new OpaqueType())));
            // No constraint validators are attached, here or in the other definitions, so
            // validation has nothing beyond what StructType itself checks.
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.data.svc.resource_model.property_predicate", fields, typeof(evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate), _validators, false, null);
        });
        public static Lazy<StructType> filter = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            // criteria is a required list. Each element refers to propertyPredicate through a
            // lambda that reads that definition only when it is evaluated.
            fields.Add("criteria", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.data.svc.ResourceModelDefinitions.propertyPredicate.Value))));
            fields.Add("operator", new EnumType(typeof(evteto.cis.data.svc.ResourceModelTypes.Filter.LogicalOperator)));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.data.svc.resource_model.filter", fields, typeof(evteto.cis.data.svc.ResourceModelTypes.Filter), _validators, false, null);
        });
        public static Lazy<StructType> querySpec = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("resource_models", new ListType(new StringType()));
            fields.Add("properties", new ListType(new StringType()));
            // filter is wrapped in OptionalType, so a query spec may carry no filter at all, while
            // both string lists above are required.
            fields.Add("filter", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.data.svc.ResourceModelDefinitions.filter.Value))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.data.svc.resource_model.query_spec", fields, typeof(evteto.cis.data.svc.ResourceModelTypes.QuerySpec), _validators, false, null);
        });
        public static Lazy<StructType> resourceItem = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("property_values", new ListType(new OpaqueType()));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.data.svc.resource_model.resource_item", fields, typeof(evteto.cis.data.svc.ResourceModelTypes.ResourceItem), _validators, false, null);
        });
        public static Lazy<StructType> resultSet = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("properties", new ListType(new StringType()));
            fields.Add("items", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.data.svc.ResourceModelDefinitions.resourceItem.Value))));
            List<ConstraintValidator> _validators = null;
            return new StructType("com.evteto.cis.data.svc.resource_model.result_set", fields, typeof(evteto.cis.data.svc.ResourceModelTypes.ResultSet), _validators, false, null);
        });
        /// <summary>
        /// The operation input is named operation-input and bound to plain StructValue, not to a
        /// binding class. Its single field, spec, must match the name the stub uses when it adds
        /// the argument.
        /// </summary>
        public static Lazy<StructType> query_Input = new Lazy<StructType>(() => {
            Dictionary<string, IType> fields = new Dictionary<string, IType>();
            fields.Add("spec", new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.data.svc.ResourceModelDefinitions.querySpec.Value)));
            List<ConstraintValidator> _validators = null;
            return new StructType("operation-input", fields, typeof(StructValue), _validators, false, null);
        });
        /// <summary>
        /// Typed as IType rather than StructType because the output is only a reference to
        /// resultSet, not a struct definition of its own.
        /// </summary>
        public static Lazy<IType> query_Output = new Lazy<IType>(() => {
            return new TypeReferenceImpl(new Lazy<IType>(() => evteto.cis.data.svc.ResourceModelDefinitions.resultSet.Value));
        });
    }
}

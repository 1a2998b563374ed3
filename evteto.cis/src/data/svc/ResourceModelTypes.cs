/*
 * Binding classes for the resource model query. QuerySpec names the models, the properties and an
 * optional Filter built from PropertyPredicate conditions. ResultSet carries the returned property
 * names and ResourceItem rows. Each class keeps its fields as plain references and also owns one
 * StructValue, created empty at construction under the type name read from
 * ResourceModelDefinitions. _GetDataValue copies the fields into that struct, and _Validate builds
 * on it. Equality, hashing and string conversion are delegated to BindingsUtil. The two nested
 * operator classes map wire names to shared instances and turn any other name into a new unknown
 * instance.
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
    /// Has no members of its own and serves only as the outer name for the five structures and
    /// their nested enumerations.
    /// </summary>
    public class ResourceModelTypes {
        /// <summary>
        /// One condition on a model property: the property compared with a value or a list of values.
        /// </summary>
        public sealed class PropertyPredicate : IStaticStructure {
            /// <summary>
            /// These fields start null. The setters store the caller's references as they are, so a
            /// list passed in and changed afterwards changes this predicate too.
            /// </summary>
            private string property_;
            private evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate.ComparisonOperator operator_;
            private List<IDataValue> comparableList_;
            /// <summary>
            /// Created once in the constructor and never replaced. Each _GetDataValue call rewrites
            /// its fields, so a StructValue obtained earlier shows later setter changes only after
            /// the next such call.
            /// </summary>
            private readonly StructValue __origStructValue;
            public PropertyPredicate() {
                __origStructValue = CreateEmptyStructValue();
            }
            /// <summary>
            /// Values the server knows; a name it sends that is not listed here reads back as an unknown value.
            /// </summary>
            public sealed class ComparisonOperator : ApiEnumeration<evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate.ComparisonOperator> {
                /// <summary>
                /// _UNKNOWN comes first, so it is the zero value and default(Values) reads as
                /// unknown.
                /// </summary>
                public enum Values {
                    _UNKNOWN,
                    IN,
                }
                /// <summary>
                /// Keep these static fields in this order. C# runs static initializers top to
                /// bottom, so moving VALUES above IN would store null in the array, and moving the
                /// map above VALUES would build it before the array exists.
                /// </summary>
                public static readonly ComparisonOperator IN = new ComparisonOperator("IN", ComparisonOperator.Values.IN);
                /// <summary>
                /// Holds only the known values; _UNKNOWN has no instance here, so GetValues yields
                /// exactly one entry.
                /// </summary>
                private static readonly ComparisonOperator[] VALUES = new ComparisonOperator[] { IN };
                private static readonly Dictionary<string, ComparisonOperator> NAME_TO_VALUE_MAP = BuildNameMap<ComparisonOperator>(VALUES);
                private readonly ComparisonOperator.Values enumValue;
                private ComparisonOperator(string name, ComparisonOperator.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }
                /// <summary>
                /// Returns a copy, so a caller can overwrite entries without touching VALUES; the
                /// elements are still the shared instances.
                /// </summary>
                public static ComparisonOperator[] GetValues() {
                    return (ComparisonOperator[]) VALUES.Clone();
                }
                /// <summary>
                /// A known name returns the shared instance, so ValueOf("IN") is the same object as
                /// IN. Any other name, such as "XYZ", gets a new instance that keeps the name and
                /// carries _UNKNOWN, so two such calls give two distinct objects.
                /// </summary>
                public static ComparisonOperator ValueOf(string name) {
                    // A null name is rejected with an explicitly thrown NullReferenceException
                    // instead of becoming an unknown value.
                    if (name == null) {
                        throw new NullReferenceException();
                    }
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    return new evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate.ComparisonOperator(name, ComparisonOperator.Values._UNKNOWN);
                }
                /// <summary>
                /// True only for instances made by ValueOf from an unlisted name. The constructor
                /// is private, and every public constant carries a known value.
                /// </summary>
                public bool IsUnknown() {
                    return enumValue == ComparisonOperator.Values._UNKNOWN;
                }
                public ComparisonOperator.Values GetEnumValue() {
                    return enumValue;
                }
            }
            public string GetProperty() {
                return property_;
            }
            /// <summary>
            /// No check happens here; _Validate is the step that checks the struct against its
            /// type.
            /// </summary>
            public void SetProperty(string property) {
                this.property_ = property;
            }
            public evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate.ComparisonOperator GetOperator() {
                return operator_;
            }
            public void SetOperator(evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate.ComparisonOperator @operator) {
                this.operator_ = @operator;
            }
            /// <summary>
            /// Returns the stored list itself, not a copy.
            /// </summary>
            public List<IDataValue> GetComparableList() {
                return comparableList_;
            }
            public void SetComparableList(List<IDataValue> comparableList) {
                this.comparableList_ = comparableList;
            }
            /// <summary>
            /// Forces the propertyPredicate definition on first use, and every predicate gets the
            /// same StructType instance.
            /// </summary>
            public StructType _GetType() {
                return evteto.cis.data.svc.ResourceModelDefinitions.propertyPredicate.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Each value is converted using the declared field of the same name, so these keys
                // must match the field names in ResourceModelDefinitions.propertyPredicate.
                __origStructValue.SetField("property", BindingsUtil.ToDataValue(property_, _GetType().GetField("property")));
                __origStructValue.SetField("operator", BindingsUtil.ToDataValue(operator_, _GetType().GetField("operator")));
                __origStructValue.SetField("comparable_list", BindingsUtil.ToDataValue(comparableList_, _GetType().GetField("comparable_list")));
                return __origStructValue;
            }
            /// <summary>
            /// Calls _GetDataValue first, so validating also leaves the backing struct holding the
            /// current field values.
            /// </summary>
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            /// <summary>
            /// Reads the backing struct as it stands, without refreshing it from the fields.
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            /// <summary>
            /// Equals and GetHashCode both delegate to BindingsUtil. Change them together so that
            /// equal objects keep equal hashes.
            /// </summary>
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Static so the constructor can call it before any field is set. It reads the
            /// definition's Value, which builds the StructType the first time any predicate is
            /// constructed, and it names the struct after that type.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.cis.data.svc.ResourceModelDefinitions.propertyPredicate.Value.Name);
            }
        }
        /// <summary>
        /// Conditions joined by one logical operator.
        /// </summary>
        public sealed class Filter : IStaticStructure {
            /// <summary>
            /// The caller's list is stored as is, not copied, and operator_ stays null until
            /// SetOperator is called.
            /// </summary>
            private List<evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate> criteria_;
            private evteto.cis.data.svc.ResourceModelTypes.Filter.LogicalOperator operator_;
            private readonly StructValue __origStructValue;
            public Filter() {
                __origStructValue = CreateEmptyStructValue();
            }
            /// <summary>
            /// Values the server knows; a name it sends that is not listed here reads back as an unknown value.
            /// </summary>
            public sealed class LogicalOperator : ApiEnumeration<evteto.cis.data.svc.ResourceModelTypes.Filter.LogicalOperator> {
                /// <summary>
                /// Zero is _UNKNOWN here as well, ahead of AND and OR.
                /// </summary>
                public enum Values {
                    _UNKNOWN,
                    AND,
                    OR,
                }
                /// <summary>
                /// AND and OR must stay above VALUES, and VALUES above the map, because static
                /// initializers run top to bottom.
                /// </summary>
                public static readonly LogicalOperator AND = new LogicalOperator("AND", LogicalOperator.Values.AND);
                public static readonly LogicalOperator OR = new LogicalOperator("OR", LogicalOperator.Values.OR);
                private static readonly LogicalOperator[] VALUES = new LogicalOperator[] { AND, OR };
                private static readonly Dictionary<string, LogicalOperator> NAME_TO_VALUE_MAP = BuildNameMap<LogicalOperator>(VALUES);
                private readonly LogicalOperator.Values enumValue;
                private LogicalOperator(string name, LogicalOperator.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }
                public static LogicalOperator[] GetValues() {
                    return (LogicalOperator[]) VALUES.Clone();
                }
                /// <summary>
                /// For example, ValueOf("OR") returns the OR constant, while ValueOf("XOR") returns
                /// a new instance whose IsUnknown() is true and whose GetEnumValue() is _UNKNOWN.
                /// </summary>
                public static LogicalOperator ValueOf(string name) {
                    if (name == null) {
                        throw new NullReferenceException();
                    }
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    return new evteto.cis.data.svc.ResourceModelTypes.Filter.LogicalOperator(name, LogicalOperator.Values._UNKNOWN);
                }
                public bool IsUnknown() {
                    return enumValue == LogicalOperator.Values._UNKNOWN;
                }
                public LogicalOperator.Values GetEnumValue() {
                    return enumValue;
                }
            }
            public List<evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate> GetCriteria() {
                return criteria_;
            }
            public void SetCriteria(List<evteto.cis.data.svc.ResourceModelTypes.PropertyPredicate> criteria) {
                this.criteria_ = criteria;
            }
            public evteto.cis.data.svc.ResourceModelTypes.Filter.LogicalOperator GetOperator() {
                return operator_;
            }
            public void SetOperator(evteto.cis.data.svc.ResourceModelTypes.Filter.LogicalOperator @operator) {
                this.operator_ = @operator;
            }
            public StructType _GetType() {
                return evteto.cis.data.svc.ResourceModelDefinitions.filter.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Neither field is wrapped in OptionalType in the definition, so both are
                // required. This method does no checking itself and leaves that to _Validate.
                __origStructValue.SetField("criteria", BindingsUtil.ToDataValue(criteria_, _GetType().GetField("criteria")));
                __origStructValue.SetField("operator", BindingsUtil.ToDataValue(operator_, _GetType().GetField("operator")));
                return __origStructValue;
            }
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Reads the struct name from the definition instead of repeating the string, so the
            /// backing struct is named com.evteto.cis.data.svc.resource_model.filter.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.cis.data.svc.ResourceModelDefinitions.filter.Value.Name);
            }
        }
        /// <summary>
        /// The models to read, the properties to return for each item and an optional filter.
        /// </summary>
        public sealed class QuerySpec : IStaticStructure {
            /// <summary>
            /// Two string lists and a nested Filter, all held by reference. filter_ may stay null
            /// because the definition marks filter optional, while both lists are required.
            /// </summary>
            private List<string> resourceModels_;
            private List<string> properties_;
            private evteto.cis.data.svc.ResourceModelTypes.Filter filter_;
            private readonly StructValue __origStructValue;
            public QuerySpec() {
                __origStructValue = CreateEmptyStructValue();
            }
            public List<string> GetResourceModels() {
                return resourceModels_;
            }
            public void SetResourceModels(List<string> resourceModels) {
                this.resourceModels_ = resourceModels;
            }
            public List<string> GetProperties() {
                return properties_;
            }
            public void SetProperties(List<string> properties) {
                this.properties_ = properties;
            }
            public evteto.cis.data.svc.ResourceModelTypes.Filter GetFilter() {
                return filter_;
            }
            public void SetFilter(evteto.cis.data.svc.ResourceModelTypes.Filter filter) {
                // Stores the Filter object itself, so later changes to its criteria or operator
                // are part of this spec when it is next converted.
                this.filter_ = filter;
            }
            public StructType _GetType() {
                return evteto.cis.data.svc.ResourceModelDefinitions.querySpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("resource_models", BindingsUtil.ToDataValue(resourceModels_, _GetType().GetField("resource_models")));
                __origStructValue.SetField("properties", BindingsUtil.ToDataValue(properties_, _GetType().GetField("properties")));
                // The Filter object is handed to BindingsUtil.ToDataValue with the optional filter
                // field type; a null filter_ goes through the same call.
                __origStructValue.SetField("filter", BindingsUtil.ToDataValue(filter_, _GetType().GetField("filter")));
                return __origStructValue;
            }
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.cis.data.svc.ResourceModelDefinitions.querySpec.Value.Name);
            }
        }
        /// <summary>
        /// One item found: the values of the requested properties, in the order they were asked for.
        /// </summary>
        public sealed class ResourceItem : IStaticStructure {
            /// <summary>
            /// Each entry is an IDataValue kept as received, matching the opaque element type in
            /// the definition, so callers must inspect or convert each value themselves.
            /// </summary>
            private List<IDataValue> propertyValues_;
            private readonly StructValue __origStructValue;
            public ResourceItem() {
                __origStructValue = CreateEmptyStructValue();
            }
            public List<IDataValue> GetPropertyValues() {
                return propertyValues_;
            }
            public void SetPropertyValues(List<IDataValue> propertyValues) {
                this.propertyValues_ = propertyValues;
            }
            public StructType _GetType() {
                return evteto.cis.data.svc.ResourceModelDefinitions.resourceItem.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // The only field of this struct; the list is written by reference like the other
                // classes' fields.
                __origStructValue.SetField("property_values", BindingsUtil.ToDataValue(propertyValues_, _GetType().GetField("property_values")));
                return __origStructValue;
            }
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.cis.data.svc.ResourceModelDefinitions.resourceItem.Value.Name);
            }
        }
        /// <summary>
        /// The properties returned and the items found.
        /// </summary>
        public sealed class ResultSet : IStaticStructure {
            /// <summary>
            /// properties_ holds the returned property names, and items_ holds one ResourceItem per
            /// result. Both are stored by reference, so changing a returned list changes this
            /// result.
            /// </summary>
            private List<string> properties_;
            private List<evteto.cis.data.svc.ResourceModelTypes.ResourceItem> items_;
            private readonly StructValue __origStructValue;
            public ResultSet() {
                __origStructValue = CreateEmptyStructValue();
            }
            public List<string> GetProperties() {
                return properties_;
            }
            public void SetProperties(List<string> properties) {
                this.properties_ = properties;
            }
            public List<evteto.cis.data.svc.ResourceModelTypes.ResourceItem> GetItems() {
                return items_;
            }
            public void SetItems(List<evteto.cis.data.svc.ResourceModelTypes.ResourceItem> items) {
                this.items_ = items;
            }
            public StructType _GetType() {
                return evteto.cis.data.svc.ResourceModelDefinitions.resultSet.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("properties", BindingsUtil.ToDataValue(properties_, _GetType().GetField("properties")));
                // items is declared as a list of references to resourceItem, so each ResourceItem
                // is converted against that nested definition.
                __origStructValue.SetField("items", BindingsUtil.ToDataValue(items_, _GetType().GetField("items")));
                return __origStructValue;
            }
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.cis.data.svc.ResourceModelDefinitions.resultSet.Value.Name);
            }
        }
    }
}

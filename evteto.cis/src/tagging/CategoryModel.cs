/*
 * Holds one tag category as the client sees it and converts it to the generic struct form that the
 * bindings layer sends. Setters only store values in private fields. _GetDataValue copies those
 * values into a single StructValue created in the constructor, and _Validate checks the result of
 * that copy against the category_model definition. Equality, hashing and the text form are
 * delegated to BindingsUtil. The nested Cardinality enumeration maps known names to shared
 * instances and keeps names it does not know as unknown values instead of failing.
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

namespace evteto.cis.tagging
{
    /// <summary>
    /// A tag category: its name, description, how many of its tags one object may carry, and the object types its tags may be attached to.
    /// </summary>
    public sealed class CategoryModel : IStaticStructure {
        private string id_;
        private string name_;
        private string description_;
        private evteto.cis.tagging.CategoryModel.Cardinality cardinality_;
        private HashSet<string> associableTypes_;
        /// <summary>
        /// Created once per instance and reused. Each _GetDataValue call overwrites its fields
        /// instead of building a new struct, so a value returned earlier changes when the model is
        /// changed and converted again.
        /// </summary>
        private readonly StructValue __origStructValue;
        public CategoryModel() {
            // Building the empty struct reads StructDefinitions.categoryModel, so the first model
            // constructed also builds that definition.
            __origStructValue = CreateEmptyStructValue();
        }
        /// <summary>
        /// Values the server knows; a name it sends that is not listed here reads back as an unknown value.
        /// </summary>
        public sealed class Cardinality : ApiEnumeration<evteto.cis.tagging.CategoryModel.Cardinality> {
            public enum Values {
                _UNKNOWN,
                SINGLE,
                MULTIPLE,
            }
            public static readonly Cardinality SINGLE = new Cardinality("SINGLE", Cardinality.Values.SINGLE);
            public static readonly Cardinality MULTIPLE = new Cardinality("MULTIPLE", Cardinality.Values.MULTIPLE);
            private static readonly Cardinality[] VALUES = new Cardinality[] { SINGLE, MULTIPLE };
            /// <summary>
            /// Built from VALUES only, so ValueOf returns the shared SINGLE or MULTIPLE instance
            /// just for those exact names.
            /// </summary>
            private static readonly Dictionary<string, Cardinality> NAME_TO_VALUE_MAP = BuildNameMap<Cardinality>(VALUES);
            private readonly Cardinality.Values enumValue;
            private Cardinality(string name, Cardinality.Values enumValue) : base(name) {
                this.enumValue = enumValue;
            }
            public static Cardinality[] GetValues() {
                // Returns a copy, so callers cannot reorder or replace entries of the private
                // array.
                return (Cardinality[]) VALUES.Clone();
            }
            /// <summary>
            /// A null name throws NullReferenceException. A listed name such as SINGLE returns the
            /// shared instance. Any other name, for example MULTI, returns a new instance that
            /// keeps that name and reports _UNKNOWN, so IsUnknown is true and a fresh object is
            /// made on each such call.
            /// </summary>
            public static Cardinality ValueOf(string name) {
                if (name == null) {
                    throw new NullReferenceException();
                }
                if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                    return NAME_TO_VALUE_MAP[name];
                }
                return new evteto.cis.tagging.CategoryModel.Cardinality(name, Cardinality.Values._UNKNOWN);
            }
            public bool IsUnknown() {
                return enumValue == Cardinality.Values._UNKNOWN;
            }
            public Cardinality.Values GetEnumValue() {
                return enumValue;
            }
        }
        public string GetId() {
            return id_;
        }
        public void SetId(string id) {
            this.id_ = id;
        }
        public string GetName() {
            return name_;
        }
        public void SetName(string name) {
            this.name_ = name;
        }
        public string GetDescription() {
            return description_;
        }
        public void SetDescription(string description) {
            this.description_ = description;
        }
        public evteto.cis.tagging.CategoryModel.Cardinality GetCardinality() {
            return cardinality_;
        }
        public void SetCardinality(evteto.cis.tagging.CategoryModel.Cardinality cardinality) {
            this.cardinality_ = cardinality;
        }
        public HashSet<string> GetAssociableTypes() {
            return associableTypes_;
        }
        public void SetAssociableTypes(HashSet<string> associableTypes) {
            this.associableTypes_ = associableTypes;
        }
        public StructType _GetType() {
            return evteto.cis.tagging.StructDefinitions.categoryModel.Value;
        }
        /// <summary>
        /// Writes the fields into the backing struct and returns that same instance.
        /// </summary>
        public StructValue _GetDataValue() {
            // Each field is converted with its own field type from the category_model definition,
            // so the names here must match the keys added in StructDefinitions.
            __origStructValue.SetField("id", BindingsUtil.ToDataValue(id_, _GetType().GetField("id")));
            __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
            __origStructValue.SetField("description", BindingsUtil.ToDataValue(description_, _GetType().GetField("description")));
            __origStructValue.SetField("cardinality", BindingsUtil.ToDataValue(cardinality_, _GetType().GetField("cardinality")));
            __origStructValue.SetField("associable_types", BindingsUtil.ToDataValue(associableTypes_, _GetType().GetField("associable_types")));
            return __origStructValue;
        }
        public void _Validate() {
            // Validation runs on freshly copied fields, so values set since the last conversion
            // are checked too.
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
            // The struct takes the definition's name, com.evteto.cis.tagging.category_model, and
            // this is the struct handed to _HasTypeNameOf.
            return new StructValue(evteto.cis.tagging.StructDefinitions.categoryModel.Value.Name);
        }
    }
}

/*
 * Groups the two request specs for categories: one carries the fields of a new category, the other
 * the fields to change on an existing one. Both hold the same four values as plain fields. They
 * copy those values into their own backing StructValue only when _GetDataValue is called,
 * converting with the create_spec or update_spec definition from StructDefinitions. The two
 * definitions differ: update_spec wraps every field in OptionalType, while create_spec does not.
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
    /// Serves only as a container for the nested spec classes and has no members of its own.
    /// </summary>
    public class CategoryTypes {
        /// <summary>
        /// The fields of a category to create.
        /// </summary>
        public sealed class CreateSpec : IStaticStructure {
            /// <summary>
            /// The four fields match the create_spec definition. There is no id field, since the
            /// create operation returns the new id instead.
            /// </summary>
            private string name_;
            private string description_;
            private evteto.cis.tagging.CategoryModel.Cardinality cardinality_;
            private HashSet<string> associableTypes_;
            /// <summary>
            /// Created in the constructor and reused, so _GetDataValue overwrites the same struct
            /// each time.
            /// </summary>
            private readonly StructValue __origStructValue;
            public CreateSpec() {
                __origStructValue = CreateEmptyStructValue();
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
            /// <summary>
            /// Stores the caller's set itself, not a copy, so later changes to that set show up in
            /// the next conversion.
            /// </summary>
            public void SetAssociableTypes(HashSet<string> associableTypes) {
                this.associableTypes_ = associableTypes;
            }
            public StructType _GetType() {
                return evteto.cis.tagging.StructDefinitions.categoryCreateSpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Field names must match the keys of the create_spec definition, because each
                // field type is looked up by that same name.
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
                __origStructValue.SetField("description", BindingsUtil.ToDataValue(description_, _GetType().GetField("description")));
                __origStructValue.SetField("cardinality", BindingsUtil.ToDataValue(cardinality_, _GetType().GetField("cardinality")));
                __origStructValue.SetField("associable_types", BindingsUtil.ToDataValue(associableTypes_, _GetType().GetField("associable_types")));
                return __origStructValue;
            }
            public void _Validate() {
                // Checks the freshly copied fields against the create_spec definition, whose
                // fields are not wrapped in OptionalType as the update ones are.
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            /// <summary>
            /// Equality and hash code are both delegated to BindingsUtil, so two specs are compared
            /// by what it derives from them, not by reference.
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
            private static StructValue CreateEmptyStructValue() {
                // The struct is named after the create_spec definition, so a spec's struct carries
                // a different type name from a category model.
                return new StructValue(evteto.cis.tagging.StructDefinitions.categoryCreateSpec.Value.Name);
            }
        }
        /// <summary>
        /// The fields of a category to change; an unset field is left as it is.
        /// </summary>
        public sealed class UpdateSpec : IStaticStructure {
            /// <summary>
            /// Has the same four fields as CreateSpec, but the update_spec definition types each
            /// one as optional.
            /// </summary>
            private string name_;
            private string description_;
            private evteto.cis.tagging.CategoryModel.Cardinality cardinality_;
            private HashSet<string> associableTypes_;
            private readonly StructValue __origStructValue;
            public UpdateSpec() {
                __origStructValue = CreateEmptyStructValue();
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
                return evteto.cis.tagging.StructDefinitions.categoryUpdateSpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Each value is converted with its update_spec field type, an OptionalType wrapper
                // around the same type that CreateSpec uses.
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
                __origStructValue.SetField("description", BindingsUtil.ToDataValue(description_, _GetType().GetField("description")));
                __origStructValue.SetField("cardinality", BindingsUtil.ToDataValue(cardinality_, _GetType().GetField("cardinality")));
                __origStructValue.SetField("associable_types", BindingsUtil.ToDataValue(associableTypes_, _GetType().GetField("associable_types")));
                return __origStructValue;
            }
            public void _Validate() {
                // Validates the copied fields against update_spec, so a spec with no fields set is
                // checked against optional types only.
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
                // Named after the update_spec definition, which is distinct from the create_spec
                // name even though the fields match.
                return new StructValue(evteto.cis.tagging.StructDefinitions.categoryUpdateSpec.Value.Name);
            }
        }
    }
}

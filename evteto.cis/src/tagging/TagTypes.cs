/*
 * Holds the two request records for writing tags. CreateSpec carries a name, description and
 * category id for Tag.Create, and UpdateSpec carries a name and description for Tag.Update. Both
 * keep plain private fields behind getters and setters, with a StructValue created at construction
 * under the matching definition name. _GetDataValue copies the fields into that struct and
 * _Validate checks it against the definition. Equality, hashing, conversion and printing are
 * delegated to BindingsUtil.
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
    public class TagTypes {
        /// <summary>
        /// The fields of a tag to create.
        /// </summary>
        public sealed class CreateSpec : IStaticStructure {
            private string name_;
            private string description_;
            private string categoryId_;
            /// <summary>
            /// Made once per instance from the tagCreateSpec definition and reused. _HasTypeNameOf
            /// and ToString read it directly.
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
            public string GetCategoryId() {
                return categoryId_;
            }
            /// <summary>
            /// The category id is set only at creation. UpdateSpec has no such field, so Update
            /// cannot change a tag's category.
            /// </summary>
            public void SetCategoryId(string categoryId) {
                this.categoryId_ = categoryId;
            }
            public StructType _GetType() {
                return evteto.cis.tagging.StructDefinitions.tagCreateSpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Converts each field with its field type from tagCreateSpec and writes it into
                // the shared backing struct, then returns that struct. A second call overwrites
                // what the first call returned.
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
                __origStructValue.SetField("description", BindingsUtil.ToDataValue(description_, _GetType().GetField("description")));
                __origStructValue.SetField("category_id", BindingsUtil.ToDataValue(categoryId_, _GetType().GetField("category_id")));
                return __origStructValue;
            }
            public void _Validate() {
                // Refreshes the backing struct from the fields before checking it, so validation
                // sees the latest setter values.
                _GetType().Validate(_GetDataValue());
            }
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
            public override bool Equals(object obj) {
                // Equality and hashing both go through BindingsUtil, so change them together.
                return BindingsUtil.AreEqual(this, obj);
            }
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
            public override String ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
            /// <summary>
            /// Static, so it needs no instance state. Only the definition's name is used here, and
            /// _GetDataValue adds the field values later.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(evteto.cis.tagging.StructDefinitions.tagCreateSpec.Value.Name);
            }
        }
        /// <summary>
        /// The fields of a tag to change; an unset field is left as it is.
        /// </summary>
        public sealed class UpdateSpec : IStaticStructure {
            private string name_;
            private string description_;
            /// <summary>
            /// Made once per instance from the tagUpdateSpec definition and reused in the same way
            /// as in CreateSpec.
            /// </summary>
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
            public StructType _GetType() {
                return evteto.cis.tagging.StructDefinitions.tagUpdateSpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Null fields are still written, and BindingsUtil.ToDataValue decides how a null
                // is converted for the field's type.
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
                __origStructValue.SetField("description", BindingsUtil.ToDataValue(description_, _GetType().GetField("description")));
                return __origStructValue;
            }
            public void _Validate() {
                // Uses the same refresh-then-check order as CreateSpec._Validate.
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
                return new StructValue(evteto.cis.tagging.StructDefinitions.tagUpdateSpec.Value.Name);
            }
        }
    }
}

/*
 * Holds TagToObjects, the typed record that the bulk association query returns. Its getters and
 * setters touch only private fields. _GetDataValue copies those fields into a StructValue made at
 * construction under the tagToObjects definition name, and _Validate checks that struct against
 * the definition. Type-name checks, conversion, equality, hashing and printing delegate to
 * BindingsUtil.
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
    public class TagAssociationTypes {
        /// <summary>
        /// One tag and the objects it is attached to.
        /// </summary>
        public sealed class TagToObjects : IStaticStructure {
            private string tagId_;
            private List<evteto.vapi.std.DynamicID> objectIds_;
            /// <summary>
            /// Created once per instance and reused. _HasTypeNameOf and ToString are passed this
            /// same instance.
            /// </summary>
            private readonly StructValue __origStructValue;
            public TagToObjects() {
                __origStructValue = CreateEmptyStructValue();
            }
            public string GetTagId() {
                return tagId_;
            }
            public void SetTagId(string tagId) {
                this.tagId_ = tagId;
            }
            public List<evteto.vapi.std.DynamicID> GetObjectIds() {
                return objectIds_;
            }
            public void SetObjectIds(List<evteto.vapi.std.DynamicID> objectIds) {
                // Stores the caller's list reference as it is, so later changes to that list show
                // up here.
                this.objectIds_ = objectIds;
            }
            public StructType _GetType() {
                return evteto.cis.tagging.StructDefinitions.tagToObjects.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // Converts each field with the matching field type from the definition. A later
                // call overwrites the values in the same instance.
                __origStructValue.SetField("tag_id", BindingsUtil.ToDataValue(tagId_, _GetType().GetField("tag_id")));
                __origStructValue.SetField("object_ids", BindingsUtil.ToDataValue(objectIds_, _GetType().GetField("object_ids")));
                return __origStructValue;
            }
            public void _Validate() {
                // Runs _GetDataValue first, so validation sees the current field values and the
                // backing struct is refreshed.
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
                return new StructValue(evteto.cis.tagging.StructDefinitions.tagToObjects.Value.Name);
            }
        }
    }
}

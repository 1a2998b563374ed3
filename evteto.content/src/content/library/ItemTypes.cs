/*
 * Holds the FindSpec structure passed to Item.Find. Its single name field is kept in a plain field
 * and copied on demand into a backing StructValue named after StructDefinitions.itemFindSpec,
 * converted against that definition's optional string type. _Validate refreshes the backing struct
 * before checking it, and equality, hashing and text output go through BindingsUtil.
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

namespace evteto.content.library
{
    /// <summary>
    /// Only a container for nested structures; it declares no members of its own.
    /// </summary>
    public class ItemTypes {
        /// <summary>
        /// Which items to find: those whose name is the one given.
        /// </summary>
        public sealed class FindSpec : IStaticStructure {
            private string name_;
            /// <summary>
            /// Created in the constructor and refilled in place on each _GetDataValue call, so
            /// every result of that call is the same object.
            /// </summary>
            private readonly StructValue __origStructValue;
            public FindSpec() {
                __origStructValue = CreateEmptyStructValue();
            }
            public string GetName() {
                return name_;
            }
            public void SetName(string name) {
                this.name_ = name;
            }
            public StructType _GetType() {
                return evteto.content.StructDefinitions.itemFindSpec.Value;
            }
            /// <summary>
            /// Writes the fields into the backing struct and returns that same instance.
            /// </summary>
            public StructValue _GetDataValue() {
                // A null name is still written here; the field's declared type is
                // OptionalType(StringType), which is what ToDataValue converts against.
                __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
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
                return new StructValue(evteto.content.StructDefinitions.itemFindSpec.Value.Name);
            }
        }
    }
}

/*
 * Holds one content library as two plain fields and mirrors them into a single StructValue created
 * in the constructor, named after the libraryModel struct definition. Setters only change the
 * fields. _GetDataValue copies both fields into that backing struct, converting each against the
 * type its field has in StructDefinitions.libraryModel, and _Validate runs that refresh before
 * checking. Equality, hashing, type conversion and text output are all handed to BindingsUtil.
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

namespace evteto.content
{
    /// <summary>
    /// A content library: its id and name.
    /// </summary>
    public sealed class LibraryModel : IStaticStructure {
        private string id_;
        private string name_;
        /// <summary>
        /// Created once per instance and reused by every later _GetDataValue call, so a StructValue
        /// returned earlier reflects whatever the fields held at the most recent call.
        /// </summary>
        private readonly StructValue __origStructValue;
        public LibraryModel() {
            // Reading the lazy definition here means the first LibraryModel built also builds the
            // libraryModel struct type.
            __origStructValue = CreateEmptyStructValue();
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
        public StructType _GetType() {
            return evteto.content.StructDefinitions.libraryModel.Value;
        }
        /// <summary>
        /// Writes the fields into the backing struct and returns that same instance.
        /// </summary>
        public StructValue _GetDataValue() {
            __origStructValue.SetField("id", BindingsUtil.ToDataValue(id_, _GetType().GetField("id")));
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
            return new StructValue(evteto.content.StructDefinitions.libraryModel.Value.Name);
        }
    }
}

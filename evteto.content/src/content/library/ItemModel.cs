/*
 * Holds one library item as eight plain fields and mirrors them into a backing StructValue created
 * in the constructor and named after StructDefinitions.itemModel. Setters only touch the fields.
 * _GetDataValue copies all eight into the backing struct, each converted against the type its
 * field has in the itemModel definition, and _Validate runs that refresh before checking the
 * result. ItemStub.Get returns instances of this class, and equality, hashing, conversion and text
 * output go through BindingsUtil.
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
    /// An item of a content library: its library, name, description, size in bytes, times and type.
    /// </summary>
    public sealed class ItemModel : IStaticStructure {
        private string id_;
        private string libraryId_;
        private string name_;
        private string description_;
        /// <summary>
        /// Nullable, so an absent size stays distinct from zero; the itemModel definition types it
        /// as an optional IntegerType.
        /// </summary>
        private long? size_;
        /// <summary>
        /// Both times are nullable DateTimeOffset values, matching the optional DateTimeType fields
        /// of the definition.
        /// </summary>
        private DateTimeOffset? creationTime_;
        private DateTimeOffset? lastModifiedTime_;
        private string type_;
        /// <summary>
        /// One instance per model, refilled in place by every _GetDataValue call rather than
        /// rebuilt.
        /// </summary>
        private readonly StructValue __origStructValue;
        public ItemModel() {
            // Creating the backing struct reads the lazy itemModel definition, so the first
            // ItemModel built also builds that struct type.
            __origStructValue = CreateEmptyStructValue();
        }
        public string GetId() {
            return id_;
        }
        public void SetId(string id) {
            this.id_ = id;
        }
        public string GetLibraryId() {
            return libraryId_;
        }
        public void SetLibraryId(string libraryId) {
            this.libraryId_ = libraryId;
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
        public long? GetSize() {
            return size_;
        }
        public void SetSize(long? size) {
            this.size_ = size;
        }
        public DateTimeOffset? GetCreationTime() {
            return creationTime_;
        }
        public void SetCreationTime(DateTimeOffset? creationTime) {
            this.creationTime_ = creationTime;
        }
        public DateTimeOffset? GetLastModifiedTime() {
            return lastModifiedTime_;
        }
        public void SetLastModifiedTime(DateTimeOffset? lastModifiedTime) {
            this.lastModifiedTime_ = lastModifiedTime;
        }
        public string Get_Type() {
            return type_;
        }
        public void SetType(string type) {
            this.type_ = type;
        }
        public StructType _GetType() {
            return evteto.content.StructDefinitions.itemModel.Value;
        }
        /// <summary>
        /// Writes the fields into the backing struct and returns that same instance.
        /// </summary>
        public StructValue _GetDataValue() {
            // Each key must match a key of StructDefinitions.itemModel, because the same string
            // also picks the field type handed to ToDataValue; for example, "size" yields
            // OptionalType(IntegerType) for the long? value.
            __origStructValue.SetField("id", BindingsUtil.ToDataValue(id_, _GetType().GetField("id")));
            __origStructValue.SetField("library_id", BindingsUtil.ToDataValue(libraryId_, _GetType().GetField("library_id")));
            __origStructValue.SetField("name", BindingsUtil.ToDataValue(name_, _GetType().GetField("name")));
            __origStructValue.SetField("description", BindingsUtil.ToDataValue(description_, _GetType().GetField("description")));
            __origStructValue.SetField("size", BindingsUtil.ToDataValue(size_, _GetType().GetField("size")));
            __origStructValue.SetField("creation_time", BindingsUtil.ToDataValue(creationTime_, _GetType().GetField("creation_time")));
            __origStructValue.SetField("last_modified_time", BindingsUtil.ToDataValue(lastModifiedTime_, _GetType().GetField("last_modified_time")));
            __origStructValue.SetField("type", BindingsUtil.ToDataValue(type_, _GetType().GetField("type")));
            return __origStructValue;
        }
        public void _Validate() {
            // Refreshes the backing struct first, so validation sees the current field values
            // rather than those from an earlier call.
            _GetType().Validate(_GetDataValue());
        }
        public bool _HasTypeNameOf<T>() where T : IStructure {
            return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
        }
        public T _ConvertTo<T>() where T : IStructure {
            return BindingsUtil.ConvertTo<T>(this);
        }
        public override bool Equals(object obj) {
            // Equals and GetHashCode both defer to BindingsUtil; change them together to keep
            // equal objects hashing alike.
            return BindingsUtil.AreEqual(this, obj);
        }
        public override int GetHashCode() {
            return BindingsUtil.ComputeHashCode(this);
        }
        public override String ToString() {
            return BindingsUtil.ConvertToString(this, __origStructValue);
        }
        private static StructValue CreateEmptyStructValue() {
            return new StructValue(evteto.content.StructDefinitions.itemModel.Value.Name);
        }
    }
}

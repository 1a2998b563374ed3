/*
 * Holds the client-side class for the provider's info structure, which has an id and a checksum,
 * both strings. The setters only store values. _GetDataValue copies them into a StructValue made
 * when the object is constructed, converting each with the field type declared in
 * ProviderDefinitions.info. It returns that same StructValue, which _Validate then checks against
 * the struct type.
 */
using System;

using Newtonsoft.Json;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.bindings.server;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol;

namespace evteto.vapi.std.introspection
{
    /// <summary>
    /// Only a container for the nested Info class.
    /// </summary>
    public class ProviderTypes {

        public ProviderTypes() {
        }

        /// <summary>
        /// Client-side form of the provider info struct; its fields stay null until their setters
        /// are called.
        /// </summary>
        public sealed class Info : IStaticStructure {
            /// <summary>
            /// The struct type declares this as an identifier of resource type
            /// com.evteto.vapi.provider, but here it is held as a plain string.
            /// </summary>
            private string id;
            private string checksum;

            /// <summary>
            /// Reused on every _GetDataValue call, so a value returned earlier changes with later
            /// refreshes.
            /// </summary>
            private readonly StructValue __origStructValue;
            public Info() {
                __origStructValue = CreateEmptyStructValue();
            }
            /// <summary>
            /// Wraps an existing StructValue; a null argument throws NullReferenceException.
            /// </summary>
            private Info(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new NullReferenceException();
                }
                this.__origStructValue = origStructValue;
            }
            public string GetId() {
                return id;
            }
            public void SetId(string id) {
                this.id = id;
            }
            public string GetChecksum() {
                return checksum;
            }
            public void SetChecksum(string checksum) {
                this.checksum = checksum;
            }
            public StructType _GetType() {
                return ProviderDefinitions.info.Value;
            }
            /// <summary>
            /// Writes id and then checksum, and returns the backing object itself, not a copy.
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("id", BindingsUtil.ToDataValue(id,
                        _GetType().GetField("id")));
                __origStructValue.SetField("checksum", BindingsUtil.ToDataValue(checksum,
                        _GetType().GetField("checksum")));
                return __origStructValue;
            }
            /// <summary>
            /// Refreshes the backing value before validating, so the check sees the current
            /// properties.
            /// </summary>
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
            /// Reading ProviderDefinitions.info.Value here builds that lazy struct type when the
            /// first Info is constructed.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ProviderDefinitions.info.Value.Name);
            }
        }
    }
}

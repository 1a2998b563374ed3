/*
 * Wraps one optional error record as a typed binding struct whose schema is the ovfError
 * definition in StructDefinitions. The value lives in a plain field set through SetError. It is
 * copied into a backing StructValue only when _GetDataValue runs, so _Validate and any caller of
 * _GetDataValue see the current value.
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

namespace evteto.vcenter.ovf
{
    /// <summary>
    /// An error found while deploying an OVF package.
    /// </summary>
    public sealed class OvfError : IStaticStructure {
        private evteto.vapi.std.errors.Error error_;
        /// <summary>
        /// Created once with the struct name of the ovfError definition and then reused. Its fields
        /// are written only by _GetDataValue, so SetError alone leaves it unchanged.
        /// </summary>
        private readonly StructValue __origStructValue;
        public OvfError() {
            __origStructValue = CreateEmptyStructValue();
        }
        public evteto.vapi.std.errors.Error GetError() {
            return error_;
        }
        public void SetError(evteto.vapi.std.errors.Error error) {
            this.error_ = error;
        }
        public StructType _GetType() {
            return evteto.vcenter.ovf.StructDefinitions.ovfError.Value;
        }
        /// <summary>
        /// Writes the fields into the backing struct and returns that same instance.
        /// </summary>
        public StructValue _GetDataValue() {
            // The field type is taken from the struct definition, so the conversion follows the
            // optional wrapper declared there.
            __origStructValue.SetField("error", BindingsUtil.ToDataValue(error_, _GetType().GetField("error")));
            return __origStructValue;
        }
        public void _Validate() {
            // Refreshes the backing struct before validating, so a value set after the last
            // conversion is still checked.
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
            return new StructValue(evteto.vcenter.ovf.StructDefinitions.ovfError.Value.Name);
        }
    }
}

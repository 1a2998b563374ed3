/*
 * Binds a struct carrying one boolean, is_transient, to the transientIndication type from the
 * errors definitions. The flag lives in a plain field; _GetDataValue copies it into the held
 * struct value on each call, and validation, conversion and equality all go through that value or
 * BindingsUtil.
 */
using System;
using evteto.vapi.std;
using evteto.vapi.std.errors;


using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;




namespace evteto.vapi.std.errors {
public sealed class TransientIndication : IStaticStructure {

	/// <summary>
	/// Stays false until SetIsTransient is called.
	/// </summary>
	private bool isTransient;
	private readonly StructValue __origStructValue;

	public TransientIndication() {
		// The empty struct is named after the transientIndication type so type-name checks match
		// it.
		__origStructValue = CreateEmptyStructValue();
	}

	private TransientIndication(StructValue origStructValue) {
		if (origStructValue == null) {
			throw new System.NullReferenceException();
		}
		__origStructValue = origStructValue;
	}

	public bool GetIsTransient() {
		return isTransient;
	}

	public void SetIsTransient(bool isTransient) {
		this.isTransient = isTransient;
	}

	public StructType _GetType() {
		return StructDefinitions.transientIndication.Value;
	}

	public StructValue _GetDataValue() {
		// Writes into the held struct and returns that same instance, so values returned earlier
		// also see the update.
		__origStructValue.SetField("is_transient", BindingsUtil.ToDataValue(isTransient, _GetType().GetField("is_transient")));
		return __origStructValue;
	}

	public void _Validate() {
		// Validation reads the current flag because it goes through _GetDataValue.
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

	public override string ToString() {
		return BindingsUtil.ConvertToString(this, __origStructValue);
	}

	private static StructValue CreateEmptyStructValue() {
		return new StructValue(evteto.vapi.std.errors.StructDefinitions.transientIndication.Value.Name);
	}
}
} // namespace

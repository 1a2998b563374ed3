/*
 * Error subclass bound to the unauthorized struct type, whose data value is an ErrorValue named
 * after that type. Field values come from the base Error's data value; _GetDataValue copies them
 * onto the held value, and validation, conversion, equality and Message all read that held value.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.std;
using evteto.vapi.std.errors;


using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;




namespace evteto.vapi.std.errors {
public class Unauthorized : Error, IStaticStructure {

	private readonly StructValue __origStructValue;

	public Unauthorized(System.Collections.Generic.List<LocalizableMessage> messages, IStructure data) : base(messages, data) {
		// Each instance starts with its own empty error value; fields are only filled when
		// _GetDataValue runs.
		__origStructValue = CreateEmptyStructValue();
	}

	public Unauthorized()  {
		__origStructValue = CreateEmptyStructValue();
	}

	private Unauthorized(StructValue origStructValue) {
		if (origStructValue == null) {
			throw new System.NullReferenceException();
		}
		__origStructValue = origStructValue;
	}

	public override StructType _GetType() {
		return StructDefinitions.unauthorized.Value;
	}

	public override StructValue _GetDataValue() {
		StructValue baseStructValue = base._GetDataValue();
		// Each base field overwrites the same-named field here; fields the base does not report
		// keep their earlier values.
		foreach (string fieldName in baseStructValue.FieldNames)
		{
			__origStructValue.SetField(fieldName,
									 baseStructValue.GetFieldValue(fieldName));
		}
		return __origStructValue;
	}

	public override void _Validate() {
		// Validation sees the refreshed value since it calls _GetDataValue first.
		_GetType().Validate(_GetDataValue());
	}

	public override bool _HasTypeNameOf<T>() {
		return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
	}

	public override T _ConvertTo<T>() {
		return BindingsUtil.ConvertTo<T>(this);
	}

	public override bool Equals(object obj) {
		return BindingsUtil.AreEqual(this, obj);
	}

	public override int GetHashCode() {
		return BindingsUtil.ComputeHashCode(this);
	}

	public override string Message {
		get {
			// Renders the held value as last refreshed and does not call _GetDataValue itself.
			return BindingsUtil.ConvertToString(this, __origStructValue);
		}
	}

	private static StructValue CreateEmptyStructValue() {
		return new ErrorValue(evteto.vapi.std.errors.StructDefinitions.unauthorized.Value.Name);
	}
}
} // namespace

/*
 * Holds lazily built type descriptions for the cancel operation: an input struct named
 * operation-input with one string member, activation_id, and a void output. Each is built once, on
 * first Value access.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.std;
using evteto.vapi.std.activation;


using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;





namespace evteto.vapi.std.activation {
public class ActivationManagerDefinitions {
	public static Lazy<StructType> cancelInput;

	public static Lazy<IType> cancelOutput;

	static ActivationManagerDefinitions() {
		cancelInput = new Lazy<StructType>(() => {
					var members = new Dictionary<string,IType>();
					members.Add("activation_id",new StringType());
					// No validators are attached, so the struct type gets a null list.
					List<ConstraintValidator> validators = null;

					return new StructType("operation-input", members, typeof(StructValue), validators, false, null);
				});
		cancelOutput = new Lazy<IType>(() => {
					return new VoidType();
				});
	}
}
} // namespace

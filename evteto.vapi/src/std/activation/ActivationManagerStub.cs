/*
 * Client stub for the activation manager interface, sending a cancel call that carries one
 * activation id. Each Cancel overload ends in the base Stub's invoke methods: the short forms pass
 * null progress and config, and the full forms pack the id into an operation-input struct using
 * the shared cancel definitions. The call declares a void result and a single reported error type,
 * the notFound struct, which is resolved lazily only when the reference is read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.std;
using evteto.vapi.std.activation;


using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;





namespace evteto.vapi.std.activation {
public class ActivationManagerStub : Stub, ActivationManager {

	public ActivationManagerStub(evteto.vapi.core.IApiProvider iApiProvider, TypeConverter typeConverter, IStubConfiguration config) : base(iApiProvider, typeConverter, new evteto.vapi.core.InterfaceIdentifier("com.evteto.vapi.std.activation.activation_manager"), config) {
	}

	/// <summary>
	/// Passes a null type converter on to the other constructor.
	/// </summary>
	public ActivationManagerStub(evteto.vapi.core.IApiProvider iApiProvider, IStubConfiguration config) : this(iApiProvider, null, config) {
	}

	public void Cancel(string activationId) {
			this.Cancel(activationId, null, null);
	}

	public void Cancel(string activationId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
		var _svb = new StructValueBuilder(evteto.vapi.std.activation.ActivationManagerDefinitions.cancelInput.Value, converter);
		// The field name must match the member declared in the cancel input struct.
		_svb.AddStructField("activation_id", activationId);
		this.InvokeMethod<Object>(new evteto.vapi.core.MethodIdentifier(interfaceId, "cancel"), _svb, evteto.vapi.std.activation.ActivationManagerDefinitions.cancelInput.Value, evteto.vapi.std.activation.ActivationManagerDefinitions.cancelOutput.Value, new List<IType>{
					new TypeReferenceImpl(new Lazy<IType>(()=> {
							return  evteto.vapi.std.errors.StructDefinitions.notFound.Value;
						}))
				}, _invocationConfig, _progress);
	}

	public System.Threading.Tasks.Task CancelAsync(string activationId) {
			return this.CancelAsync(activationId, null, null);
	}

	/// <summary>
	/// Builds the same request as the blocking Cancel and hands back the task from the asynchronous
	/// invoke.
	/// </summary>
	public System.Threading.Tasks.Task CancelAsync(string activationId, Action<Progress> _progress, InvocationConfig _invocationConfig) {
		var _svb = new StructValueBuilder(evteto.vapi.std.activation.ActivationManagerDefinitions.cancelInput.Value, converter);
		_svb.AddStructField("activation_id", activationId);
		return this.InvokeMethodAsync<Object>(new evteto.vapi.core.MethodIdentifier(interfaceId, "cancel"), _svb, evteto.vapi.std.activation.ActivationManagerDefinitions.cancelInput.Value, evteto.vapi.std.activation.ActivationManagerDefinitions.cancelOutput.Value, new List<IType>{
					new TypeReferenceImpl(new Lazy<IType>(()=> {
							return  evteto.vapi.std.errors.StructDefinitions.notFound.Value;
						}))
				}, _invocationConfig, _progress);
	}
}
} // namespace

/*
 * Defines a service that cancels an activation by its ID. Cancel comes blocking or as a Task, each
 * with or without a progress callback and per-call invocation settings.
 */
namespace evteto.vapi.std.activation {
   using System;
   using System.Threading.Tasks;
   using data = evteto.vapi.data;
   using core = evteto.vapi.core;
   using vapiStd = evteto.vapi.std;
   using errors = evteto.vapi.std.errors;
   using evteto.vapi.bindings.client;
   public interface ActivationManager : bindings.IService {
      void Cancel(string activationId);
      void Cancel(string activationId, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      Task CancelAsync(string activationId);
      Task CancelAsync(string activationId, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
   }
}

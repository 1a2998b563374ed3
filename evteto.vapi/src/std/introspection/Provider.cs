/*
 * Defines a service that returns a ProviderTypes.Info describing the API provider. Get comes
 * blocking or as a Task, each with or without a progress callback and invocation settings.
 */
namespace evteto.vapi.std.introspection {
   using System;
   using core = evteto.vapi.core;
   using vapiStd = evteto.vapi.std;
   using evteto.vapi.bindings.client;
   /**
    * Interface to get information about the local API provider.
    */
   public interface Provider : bindings.IService {

      ProviderTypes.Info Get();
      ProviderTypes.Info Get(Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      System.Threading.Tasks.Task<ProviderTypes.Info> GetAsync();
      System.Threading.Tasks.Task<ProviderTypes.Info> GetAsync(Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
   }
}

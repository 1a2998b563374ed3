/*
 * Defines a service that lists service IDs and fetches the details of one service by ID. List and
 * Get each come blocking or as a Task, with or without a progress callback and per-call invocation
 * settings.
 */
namespace evteto.vapi.std.introspection {
   using System;
   using System.Collections.Generic;
   using core = evteto.vapi.core;
   using vapiStd = evteto.vapi.std;
   using evteto.vapi.bindings.client;
   /**
   * Interface for introspection of Services. A service is logically equivalent
   * to an interface.
   */
   public interface Service : bindings.IService {

      /// <summary>
      /// Returns service identifiers as a HashSet, so each identifier appears at most once.
      /// </summary>
      HashSet<string> List();
      HashSet<string> List(Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      System.Threading.Tasks.Task<HashSet<string>> ListAsync();
      System.Threading.Tasks.Task<HashSet<string>> ListAsync(Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      /// <summary>
      /// The id argument is a service identifier of the kind List returns.
      /// </summary>
      ServiceTypes.Info Get(string id);
      ServiceTypes.Info Get(string id, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      System.Threading.Tasks.Task<ServiceTypes.Info> GetAsync(string id);
      System.Threading.Tasks.Task<ServiceTypes.Info> GetAsync(string id, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
   }
}

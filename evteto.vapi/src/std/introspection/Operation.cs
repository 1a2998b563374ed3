namespace evteto.vapi.std.introspection {
   using System;
   using System.Collections.Generic;
   using core = evteto.vapi.core;
   using vapiStd = evteto.vapi.std;
   using evteto.vapi.bindings.client;
   /**
   * Interface for introspection of Operations. This interface provides
   * capabilities to query for all the operations associated with a service
   * and the get the information about an operation.
   */
   public interface Operation : bindings.IService {

      /// <summary>
      /// Returns the ids of all operations of the given service.
      /// </summary>
      HashSet<string> List(string serviceId);
      HashSet<string> List(string serviceId, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      System.Threading.Tasks.Task<HashSet<string>> ListAsync(string serviceId);
      System.Threading.Tasks.Task<HashSet<string>> ListAsync(string serviceId, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      /// <summary>
      /// Returns the details of one operation of the given service.
      /// </summary>
      OperationTypes.Info Get(string serviceId, string operationId);
      OperationTypes.Info Get(string serviceId, string operationId, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
      System.Threading.Tasks.Task<OperationTypes.Info> GetAsync(string serviceId, string operationId);
      System.Threading.Tasks.Task<OperationTypes.Info> GetAsync(string serviceId, string operationId, Action<vapiStd.Progress> _progress, InvocationConfig _invocationConfig);
   }
}

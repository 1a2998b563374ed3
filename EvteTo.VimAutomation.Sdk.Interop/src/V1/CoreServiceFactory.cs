using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
   /// <summary>
   /// Holds the one core service of the process, shared by every component.
   /// </summary>
   public static class CoreServiceFactory
   {
      private static readonly CoreServiceInterop _coreService = new CoreServiceImpl();

      public static CoreServiceInterop CoreService
      {
         get { return _coreService; }
      }
   }

   /// <summary>
   /// The services every component shares: errors, connections, tasks, the object-by-name
   /// lookups and the registry of name wrapper types.
   /// </summary>
   public interface CoreServiceInterop
   {
      ErrorServiceInterop ErrorService { get; }

      ConnectionServiceInterop ConnectionService { get; }

      TaskServiceInterop TaskService { get; }

      void AddObjectInteropProvider(ObjectInteropCoreServiceProvider provider);

      /// <summary>
      /// Starts the object caches of all providers, for a run of lookups.
      /// </summary>
      void CreateObnCache();

      void DestroyObnCache();

      /// <summary>
      /// Objects by name from every provider.
      /// </summary>
      List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList);

      /// <summary>
      /// Objects by name from every provider; the relation name goes to the providers that
      /// understand it, the others search without it.
      /// </summary>
      List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList, string contextRelationName);

      /// <summary>
      /// The object with that Uid from the first provider that knows it, or null.
      /// </summary>
      VIObjectCore GetObjectById(string id);

      /// <summary>
      /// The objects with those Uids; Uids no provider knows are left out.
      /// </summary>
      IEnumerable<VIObjectCore> GetObjectStreamById(IEnumerable<string> idList);

      /// <summary>
      /// Registers the class that stands for an object of interfaceType given only by its name.
      /// </summary>
      void RegisterWrapperType(Type interfaceType, Type wrapperType);

      /// <summary>
      /// The name wrapper class registered for interfaceType, or null.
      /// </summary>
      Type GetWrapperType(Type interfaceType);

      /// <summary>
      /// A name wrapper of the class registered for interfaceType holding name, or null when no
      /// class is registered for it.
      /// </summary>
      StringWrapper CreateStringWrapper(Type interfaceType, string name);

      /// <summary>
      /// Name and version of each loaded assembly of the product.
      /// </summary>
      List<SnapinVersion> GetSnapinVersionList();
   }

   /// <summary>
   /// Raised when a connection leaves the connection service.
   /// </summary>
   public delegate void ConnectionClosedEventHandler(VIConnection connection);

   /// <summary>
   /// The registry of open connections, by connection id.
   /// </summary>
   public interface ConnectionServiceInterop
   {
      /// <summary>
      /// A snapshot of the open connections in the order they were registered.
      /// </summary>
      IList<VIConnection> ConnectionList { get; }

      event ConnectionClosedEventHandler ConnectionClosed;

      /// <summary>
      /// Adds the connection, or replaces the one with the same id.
      /// </summary>
      void RegisterConnection(VIConnection connection);

      /// <summary>
      /// Removes the connection with that id and raises ConnectionClosed for it; an unknown id
      /// does nothing.
      /// </summary>
      void UnregisterConnection(string connectionId);

      /// <summary>
      /// The connection with that id, or null.
      /// </summary>
      VIConnection GetConnection(string connectionId);

      void SetConnectionProvider(ConnectionCoreServiceProviderInterop provider);

      ConnectionCoreServiceProviderInterop ConnectionProvider { get; }
   }

   /// <summary>
   /// Routes the errors of the running operation through the error callbacks of the current
   /// thread.
   /// </summary>
   public interface ErrorServiceInterop
   {
      /// <summary>
      /// Offers the error to the callbacks, the newest first. An error none of them handles is
      /// thrown, except a warning, which is only traced; a terminating error (Critical and its
      /// kin, see VimExceptionSeverityInfo) or one marked as distributed terminating is thrown
      /// even when a callback handled it.
      /// </summary>
      void ProcessError(VimException error);

      /// <summary>
      /// Like ProcessError, but never throws: the error is offered to the callbacks and dropped
      /// when none handles it.
      /// </summary>
      void ProcessErrorEnsureNonTerminating(VimException error);

      /// <summary>
      /// Marks the error as one that ends the whole operation, not just the current item.
      /// </summary>
      void SetDistributedTerminatingError(VimException error, bool isDistributedTerminating);

      bool IsDistributedTerminatingError(VimException error);

      void PushCallback(ErrorCallback callback);

      /// <summary>
      /// Removes the newest callback of this thread.
      /// </summary>
      void PopCallback();
   }

   /// <summary>
   /// Lists, waits for, cancels and converts tasks through the task providers.
   /// </summary>
   public interface TaskServiceInterop
   {
      /// <summary>
      /// The provider of the tasks of the VI servers; tasks nobody else claims go to it.
      /// </summary>
      TaskCoreServiceProvider ViCoreTaskServiceProvider { get; set; }

      /// <summary>
      /// Time between two polls while waiting for tasks.
      /// </summary>
      TimeSpan PollInterval { get; set; }

      void AddCustomTaskProvider(TaskCoreServiceProvider provider);

      /// <summary>
      /// Makes the provider the one that handles this task.
      /// </summary>
      void AssociateTaskWithProvider(TaskInterop task, TaskCoreServiceProvider provider);

      /// <summary>
      /// Makes a client-side task known to the task service, so lists and waits include it.
      /// </summary>
      void RegisterClientSideTask(ClientSideTask task);

      /// <summary>
      /// Tasks with the given Uids (all when null) on the given connections (all when null) from
      /// every provider, client-side tasks included.
      /// </summary>
      List<TaskInterop> GetTaskList(IEnumerable<string> uids, IEnumerable<string> connectionUids);

      /// <summary>
      /// Tasks named by the locators (ids or Uids; all tasks when null) on the connections.
      /// </summary>
      List<TaskInterop> GetTasksByLocators(IEnumerable<string> locators, IEnumerable<string> connectionUids);

      /// <summary>
      /// Polls the tasks through their providers until all are finished, reporting progress and
      /// completion through the callback.
      /// </summary>
      void WaitForTask(IEnumerable<TaskInterop> tasks, ProgressCallback progressCallback);

      void CancelTask(TaskInterop task);

      object ConvertResult(TaskInterop task, object taskInfo);
   }

   internal class CoreServiceImpl : CoreServiceInterop
   {
      private readonly ErrorServiceImpl _errorService = new ErrorServiceImpl();
      private readonly ConnectionServiceImpl _connectionService = new ConnectionServiceImpl();
      private readonly TaskServiceImpl _taskService = new TaskServiceImpl();
      private readonly List<ObjectInteropCoreServiceProvider> _objectProviders = new List<ObjectInteropCoreServiceProvider>();
      private readonly Dictionary<Type, Type> _wrapperTypes = new Dictionary<Type, Type>();

      public ErrorServiceInterop ErrorService
      {
         get { return _errorService; }
      }

      public ConnectionServiceInterop ConnectionService
      {
         get { return _connectionService; }
      }

      public TaskServiceInterop TaskService
      {
         get { return _taskService; }
      }

      public void AddObjectInteropProvider(ObjectInteropCoreServiceProvider provider)
      {
         if (provider == null)
         {
            throw new ArgumentNullException("provider");
         }
         lock (_objectProviders)
         {
            if (!_objectProviders.Contains(provider))
            {
               _objectProviders.Add(provider);
            }
         }
      }

      private ObjectInteropCoreServiceProvider[] ObjectProviders
      {
         get
         {
            lock (_objectProviders)
            {
               return _objectProviders.ToArray();
            }
         }
      }

      private int _obnCacheRuns;

      public void CreateObnCache()
      {
         Interlocked.Increment(ref _obnCacheRuns);
         foreach (var provider in ObjectProviders)
         {
            provider.CreateObjectCache();
         }
      }

      public void DestroyObnCache()
      {
         Interlocked.Decrement(ref _obnCacheRuns);
         foreach (var provider in ObjectProviders)
         {
            provider.DestroyObjectCache();
         }
      }

      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList)
      {
         return GetObn(connectionIdList, objectNameList, objectInterfaceTypeList, contextList, null);
      }

      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList, string contextRelationName)
      {
         // A lookup outside a run of lookups (CreateObnCache) starts the providers' caches for
         // itself, as the providers keep what they read there.
         if (Volatile.Read(ref _obnCacheRuns) == 0)
         {
            CreateObnCache();
            try
            {
               return GetObn(connectionIdList, objectNameList, objectInterfaceTypeList, contextList, contextRelationName);
            }
            finally
            {
               DestroyObnCache();
            }
         }
         // No connection list means every open connection.
         if (connectionIdList == null)
         {
            connectionIdList = ConnectionService.ConnectionList.Select(c => c.Id).ToList();
         }
         var result = new List<NamedObjectInterop>();
         foreach (var provider in ObjectProviders)
         {
            // Each provider gets its own copy of the type list: providers remove the types they
            // have answered from the list they are given.
            var types = objectInterfaceTypeList == null ? null : new List<Type>(objectInterfaceTypeList);
            List<NamedObjectInterop> found;
            var provider2 = provider as ObjectInteropCoreServiceProvider2;
            if (contextRelationName != null && provider2 != null)
            {
               found = provider2.GetObn(connectionIdList, objectNameList, types, contextList, contextRelationName);
            }
            else
            {
               found = provider.GetObn(connectionIdList, objectNameList, types, contextList);
            }
            if (found == null)
            {
               continue;
            }
            foreach (var item in found)
            {
               if (item != null && !result.Exists(r => r.Uid == item.Uid))
               {
                  result.Add(item);
               }
            }
         }
         return result;
      }

      public VIObjectCore GetObjectById(string id)
      {
         foreach (var provider in ObjectProviders)
         {
            var found = provider.GetObjectById(id);
            if (found != null)
            {
               return found;
            }
         }
         return null;
      }

      public IEnumerable<VIObjectCore> GetObjectStreamById(IEnumerable<string> idList)
      {
         if (idList == null)
         {
            yield break;
         }
         foreach (var id in idList)
         {
            var found = GetObjectById(id);
            if (found != null)
            {
               yield return found;
            }
         }
      }

      public void RegisterWrapperType(Type interfaceType, Type wrapperType)
      {
         if (interfaceType == null)
         {
            throw new ArgumentNullException("interfaceType");
         }
         if (wrapperType == null)
         {
            throw new ArgumentNullException("wrapperType");
         }
         if (!typeof(StringWrapper).IsAssignableFrom(wrapperType) || !interfaceType.IsAssignableFrom(wrapperType))
         {
            throw new ArgumentException(string.Format("{0} is not a name wrapper implementing {1}.",
               wrapperType.FullName, interfaceType.FullName), "wrapperType");
         }
         lock (_wrapperTypes)
         {
            _wrapperTypes[interfaceType] = wrapperType;
         }
      }

      public Type GetWrapperType(Type interfaceType)
      {
         Type wrapperType;
         lock (_wrapperTypes)
         {
            _wrapperTypes.TryGetValue(interfaceType, out wrapperType);
         }
         return wrapperType;
      }

      public StringWrapper CreateStringWrapper(Type interfaceType, string name)
      {
         var wrapperType = GetWrapperType(interfaceType);
         if (wrapperType == null)
         {
            return null;
         }
         return (StringWrapper)Activator.CreateInstance(wrapperType, name);
      }

      public List<SnapinVersion> GetSnapinVersionList()
      {
         var result = new List<SnapinVersion>();
         foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
         {
            var name = assembly.GetName();
            if (name.Name != null && name.Name.StartsWith("EvteTo.", StringComparison.Ordinal))
            {
               result.Add(new SnapinVersion(name.Name, name.Version));
            }
         }
         result.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
         return result;
      }
   }

   internal class ConnectionServiceImpl : ConnectionServiceInterop
   {
      private readonly List<VIConnection> _connections = new List<VIConnection>();
      private ConnectionCoreServiceProviderInterop _provider;

      public event ConnectionClosedEventHandler ConnectionClosed;

      public IList<VIConnection> ConnectionList
      {
         get
         {
            lock (_connections)
            {
               return _connections.ToArray();
            }
         }
      }

      public void RegisterConnection(VIConnection connection)
      {
         if (connection == null)
         {
            throw new ArgumentNullException("connection");
         }
         lock (_connections)
         {
            var index = _connections.FindIndex(c => c.Id == connection.Id);
            if (index >= 0)
            {
               _connections[index] = connection;
            }
            else
            {
               _connections.Add(connection);
            }
         }
      }

      public void UnregisterConnection(string connectionId)
      {
         VIConnection removed = null;
         lock (_connections)
         {
            var index = _connections.FindIndex(c => c.Id == connectionId);
            if (index >= 0)
            {
               removed = _connections[index];
               _connections.RemoveAt(index);
            }
         }
         if (removed != null)
         {
            var handler = ConnectionClosed;
            if (handler != null)
            {
               handler(removed);
            }
         }
      }

      public VIConnection GetConnection(string connectionId)
      {
         lock (_connections)
         {
            return _connections.Find(c => c.Id == connectionId);
         }
      }

      public void SetConnectionProvider(ConnectionCoreServiceProviderInterop provider)
      {
         _provider = provider;
      }

      public ConnectionCoreServiceProviderInterop ConnectionProvider
      {
         get { return _provider; }
      }
   }

   internal class ErrorServiceImpl : ErrorServiceInterop
   {
      [ThreadStatic]
      private static List<ErrorCallback> _callbacks;

      private readonly System.Runtime.CompilerServices.ConditionalWeakTable<VimException, object> _distributedTerminating =
         new System.Runtime.CompilerServices.ConditionalWeakTable<VimException, object>();

      private static List<ErrorCallback> Callbacks
      {
         get { return _callbacks ?? (_callbacks = new List<ErrorCallback>()); }
      }

      public void PushCallback(ErrorCallback callback)
      {
         if (callback == null)
         {
            throw new ArgumentNullException("callback");
         }
         Callbacks.Add(callback);
      }

      public void PopCallback()
      {
         var callbacks = Callbacks;
         if (callbacks.Count == 0)
         {
            throw new InvalidOperationException("There is no error callback to remove.");
         }
         callbacks.RemoveAt(callbacks.Count - 1);
      }

      public void SetDistributedTerminatingError(VimException error, bool isDistributedTerminating)
      {
         _distributedTerminating.Remove(error);
         if (isDistributedTerminating)
         {
            _distributedTerminating.Add(error, null);
         }
      }

      public bool IsDistributedTerminatingError(VimException error)
      {
         object ignored;
         return error != null && _distributedTerminating.TryGetValue(error, out ignored);
      }

      public void ProcessError(VimException error)
      {
         if (error == null)
         {
            throw new ArgumentNullException("error");
         }
         var handled = OfferToCallbacks(error);
         if (VimExceptionSeverityInfo.IsTerminating(error.Severity) || IsDistributedTerminatingError(error))
         {
            throw error;
         }
         if (handled)
         {
            return;
         }
         if (VimExceptionSeverityInfo.IsWarning(error.Severity))
         {
            System.Diagnostics.Trace.TraceWarning("{0}: {1}", error.ErrorId, error.Message);
            return;
         }
         throw error;
      }

      public void ProcessErrorEnsureNonTerminating(VimException error)
      {
         if (error == null)
         {
            throw new ArgumentNullException("error");
         }
         SetDistributedTerminatingError(error, false);
         if (VimExceptionSeverityInfo.IsTerminating(error.Severity))
         {
            error.Severity = VimExceptionSeverity.Error;
         }
         if (!OfferToCallbacks(error))
         {
            System.Diagnostics.Trace.TraceWarning("{0}: {1}", error.ErrorId, error.Message);
         }
      }

      /// <summary>
      /// The index of the callback that is handling an error on this thread, if one is.
      /// </summary>
      [ThreadStatic]
      private static int? s_runningCallback;

      private static bool OfferToCallbacks(VimException error)
      {
         // A copy, so a callback may push or pop callbacks while the error is offered.
         var callbacks = Callbacks.ToArray();
         // An error a callback reports while it handles one goes to the callbacks beneath it only, so
         // a callback that writes the error it was given does not get it back.
         int top = Math.Min(s_runningCallback ?? callbacks.Length, callbacks.Length);
         for (int i = top - 1; i >= 0; i--)
         {
            var outer = s_runningCallback;
            s_runningCallback = i;
            try
            {
               if (callbacks[i].ProcessError(error))
               {
                  return true;
               }
            }
            finally
            {
               s_runningCallback = outer;
            }
         }
         return false;
      }
   }
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

   /// <summary>
   /// DynamicManagedObject for creating client accessors to the DynamicObject service.
   /// </summary>
   public class DynamicManagedObjectImpl :
      DynamicManagedObjectInterop,
      DynamicManagedObject
   {
      /// <summary>
      /// Bare object id, passed to the service as the managed object to call and returned by
      /// ToString.
      /// </summary>
      protected readonly string _id;
      /// <summary>
      /// Distinguished name built once from the connection id and this id, so two sessions holding
      /// the same object id still get distinct Uids.
      /// </summary>
      private readonly string _uid;
      protected readonly string _connectionId;
      /// <summary>
      /// Id of the type manager that owns this object; every operation is routed through it.
      /// </summary>
      protected readonly string _dtmId;

      /// <summary>
      /// Create the object instance using the specified arguments.
      /// <param name="id">DynamicManagedObject Id.</param>
      /// <param name="connectionId">IViCoreSession Id.</param>
      /// </summary>
      internal DynamicManagedObjectImpl(
         string id,
         string connectionId,
         string dtmId)
      {
         _id = id;
         // The Uid is the connection id with an extra "DynamicManagedObject" component set to the
         // id, so it carries the session it came from.
         _uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(connectionId, "DynamicManagedObject", id);
         _connectionId = connectionId;
         _dtmId = dtmId;
      }

      /// <summary>
      /// Client-unique identifier of the type manager.
      /// </summary>
      public string Id
      {
         [DebuggerStepThrough]
         get { return this._id; }
      }

      /// <summary>
      /// Uid of the object.
      /// </summary>
      public string Uid
      {
         [DebuggerStepThrough]
         get { return this._uid; }
      }

      /// <summary>
      /// Returns the VimClient to which this instance belongs.
      /// </summary>
      protected VimClient Client
      {
         [DebuggerStepThrough]
         get
         {
            // The client is looked up again by connection id on each access rather than held, so
            // this returns whatever the client manager currently holds for that session.
            return
               (VimClient)ViCoreServiceFactory
               .ViCoreService
               .ClientManager
#pragma warning disable 0612, 618
                  .TryGetClientByConnectionId(_connectionId);
#pragma warning restore 0612, 618
         }
      }

      /// <summary>
      /// Invoke the specified operation.
      /// </summary>
      /// <param name="name">Operation name.</param>
      /// <param name="parameters">Parameter dictionary.</param>
      public object InvokeOperation(string name, IDictionary parameters)
      {
         // Keys are checked before the service is looked up, so a non-string key fails fast
         // without touching the connection.
         var plainParameters = CopyDictionary(parameters);

         var dtmService = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory
             .ViCoreService
             .GetClientService((VIAutomation)this.Client, typeof(DynamicTypeManagerService));

         // The call is addressed by the owning type manager id, then this object's id, then the
         // operation name.
         return dtmService.InvokeOperation(_dtmId, _id, name, plainParameters);
      }

      public override string ToString()
      {
         return _id;
      }

      // Copies the source dictionary into a dictionary with string keys.
      private IDictionary CopyDictionary(IDictionary source)
      {
         // A null source gives back null, not an empty dictionary, so callers must accept a null
         // parameter set.
         Dictionary<string, object> dictionary = null;
         if (source != null)
         {
            dictionary = new Dictionary<string, object>();
            foreach (DictionaryEntry entry in source)
            {
               // Every key must be a string; the error names the type of the first key that is
               // not.
               if (!(entry.Key is string))
               {
                  throw ExceptionHelper.NewInvalidArgument(
                     "ViCore_DynamicManagedObjectImpl_CopyDictionary_InvalidParameterKey",
                     "parameters",
                     entry.Key.GetType().Name);
               }
               // Add throws on a duplicate key, though keys from a source dictionary are already
               // distinct.
               dictionary.Add((string)entry.Key, entry.Value);
            }
         }
         return dictionary;
      }
   }
}

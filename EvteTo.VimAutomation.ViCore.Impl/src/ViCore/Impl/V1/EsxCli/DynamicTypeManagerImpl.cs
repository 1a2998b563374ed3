namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

   /// <summary>
   /// DynamicTypeManager accessor.
   /// </summary>
   public class DynamicTypeManagerImpl :
      DynamicManagedObjectImpl,
      DynamicTypeManagerInterop
   {
      /// <summary>
      /// Create the object instance using the specified arguments.
      /// <param name="id">DynamicManagedObject Id.</param>
      /// <param name="connectionId">IViCoreSession Id.</param>
      /// </summary>
      internal DynamicTypeManagerImpl(
         string id, string connectionId)
         : base(id, connectionId, id)
      { }

      /// <summary>
      /// Retrieves the MO instances of the selected type.
      /// </summary>
      /// <param name="id">Type ID of the DTM.</param>
      public MoInstanceDescriptor[] QueryMoInstances(string id)
      {
         // The service is fetched per call for the current client of this session.
         var dtmService = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory.ViCoreService.GetClientService((VIAutomation)this.Client, typeof(DynamicTypeManagerService));

         // This manager's own id addresses the service, and the argument selects which type's
         // instances come back.
         return dtmService.QueryMoInstances(_id, id);
      }

      /// <summary>
      /// Retrieves meta information for the requested
      /// MO assignable types.
      /// </summary>
      /// <param name="typeSubstring">
      /// Type name to query info for.
      /// </param>
      public IDictionary<string, object> QueryTypeInfo(
         string typeSubstring)
      {
         var dtmService = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory.ViCoreService.GetClientService((VIAutomation)this.Client, typeof(DynamicTypeManagerService));

         // The type substring is passed to the service unchanged.
         return dtmService.QueryTypeInfo(_id, typeSubstring);
      }

      /// <summary>
      /// Factory method to create an arbitrary dynamic managed object
      /// using the current manager services.
      /// </summary>
      /// <param name="id">Identifier of the object.</param>
      public DynamicManagedObject CreateDynamicManagedObject(string id)
      {
         // The new object shares this manager's connection and uses this manager's id as its
         // owning type manager, so its operations go through the same service.
         return new DynamicManagedObjectImpl(id, _connectionId, _id);
      }
   }
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;

   /// <summary>
   /// Provides access to the ESXCLI of a host.
   /// </summary>
   public class EsxCliImpl
       : EsxCliInterop
   {
      /// <summary>
      /// The Uid puts an "EsxCli" component under the host Uid, and elements read that component
      /// back to address the service.
      /// </summary>
      private readonly string _uid;
       private readonly string _vmhostUid;
      private readonly string _connectionId;
      private readonly DynamicTypeManager _typeManager;
       private readonly VMHost _vmHost;
      #region Constructors

      /// <summary>
      /// Basic constructor.
      /// Initializes a new instance of the <see cref="EsxCliImpl"/> class.
      /// </summary>
      internal EsxCliImpl(
         string id,
         string connectionId,
         string hostUid,
         DynamicTypeManager typeManager)
      {
         _connectionId = connectionId;
         // The EsxCli id is stored only inside this Uid.
         _uid = DistinguishedName.AppendRdn(hostUid, "EsxCli", id);
         _typeManager = typeManager;
         _vmhostUid = hostUid;
         // The host wrapper is built from the Uid alone when this object is created, so no host
         // lookup happens here.
         _vmHost = new VMHostImpl(_vmhostUid);
      }

      #endregion


      #region Published Properties

      /// <summary>
      /// The Unique Id of EsxCli.
      /// </summary>
      public string Uid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _uid; }
      }

      /// <summary>
      /// The VMHost object corresponding to the EsxCli instance.
      /// </summary>
      public VMHost VMHost
      {
         [System.Diagnostics.DebuggerStepThrough] 
         get { return _vmHost; }
      }

      protected VimClient VimClient
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            // Resolved per access from the connection id, the same way the element and managed
            // object classes do it.
            return (VimClient)ViCoreServiceFactory
                .ViCoreService
                .ClientManager
#pragma warning disable 0612, 618
                .TryGetClientByConnectionId(_connectionId);
#pragma warning restore 0612, 618
         }
      }

      /// <summary>
      /// Provides access to the types and instances of the VMODL objects.
      /// </summary>
      public DynamicTypeManager TypeManager
      {
         // The type manager is fixed at construction and shared by everything that reads it from
         // this object.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _typeManager; }
      }
      #endregion

      #region VIObjectCoreInterop implementation

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return VimClient;
      }

      T Sdk.Interop.VersionedObjectInterop.ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      bool Sdk.Interop.VersionedObjectInterop.IsConvertableTo(System.Type toType)
      {
         return toType.IsInstanceOfType(this);
      }

      #endregion
   }
}

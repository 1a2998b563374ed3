namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   using System.Collections.Generic;

   using EvteTo.VimAutomation.Cloud.Views;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using ExternalNetwork = EvteTo.VimAutomation.Cloud.Types.V1.ExternalNetwork;

   internal class CIPortGroupReferenceImpl :
      CIVSphereObjectReferenceImpl, CIPortGroupReferenceInterop
   {
      #region Fields

      /// <summary>
      /// The query filter is "moref==&lt;vSphereMoRef&gt;", built with the name in slot {1} and the
      /// value in slot {0}.
      /// </summary>
      private const string MoRefFieldName = "moref";
      
      // Lazily initialized
      private string _portGroupType;

      // Lazily Initialized
      private ExternalNetworkImpl _network;
      
      /// <summary>
      /// Holds the field scopeType and can be initialized lazy.
      /// </summary>
      private CIPortGroupScopeType _scopeType;

      #endregion

      #region Constructors

      /// <summary>
      /// Constructs a fully initialized instance of this class.
      /// </summary>
      /// <param name="id">Id of CI object</param>
      /// <param name="name">Name of CI object</param>
      /// <param name="vSphereMoRef">vSphere Managed Object Reference</param>
      /// <param name="vCenterServer">Associated vCenter server</param>
      /// <param name="client">Cloud client</param>
      /// <param name="portGroupType">Type of port group</param>
      /// <param name="network">Network associated with port group</param>
      /// <param name="scopeType">the scope type of this port group</param>
      public CIPortGroupReferenceImpl(
         string id, string name, string vSphereMoRef, CIVirtualCenterServer vCenterServer,
         CIClientImpl client, string portGroupType, ExternalNetworkImpl network, 
         CIPortGroupScopeType scopeType)
         : base(id, name, "CIPortGroupReference", vSphereMoRef, vCenterServer, client)
      {
         _portGroupType = portGroupType;
         _scopeType = scopeType;
         _network = network;
      }

      /// <summary>
      /// Constructs an uninitialized instance of this class.
      /// </summary>
      /// <param name="id">The id of the port group reference</param>
      /// <param name="name">The name of the port group reference</param>
      /// <param name="vSphereMoRef">The managed object reference</param>
      /// <param name="vCenterServer">The associated vCenter server</param>
      /// <param name="client">The cloud client</param>
      /// <param name="portGroupType">The type of the port group</param>
      /// <param name="network">The network associated with the port group</param>
      public CIPortGroupReferenceImpl(
         string id, string name, string vSphereMoRef, CIVirtualCenterServer vCenterServer,
         CIClientImpl client, string portGroupType, ExternalNetworkImpl network)
         : base(id, name, "CIPortGroupReference", vSphereMoRef, vCenterServer, client)
      {
         _portGroupType = portGroupType;
         _network = network;
         // The scope type stays at its default until ScopeType is first read.
         IsInitialized = false;
      }
      #endregion

      #region Methods

      protected override void Initialize()
      {
         if (this.IsInitialized)
            return;

         // Only this instance's own managed object reference is queried; the port group type and
         // network passed in are kept as fallbacks.
         List<QueryResultPortgroupRecord> records = new List<QueryResultPortgroupRecord>(
            this.Client.QueryService.GetHrefRecords<QueryResultPortgroupRecord>(
            string.Format(
               "{1}=={0}", 
               this.VSphereMoRef,
               CIPortGroupReferenceImpl.MoRefFieldName)));

         CIPortGroupScopeType scopeType;
         string portGroupType;
         
         // With zero matches, or more than one, no single record can be trusted. The scope type
         // then falls back to its default and the constructor-supplied type is kept.
         if (records.Count != 1)
         {
            scopeType = default(CIPortGroupScopeType);
            portGroupType = _portGroupType;
         }
         else
         {
            // A missing scope type is passed as -1 to the converter.
            scopeType =
               Util10.EnumConvertionUtil.ConvertIntToCloudPortGroupScopeType(
                  records[0].ScopeType ?? -1);
            portGroupType = records[0].PortgroupType;
         }     
         // The network is never looked up from the server; the current one is carried over
         // unchanged.
         CIPortGroupReferenceImpl pg = new CIPortGroupReferenceImpl(
            Id,
            Name,
            VSphereMoRef, 
            VCenterServer, 
            Client,
            portGroupType,
            _network,
            scopeType);

         Initialize(pg);

         // The flag is set only after the copy, so an exception from the query leaves the instance
         // uninitialized and it will retry.
         this.IsInitialized = true;
      }

      protected void Initialize(CIPortGroupReferenceImpl value)
      {
         base.Initialize(value);
         CopyData(value);
      }

      private void CopyData(CIPortGroupReferenceImpl value)
      {
         _portGroupType = value._portGroupType;
         _network = value._network;
         _scopeType = value._scopeType;
      }

      #endregion

      #region CIPortGroupReferenceInterop Implementation

      public string PortGroupType
      {
         // This does not call Initialize, so before ScopeType is read it returns the value given
         // to the constructor.
         get { return _portGroupType; }
      }

      public ExternalNetwork Network
      {
         get { return _network; }
      }

      public CIPortGroupScopeType ScopeType
      {
         get
         {
            this.Initialize();
            return _scopeType;
         }
      }

      #endregion
   }
}

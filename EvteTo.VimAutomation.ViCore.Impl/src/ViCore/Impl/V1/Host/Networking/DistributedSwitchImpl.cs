/*
 * Wraps a distributed virtual switch as an inventory object. Create builds it from a server config
 * object, and the uid constructors build a stub, with or without a name. Every property getter
 * goes through Initialize, which, for a stub, fetches the full object by Id through the managed
 * object service and copies its fields, extension data included. The datacenter is resolved once
 * into a lazy object from the stored datacenter id. ExtensionData refreshes the server view once
 * unless updates are locked.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   using System;
   using System.Collections.Generic;

   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   using DistributedSwitchInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop;
   using NetworkAdapterInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice.NetworkAdapterInterop;
   using DvsConfigInfo = EvteTo.Vim.DVSConfigInfo;
   using EvteToDvsConfigInfo = EvteTo.Vim.EvteToDVSConfigInfo;
   using Datacenter = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter;
   using Vim = EvteTo.Vim;

   public class DistributedSwitchImpl : VIObjectImpl, DistributedSwitchInterop
   {
      #region Class Info

      /// <summary>
      /// Only the single config property is registered, because Create takes every field from that
      /// one object.
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo;

      static DistributedSwitchImpl()
      {
         s_classInfo = new ManagedClassInfo("DistributedVirtualSwitch", typeof(DistributedSwitchImpl), "DistributedSwitch", new Dictionary<string, ApiVersion>());

         // Register its properties
         s_classInfo.Properties.Add("config", ApiVersion.v2_5);
      }

      internal static ManagedClassInfo ClassInfo { [System.Diagnostics.DebuggerStepThrough] get { return s_classInfo; } }

      #endregion

      #region Lazy Loading Support

      private bool _isInitialized = false;
      private bool _isNameInitialized = false;

      #endregion
      #region Selected Properties
      private string _key;
      private int _numPorts;
      private string _notes;
      /// <summary>
      /// Null unless the server returned the EvteToDvsConfigInfo subtype, which carries a maximum
      /// MTU.
      /// </summary>
      private int? _mtu;
      private Datacenter _datacenter;
      private string _datacenterId;


      public virtual string Key
      {
         get
         {
            Initialize();
            return _key;
         }
      }

      public virtual int NumPorts
      {
         get
         {
            Initialize();
            return _numPorts;
         }
      }

      public virtual int? Mtu
      {
         get
         {
            Initialize();
            return _mtu;
         }
      }

      public virtual string Notes
      {
         get
         {
            Initialize();
            return _notes;
         }
      }

      public virtual Datacenter Datacenter
      {
         get
         {
            // Initialize runs first so a stub has _datacenterId; the lazy datacenter is then built
            // once and cached.
            Initialize();
            if (_datacenter == null)
            {
               _datacenter = InitializeDatacenter();
            }
            return _datacenter;
         }
      }

      /// <summary>
      /// A stub made with only a uid has no name, so the first read loads the object; one created
      /// with a name skips the fetch.
      /// </summary>
      public override string Name
      {
         get
         {
            if (_isNameInitialized == false)
            {
               Initialize();
            }

            return base.Name;
         }
      }

      #endregion

      /// <summary>
      /// The config's Uuid becomes Key, and the name passes through DecodeViName before it is
      /// stored. For example, a config of the EvteToDvsConfigInfo subtype with MaxMtu 9000 yields
      /// Mtu 9000, while a plain DvsConfigInfo yields null.
      /// </summary>
      internal static DistributedSwitchImpl Create(Vim.ManagedObjectReference moRef, VimClient client, 
         Dictionary<string, Object> propertyList, object extensionData)
      {
         var datacenterId = client.VirtualNetworkService.GetDatacenterIdByDistributedNetworkId(moRef);

         var config = (DvsConfigInfo) propertyList["config"];
         int? mtu = null;
         if (config is EvteToDvsConfigInfo)
         {
            mtu = ((EvteToDvsConfigInfo) config).MaxMtu;
         }
         return new DistributedSwitchImpl(client, moRef.ToString(), config.Uuid,
            MoServiceImpl.DecodeViName(config.Name), config.Description,
            mtu, config.NumPorts, datacenterId, (Vim.DistributedVirtualSwitch) extensionData);
      }

      /// <summary>
      /// The id is taken as the DistributedSwitch rdn value of the uid, and the connection part
      /// picks the client. The name stays null until Initialize copies it.
      /// </summary>
      internal DistributedSwitchImpl(string uid)
          : base(DistinguishedName.GetRdnValue(uid, "DistributedSwitch"), null, "DistributedSwitch",
          ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid)))
      {
         _isInitialized = false;
      }

      internal DistributedSwitchImpl(string uid, string name)
         : this(uid)
      {
         _name = name;

         _isNameInitialized = true;

         _isInitialized = false;
      }

      /// <summary>
      /// Full form used by Create. It sets _isInitialized but not _isNameInitialized, so Name still
      /// calls Initialize, which returns at once because the object already counts as loaded.
      /// </summary>
      internal DistributedSwitchImpl(VIAutomation client, string id, string key,
          string name, string notes, int? mtu, int numPorts, string datacenterId, Vim.DistributedVirtualSwitch extensionData)
          : base(id, name, "DistributedSwitch", client)
      {
         _key = key;
         _mtu = mtu;
         _notes = notes;
         _numPorts = numPorts;
         _datacenterId = datacenterId;
         _extensionData = extensionData;

         _isInitialized = true;
      }

      private Datacenter InitializeDatacenter()
      {
         string uid = DistinguishedName.AppendRdn(_connectionId, "Datacenter", _datacenterId);
         return MoServiceImpl.CreateSmartLazyMo<DatacenterInterop>(uid);
      }

      #region Extension Data

      private Vim.DistributedVirtualSwitch _extensionData = null;
      private bool _extensionDataUpdated = false;
      private bool _lock = false;

      public virtual object ExtensionData
      {
         get
         {
            // Initialize runs before the lock so a stub gets the extension data copied from the
            // fetched instance. That copy does not set _extensionDataUpdated, so the first
            // unlocked read still refreshes from the server.
            Initialize();

            lock (this)
            {
               if ((_extensionDataUpdated == false) && (_lock == false))
               {
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }

               return _extensionData;
            }
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }

      /// <summary>
      /// Creates a new server view for MoRef and loads it immediately; failures are converted under
      /// this class's own message key.
      /// </summary>
      protected Vim.DistributedVirtualSwitch UpdateExtensionData()
      {
         var serviceContent = new Vim.DistributedVirtualSwitch(VimClient.ConnectivityService.ViNetClient, MoRef);

         try
         {
            serviceContent.UpdateViewData();
         }
         catch (Exception e)
         {
            throw VimClient.ErrorService.ConvertRawServerException("Client20_DistributedSwitchImpl_UpdateExtensionData_ViError", e);
         }

         return serviceContent;
      }
      #endregion

      /// <summary>
      /// For a stub, fetches the full object through the generic managed object service and copies
      /// every field, the extension data included, then marks the object as loaded so later calls
      /// do nothing.
      /// </summary>
      private void Initialize()
      {
         if (!_isInitialized)
         {
            var info = (DistributedSwitchImpl)VimClient.MoService.GetMoById(Id);

            _key = info._key;
            _mtu = info._mtu;
            _notes = info._notes;
            _numPorts = info._numPorts;
            _datacenterId = info._datacenterId;
            _extensionData = info._extensionData;
            _name = info._name;

            _isInitialized = true;
         }
      }
   }
}

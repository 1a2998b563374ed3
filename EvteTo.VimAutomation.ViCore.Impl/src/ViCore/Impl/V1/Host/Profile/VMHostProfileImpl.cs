/*
 * Represents a host profile on a connected server, built either eagerly by Create from fetched
 * properties or lazily from a uid alone. A lazy instance stays empty until the first read of
 * Description, ReferenceHostId, ReferenceHost, Name or ExtensionData. That read calls Initialize,
 * which loads the fully built instance through MoService.GetMoById and copies its fields.
 * ExtensionData is fetched again from the server on its first read and cached after that, unless
 * updates are locked first; the lock flag and the refresh share a lock on the instance.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile
{
   #region Using Directives

   using System;
   using System.Collections.Generic;
   using System.Diagnostics;

   using EvteTo.Vim;

   using EvteTo.VimAutomation.ViCore.Impl.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VersionAdapter;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;
   using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

   #endregion Using Directives

   /// <summary>
   /// Class for Host Profiles.
   /// </summary>
   public class VMHostProfileImpl : VIObjectImpl, VMHostProfileInterop, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData
   {
      // Is the HostProfile object initialized
      private bool _isInitialized;

      /// <summary>
      /// Set only by the eager constructor or copied over in Initialize; null when the annotation
      /// property was absent.
      /// </summary>
      private string _description;
      /// <summary>
      /// String form of the reference host's managed object reference, or empty when there is none.
      /// </summary>
      private string _referenceHostId;

      /// <summary>
      /// Shared metadata listing the server properties Create knows how to map; filled once in the
      /// static constructor.
      /// </summary>
      private static ManagedClassInfo s_classInfo;

      /// <summary>
      /// Resolved from _referenceHostId on demand by InitializeReferenceHost and cached here.
      /// </summary>
      private VMHost _referenceHost;

      private object _extensionData;
      /// <summary>
      /// Becomes true after the first server refresh in ExtensionData, so each instance refreshes
      /// at most once.
      /// </summary>
      private bool _extensionDataUpdated;
      /// <summary>
      /// While true, the ExtensionData getter returns the held object without refreshing it.
      /// </summary>
      private bool _lock;

      static VMHostProfileImpl()
      {
         s_classInfo = new ManagedClassInfo(
            "HostProfile",
            typeof(VMHostProfileImpl),
            "VMHostProfile",
            new Dictionary<string, ApiVersion>());

         // Base VIObject properties below:
         s_classInfo.Properties.Add("name", ApiVersion.LOWEST);
         // Mob id "config.annotation"
         s_classInfo.Properties.Add("config.annotation", ApiVersion.LOWEST);
         // These three keys are exactly the cases Create switches on, each tagged with
         // ApiVersion.LOWEST.
         s_classInfo.Properties.Add("referenceHost", ApiVersion.LOWEST);
      }

      /// <summary>
      /// Initialize the VMHostProfile instance with the given uid. Uses lazy initialization
      /// </summary>
      /// <param name="uid">Unique identifier of the object</param>
      internal VMHostProfileImpl(string uid)
         : base(DistinguishedName.GetRdnValue(uid, "VMHostProfile"),
                null, "VMHostProfile",
                ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid)))
      {
         // Only the id and connection are known here; the name passed to the base is null until
         // Initialize copies it.
         _isInitialized = false;
      }

      /// <summary>
      /// Constructor for VMHostProfile
      /// </summary>
      /// <param name="moRef">Reference to the Mo</param>
      /// <param name="name">Name of the VMHostProfileImpl</param>
      /// <param name="client">VIServer object of the client the profile is from.</param>
      /// <param name="description">Description of the profile</param>
      /// <param name="referenceHostId">Id of the reference host</param>
      /// <param name="extensionData">HostProfile VI SDK object</param>
      internal VMHostProfileImpl(EvteTo.Vim.ManagedObjectReference moRef, string name, VIAutomation client,
                                 string description, string referenceHostId, HostProfile extensionData) :
         base(moRef, name, "VMHostProfile", client)
      {
         _description = description;
         _referenceHostId = referenceHostId;
         _extensionData = extensionData;
         _isInitialized = true;
      }

      internal static VMHostProfileImpl Create(EvteTo.Vim.ManagedObjectReference moRef, VimClient client,
                                               Dictionary<string, object> propertyDict, object extensionData)
      {
         // Defaults stay in place when the dictionary lacks a key: empty name, null description,
         // empty reference host id. Unknown keys are ignored.
         string name = "";
         string description = null;
         string referenceHostId = "";
         foreach (var propEntry in propertyDict)
            switch (propEntry.Key)
            {
               case "name":
                  name = (string)propEntry.Value;
                  break;
               case "config.annotation":
                  description = (string)propEntry.Value;
                  break;
               case "referenceHost":
                  // Turns the raw reference into the string id form that InitializeReferenceHost
                  // later hands to GetMoById.
                  referenceHostId = InteropHelper.ConvertToStringId((EvteTo.Vim.ManagedObjectReference)propEntry.Value);
                  break;
            }
         return new VMHostProfileImpl(moRef, name, (VIAutomation)client, description, referenceHostId, (HostProfile)extensionData);
      }

      /// <summary>
      /// Id of the server the HostProfile exists on
      /// </summary>
      public string ServerId
      {
         [DebuggerStepThrough]
         get { return _connectionId; }
      }

      /// <summary>
      /// The server that the VMHostProfile exists on
      /// </summary>
      public VIServer Server
      {
         // Resolved through the client manager on every read; nothing is cached.
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
      }

      /// <summary>
      /// The description of the HostProfile
      /// </summary>
      public string Description
      {
         get
         {
            Initialize();
            return _description;
         }
      }

      /// <summary>
      /// Id of the reference host stored in the HostProfile
      /// </summary>
      public string ReferenceHostId
      {
         get
         {
            Initialize();
            return _referenceHostId;
         }
      }

      /// <summary>
      /// The reference host information stored in the HostProfile
      /// </summary>
      public VMHost ReferenceHost
      {
         get
         {
            Initialize();
            // When there is no reference host id, the field stays null, so this lookup runs again
            // on every read.
            if (_referenceHost == null)
            {
               InitializeReferenceHost();
            }
            return _referenceHost;
         }
      }

      /// <summary>
      /// Initialize the VMHost Information
      /// </summary>
      private void InitializeReferenceHost()
      {
         _referenceHost = null;
         // An empty id means the profile has no reference host, and the property returns null.
         if (!String.IsNullOrEmpty(_referenceHostId))
            _referenceHost = VimClient.MoService.GetMoById<VMHostInterop>(_referenceHostId, true);
      }
   
      /// <summary>Get name</summary>
      public override string Name
      {
         get
         {
            // Needed because a uid-built instance starts with a null name in the base class.
            Initialize();
            return base.Name;
         }
      }

      #region ExtensionData

      internal static ManagedClassInfo ClassInfo
      {
         [DebuggerStepThrough]
         get { return s_classInfo; }
      }
      public object ExtensionData
      {
         get
         {
            Initialize();
            // Holding the lock makes the check and the refresh one step, so two readers cannot
            // both fetch, and LockUpdates cannot interleave with a refresh.
            lock (this)
            {
               if (!_extensionDataUpdated && !_lock)
               {
                  // Replaces any object passed to the constructor or copied by Initialize with a
                  // freshly read server view.
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }
               return _extensionData;
            }
         }
      }

      void ExtensionData.LockUpdates()
      {
         lock (this)
         {
            // If set before the first read, the getter keeps returning the constructor-supplied or
            // copied object and never refreshes it.
            _lock = true;
         }
      }
      void ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }

      /// <summary>
      /// Manually updates the extension data of a VMHostProfile
      /// </summary>
      private object UpdateExtensionData()
      {
         // Builds a new view bound to this connection's client and this MoRef; UpdateViewData then
         // pulls its current properties from the server.
         HostProfile updatedObject = new HostProfile(((ConnectivityServiceImpl)((VIObjectCoreInterop)this).GetClient().ConnectivityService).ViNetClient, MoRef);
         try
         {
            updatedObject.UpdateViewData();
         }
         catch (Exception e)
         {
            // Any failure is rethrown as the client's converted server error, so callers never see
            // the raw exception.
            throw ((VIObjectCoreInterop)this).GetClient().ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", e);
         }
         return updatedObject;
      }
      private void Initialize()
      {
         if (!_isInitialized)
         {
            // GetMoById returns the fully built instance for this Id; its fields are copied, so
            // this object stays the one callers hold.
            VMHostProfileImpl vmHostProfileImpl = (VMHostProfileImpl)VimClient.MoService.GetMoById(Id);

            _description = vmHostProfileImpl._description;
            _referenceHostId = vmHostProfileImpl._referenceHostId;

            // _extensionDataUpdated is not copied, so the next ExtensionData read still refreshes
            // from the server.
            _extensionData = vmHostProfileImpl._extensionData;
            _name = vmHostProfileImpl._name;


            _isInitialized = true;
         }
      }
      
      #endregion

   }
}

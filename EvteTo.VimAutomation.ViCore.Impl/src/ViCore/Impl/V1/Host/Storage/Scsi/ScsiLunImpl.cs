/*
 * Holds a snapshot of one SCSI LUN on a host, with every descriptive value fixed when a caller
 * constructs it. The owning host is kept as a lazy managed object created from its uid, and the
 * LUN's uid is made by GenerateScsiUid from that host uid. IsSsd and VsanStatus are computed on
 * first read and cached. IsSsd reads the extension data only. VsanStatus may make two server calls
 * through the constructor's client: it reads the host's vSAN system reference and then asks that
 * system about this disk. The extension data is never refreshed, so its lock hooks do nothing.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi
{
   #region Using Directives

   using System;
   using System.Diagnostics;

   using EvteTo.Vim;

   using EvteTo.VimAutomation.ViCore.Impl.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

   using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Common;

   using MessageHelper = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper;

   #endregion Using Directives

   public class ScsiLunImpl : VersionedObjectImpl, ScsiLunInterop
   {
      #region Constructor

      internal ScsiLunImpl(string canonicalName,
                           string runtimeName,
                           string key,
                           string lunType,
                           string model,
                           string serialNumber,
                           string vendor,
                           string consoleDeviceName,
                           long? capacityMB,
                           ScsiLunMultipathPolicy multipathPolicy,
                           int? commandsToSwitchPath,
                           int? blocksToSwitchPath,
                           string hostStorageSystemId,
                           string hostId,
                           string vmHostUid,
                           bool isLocal,
                           VIAutomation client,
                           EvteTo.Vim.ScsiLun extensionData)
      {
         _canonicalName = canonicalName;
         _runtimeName = runtimeName;
         _key = key;
         _lunType = lunType;
         _model = model;
         _serialNumber = serialNumber;
         _vendor = vendor;
         _consoleDeviceName = consoleDeviceName;
         _capacityMB = capacityMB;
         _multipathPolicy = multipathPolicy;
         _commandsToSwitchPath = commandsToSwitchPath;
         _blocksToSwitchPath = blocksToSwitchPath;
         _client = client;
         _connectionId = client.ConnectionId;
         _hostStorageSystemId = hostStorageSystemId;
         // A lazy managed object built from the uid, so the host is not fetched here.
         _vmHost = MoServiceImpl.CreateSmartLazyMo<VMHostInterop>(vmHostUid);
         // Uses the same helper that other code can call to compute a LUN uid without an instance.
         _uid = GenerateScsiUid(vmHostUid, _canonicalName);

         _isLocal = isLocal;
         // Plain path-style id; for example host id h1 and canonical name naa.1 give "h1/naa.1".
         _id = hostId + "/" + canonicalName;
         _extensionData = extensionData;
      }

      internal static string GenerateScsiUid(String hostUid, String canonicalName)
      {
         // Adds a ScsiLun component whose value is the canonical name to the host uid, so
         // canonical names must be unique per host for uids to stay distinct.
         return DistinguishedName.AppendRdn(hostUid, "ScsiLun", canonicalName);
      }

      #endregion

      #region Constants

      private readonly string _id;
      private readonly string _canonicalName;
      private readonly string _runtimeName;
      private readonly string _key;
      private readonly string _lunType;
      private readonly string _model;
      private readonly string _serialNumber;
      private readonly string _vendor;
      private readonly string _consoleDeviceName;
      private readonly long? _capacityMB;
      
      private readonly ScsiLunMultipathPolicy _multipathPolicy;
      private readonly int? _commandsToSwitchPath;
      private readonly int? _blocksToSwitchPath;

      private readonly string _connectionId;
      private readonly string _hostStorageSystemId;

      private readonly string _uid;

      private readonly bool _isLocal;

      /// <summary>
      /// Kept for GetScsiDiskVsanStatus, which needs the live connectivity service; GetClient
      /// instead resolves by connection id.
      /// </summary>
      private readonly VIAutomation _client;

      /// <summary>
      /// Null means not yet computed, or computed but unknown.
      /// </summary>
      private bool? _isSsd;

      /// <summary>
      /// Null only until the first VsanStatus read; after that it always holds a value.
      /// </summary>
      private ScsiDiskVsanStatus? _vsanStatus;

      private VMHost _vmHost;

      #endregion

      #region Properties

      public string Id
      {
         [DebuggerStepThrough]
         get { return _id; }
      }

      public string CanonicalName
      {
         [DebuggerStepThrough]
         get { return _canonicalName; }
      }

      public string RuntimeName
      {
         [DebuggerStepThrough]
         get { return _runtimeName; }
      }

      public string Key
      {
         [DebuggerStepThrough]
         get { return _key; }
      }

      public string LunType
      {
         [DebuggerStepThrough]
         get { return _lunType; }
      }

      public string Model
      {
         [DebuggerStepThrough]
         get { return _model; }
      }

      public string SerialNumber
      {
         [DebuggerStepThrough]
         get { return _serialNumber; }
      }

      public string Vendor
      {
         [DebuggerStepThrough]
         get { return _vendor; }
      }

      public string ConsoleDeviceName
      {
         [DebuggerStepThrough]
         get { return _consoleDeviceName; }
      }

      public long? CapacityMB
      {
         [DebuggerStepThrough]
         get { return _capacityMB; }
      }

      public decimal? CapacityGB
      {
         // Derived from CapacityMB on every read; nothing is stored.
         [DebuggerStepThrough]
         get { return UnitConverter.ConvertMBToGB(CapacityMB); }
      }

      public ScsiLunMultipathPolicy MultipathPolicy
      {
         [DebuggerStepThrough]
         get { return _multipathPolicy; }
      }

      public int? CommandsToSwitchPath
      {
         [DebuggerStepThrough]
         get { return _commandsToSwitchPath; }
      }

      public int? BlocksToSwitchPath
      {
         [DebuggerStepThrough]
         get { return _blocksToSwitchPath; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      internal string HostStorageSystemId
      {
         [DebuggerStepThrough]
         get { return _hostStorageSystemId; }
      }

      [Obsolete("Use VMHostId instead")]
      public string HostId
      {
         get
         {
            // Writes the obsolete warning on every read, then returns the same value as VMHostId.
            MessageHelper.WriteObsoleteWarning(Strings.Client20_ScsiLunImpl_HostId_Obsolete, true);
            return _vmHost.Id;
         }
      }

      [Obsolete("Use VMHost.Id instead")]
      public string VMHostId
      {
         [DebuggerStepThrough]
         get { return _vmHost.Id; }
      }

      public VMHost VMHost
      {
         [DebuggerStepThrough]
         get { return _vmHost; }
      }

      /// <summary>
      /// Gets the Uid of the ScsiLun
      /// </summary>
      public string Uid
      {
         [DebuggerStepThrough]
         get { return _uid; }
      }

      /// <summary>
      /// Returns true if the LUN is Local, false otherwise.
      /// </summary>
      public bool IsLocal
      {
         [DebuggerStepThrough]
         get { return _isLocal; }
      }

      public bool? IsSsd
      {
         [DebuggerStepThrough]
         get
         {
            if (_isSsd == null)
            {
               // Non-disk LUNs give null. Because null is also the "not computed" mark, that case
               // is evaluated again on each read, which costs only a type check.
               _isSsd = (_extensionData is HostScsiDisk) ? ((HostScsiDisk)_extensionData).Ssd : (bool?)null;
            }
            return _isSsd;
         }
      }

      public ScsiDiskVsanStatus VsanStatus
      {
         [DebuggerStepThrough]
         get
         {
            // Computed once per instance; Unknown is cached too, so a non-disk LUN never triggers
            // a server query.
            if (_vsanStatus == null)
            {
               // If extension data is not of type HostScsiDisk the disk is
               // not eligible for vsan, therefore it cannot have a vsanStatus.
               if (_extensionData is HostScsiDisk)
               {
                  // Only this branch reaches the server, through GetScsiDiskVsanStatus.
                  _vsanStatus = GetScsiDiskVsanStatus(_vmHost.Id, _canonicalName);
               }
               else
               {
                  _vsanStatus = ScsiDiskVsanStatus.Unknown;
               }
            }
            return _vsanStatus.Value;
         }
      }

      #endregion

      #region Vsan disk state

      // Convert vSan disk state from type VsanDiskState to ScsiDiskVsanStatus
      private static ScsiDiskVsanStatus GetVsanDiskState(string state)
      {
         // Any other state string, null included, falls to the default and maps to Unknown.
         switch (state)
         {
            case "inUse":
               return ScsiDiskVsanStatus.InUse;
            case "eligible":
               return ScsiDiskVsanStatus.Eligible;
            case "ineligible":
               return ScsiDiskVsanStatus.Ineligible;
            default:
               return ScsiDiskVsanStatus.Unknown;
         }
      }

      /// <summary>
      /// Performs Vsan apis query to retrieve the state of the disk for a specific vmhost.
      /// </summary>
      /// <param name="hostId">The vmhost id.</param>
      /// <param name="canonicalName">The disk canonical name.</param>
      /// <returns>The disk state.</returns>
      internal ScsiDiskVsanStatus GetScsiDiskVsanStatus(string hostId, string canonicalName)
      {
         // The first round trip fetches only configManager.vsanSystem rather than the whole host.
         var hostSystem = new HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(hostId));
         hostSystem.UpdateViewData("configManager.vsanSystem");

         // The second call goes to the host's vSAN system object named by that property.
         var vSanSystem = new HostVsanSystem(_client.ConnectivityService.ViNetClient, hostSystem.ConfigManager.VsanSystem);
         // The underlying query api expects an array of disks, but always returns an array with a single element
         var diskStates = vSanSystem.QueryDisksForVsan(new[] { canonicalName });
         // Only the first result is read, since a single disk name was sent.
         var diskState = diskStates[0].State;

         return GetVsanDiskState(diskState);
      }

      #endregion

      #region ExtensionData

      /// <summary>
      /// Supplied at construction and returned as is; the getter never replaces it.
      /// </summary>
      private readonly EvteTo.Vim.ScsiLun _extensionData;

      public object ExtensionData
      {
         get { return _extensionData; }
      }

      void ExtensionData.LockUpdates()
      {
         // No updates in the extension data are performed in this class
         // therefore there is no need to implement the LockUdates functionality.
      }

      void ExtensionData.UnlockUpdates()
      {
         // No updates in the extension data are performed in this class
         // therefore there is no need to implement the UnlockUdates functionality.
      }

      #endregion

      public override string ToString()
      {
         // The canonical name serves as the display form.
         return CanonicalName;
      }
   }
}

/*
 * Represents one multipath route to a SCSI LUN, with its name, state, preference and SAN id fixed
 * at construction. It keeps the owning LUN only as ids: the LUN's Id, uid, canonical name and key,
 * and the host storage system id. The ScsiLun property resolves the actual LUN on first read. It
 * maps the storage system to its host, lists all of that host's LUNs and picks the one whose Id
 * matches. The client is found again by connection id whenever it is needed.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi
{
   #region Using Directives

   using System;
   using System.Diagnostics;

   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

   using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Common;

   using MessageHelper = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper;

   #endregion Using Directives

   public class ScsiLunPathImpl : VersionedObjectImpl, ScsiLunPathInterop
   {
      #region Constructor

      internal ScsiLunPathImpl(string name,
                              string scsiLunId,
                              string scsiLunUid,
                              bool preferred,
                              string sanId,
                              ScsiLunPathState state,
                              string hostStorageSystemId,
                              string scsiCanonicalName,
                              string scsiKey,
                              VIAutomation client,
                              EvteTo.Vim.HostMultipathInfoPath extensionData)
      {
         _name = name;
         _scsiLunId = scsiLunId;
         _preferred = preferred;
         _sanId = sanId;
         _state = state;
         _connectionId = client.ConnectionId;
         _hostStorageSystemId = hostStorageSystemId;
         _scsiCanonicalName = scsiCanonicalName;
         _scsiKey = scsiKey;
         // Adds a ScsiLunPath component named by the path name to the LUN's uid, so paths of one
         // LUN differ only by name.
         _uid = DistinguishedName.AppendRdn(scsiLunUid, "ScsiLunPath", name);
         _extensionData = extensionData;
      }

      #endregion

      #region Constants

      private readonly string _scsiLunId;
      private readonly string _name;
      private readonly bool _preferred;
      private readonly string _sanId;
      private readonly ScsiLunPathState _state;

      private readonly string _connectionId;
      private readonly string _hostStorageSystemId;
      private readonly string _scsiCanonicalName;
      private readonly string _uid;
      private readonly string _scsiKey;

      /// <summary>
      /// Filled by InitializeScsiLun; it stays null if no LUN matched, and the lookup then runs
      /// again on the next read.
      /// </summary>
      private ScsiLun _scsiLun;

      #endregion

      #region Properties

      public string Name
      {
         get { return _name; }
      }

      public string ScsiLunId
      {
         [DebuggerStepThrough]
         get { return _scsiLunId; }
      }

      public ScsiLun ScsiLun
      {
         get
         {
            if (_scsiLun == null)
            {
               InitializeScsiLun();
            }
            return _scsiLun;
         }
      }

      private void InitializeScsiLun()
      {
         VIAutomation viClient = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // The stored storage system id is the only link back to the host, so the host id is
         // derived from it first.
         String hostId = viClient.StorageService.GetHostIdByStorageSystemId(_hostStorageSystemId);

         // Loads the host by that single id and takes the first result.
         VMHostInterop host = viClient.InventoryService.GetVMHost(new[] { hostId }, null, null, true, null, null, null, null, null)[0];
         // Reloads every LUN of the host; the null arguments leave the LUN query unfiltered.
         ScsiLunInterop[] scsiLuns = viClient.StorageService.GetScsiLun(host, null, null, null);
         // Array.Find gives null when no LUN matches, and null leaves the property unresolved.
         _scsiLun = Array.Find(scsiLuns, delegate(ScsiLunInterop interop)
         {
            // Matches on the LUN's Id, in host-id/canonical-name form, rather than on its uid.
            return ((ScsiLun)interop).Id == _scsiLunId;
         });
      }

      [Obsolete("Use Name instead(it holds the same value).")]
      public string LunPath
      {
         [DebuggerStepThrough]
         get
         {
            // Warns on every read and returns the same value as Name.
            MessageHelper.WriteObsoleteWarning(Strings.Client20_ScsiLunPathImpl_LunPath_Obsolete, true);
            return _name;
         }
      }

      public string SanId
      {
         [DebuggerStepThrough]
         get { return _sanId; }
      }

      public ScsiLunPathState State
      {
         [DebuggerStepThrough]
         get { return _state; }
      }

      public bool Preferred
      {
         [DebuggerStepThrough]
         get { return _preferred; }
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

      public string ScsiCanonicalName
      {
         [DebuggerStepThrough]
         get { return _scsiCanonicalName; }
      }

      public string Uid
      {
         [DebuggerStepThrough]
         get { return _uid; }
      }

      internal string ScsiKey
      {
         [DebuggerStepThrough]
         get { return _scsiKey; }
      }

      #endregion

      #region ExtensionData

      /// <summary>
      /// Supplied at construction and never refreshed, which is why the lock hooks below are empty.
      /// </summary>
      private readonly EvteTo.Vim.HostMultipathInfoPath _extensionData;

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
         // Shows the path name and state joined by a colon, using the enum's string form.
         return string.Format("{0}:{1}", Name, State);
      }
   }
}

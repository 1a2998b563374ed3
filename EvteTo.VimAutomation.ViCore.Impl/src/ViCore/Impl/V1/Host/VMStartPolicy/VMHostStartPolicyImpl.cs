/*
 * Holds a host's automatic VM start and stop settings as values fixed at construction, and gives
 * access to the host's HostAutoStartManager view. The client is found again by connection id on
 * every GetClient call instead of being stored. ExtensionData begins as the manager passed in and
 * is swapped for a freshly read copy on its first access, unless LockUpdates was called
 * beforehand. Once refreshed, it is not read again for the life of the object.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.VMStartPolicy
{
   public class VMHostStartPolicyImpl : VersionedObjectImpl, VMHostStartPolicyInterop, ExtensionData
   {
      private readonly string _connectionId;
      private readonly bool _enabled;
      private readonly int _startDelay;
      private readonly VmStopAction _stopAction;
      private readonly int _stopDelay;
      private readonly string _vmHostId;
      private readonly string _vmHostUid;
      private readonly bool _waitForHeartbeat;
      private readonly string _uid;
      /// <summary>
      /// Reference used to build a new manager view on refresh. The constructor's extensionData
      /// argument is only the starting value.
      /// </summary>
      private readonly ManagedObjectReference _hostAutoStartManagerMoRef;
      private object _extensionData;
      private bool _extensionDataUpdated;
      private bool _lock;

      public string VMHostId
      {
         get { return _vmHostId; }
      }

      public string VMHostUid
      {
         get { return _vmHostUid; }
      }

      public bool Enabled
      {
         get { return _enabled; }
      }

      public int StartDelay
      {
         get { return _startDelay; }
      }

      public VmStopAction StopAction
      {
         get { return _stopAction; }
      }

      public int StopDelay
      {
         get { return _stopDelay; }
      }

      public bool WaitForHeartbeat
      {
         get { return _waitForHeartbeat; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public string Uid
      {
         get { return _uid; }
      }

      internal VMHostStartPolicyImpl(string vmHostId, bool enabled, int startDelay, VmStopAction stopAction, int stopDelay, bool waitForHeartbeat,
         VIAutomation client, ManagedObjectReference hostAutoStartManagerMoRef, HostAutoStartManager extensionData)
      {
         _vmHostId = vmHostId;
         // The host uid is built from the connection id and the host id. The policy uid below
         // extends it with a VMHostStartPolicy part whose value is empty, which gives one policy
         // uid per host.
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         _enabled = enabled;
         _vmHostId = vmHostId;
         _startDelay = startDelay;
         _stopAction = stopAction;
         _stopDelay = stopDelay;
         _waitForHeartbeat = waitForHeartbeat;
         _connectionId = client.ConnectionId;
         _uid = DistinguishedName.AppendRdn(_vmHostUid, "VMHostStartPolicy", string.Empty);
         _extensionData = extensionData;
         _hostAutoStartManagerMoRef = hostAutoStartManagerMoRef;
      }

      public object ExtensionData
      {
         get
         {
            lock (this)
            {
               // Both flags are read under the same lock that LockUpdates and UnlockUpdates take,
               // so a lock set by another thread is seen before the refresh decision.
               if (!_extensionDataUpdated && !_lock)
               {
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

      private object UpdateExtensionData()
      {
         // Creates a new view on the client's ViNetClient for the stored reference and fills it
         // from the server. The client's connectivity service must be a ConnectivityServiceImpl,
         // or the cast throws.
         var extensionData = new HostAutoStartManager(((ConnectivityServiceImpl)((VIObjectCoreInterop)this).GetClient().ConnectivityService).ViNetClient, _hostAutoStartManagerMoRef);

         try
         {
            extensionData.UpdateViewData();
         }
         catch (Exception ex)
         {
            // A failure here throws before the getter sets its flag, so _extensionData keeps its
            // old value and the next access tries the read again.
            throw ((VIObjectCoreInterop) this).GetClient().ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", ex);
         }

         return extensionData;
      }

      public override string ToString()
      {
         return string.Format("VMHostStartPolicy Enabled:{0}", Enabled);
      }
   }
}

/*
 * Holds one virtual machine's start and stop settings within a host's automatic start order, all
 * fixed at construction. The start delay, stop action, stop delay and heartbeat wait each come
 * with a caller-supplied inherited flag; the object only stores these pairs and does not resolve
 * them. The VM object is fetched lazily through the inventory by id, and the client is looked up
 * by connection id on each use. The raw AutoStartPowerInfo is kept as ExtensionData and never
 * refreshed.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.VMStartPolicy
{
   public class VMStartPolicyImpl : VersionedObjectImpl, VMStartPolicyInterop, ExtensionData
   {
      private readonly string _vmId;
      private readonly string _virtualMachineName;
      private readonly string _vmHostId;
      private readonly VmStartAction _startAction;
      private readonly int _startDelay;
      private readonly bool _isStartDelayInherited;
      /// <summary>
      /// Nullable: the caller may give no order at all, and the getter passes null through
      /// unchanged.
      /// </summary>
      private readonly int? _startOrder;
      private readonly VmStopAction _stopAction;
      private readonly bool _isStopActionInherited;
      private readonly int _stopDelay;
      private readonly bool _isStopDelayInherited;
      private readonly bool _waitForHeartbeat;
      private readonly bool _isWaitForHeartbeatInherited;
      private readonly string _connectionId;
      private readonly string _uid;
      private VirtualMachine _vm;
      private readonly AutoStartPowerInfo _extensionData;
      
      /// <summary>
      /// Each read writes an obsolete warning through the cmdlet message helper and then returns
      /// the same id as VMId, so reads of this property are never silent.
      /// </summary>
      [Obsolete("Use VMId instead.")]
      public string VirtualMachineId
      {
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Resources.Strings.Client20_VMStartPolicyImpl_VirtualMachineId_Obsolete, true);

            return _vmId;
         }
      }

      public string VMId
      {
         get { return _vmId; }
      }

      public VirtualMachine VM
      {
         get
         {
            // The VM is fetched once, on first access, and cached for later reads.
            if (_vm == null)
            {
               InitializeVM();
            }

            return _vm;
         }
      }
      
      private void InitializeVM()
      {
         VIAutomation client;

         client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // Requests a single id and takes the first element of the result.
         _vm = client.InventoryService.GetVM(new[] { _vmId }, null, null, null, true, null, null)[0];
      }

      public string VirtualMachineName
      {
         get { return _virtualMachineName; }
      }

      public string VmHostId
      {
         get { return _vmHostId; }
      }

      public VmStartAction StartAction
      {
         get { return _startAction; }
      }

      public int StartDelay
      {
         get { return _startDelay; }
      }

      public int? StartOrder
      {
         get { return _startOrder; }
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

      public bool IsStartDelayInherited
      {
         get { return _isStartDelayInherited; }
      }

      public bool IsStopActionInherited
      {
         get { return _isStopActionInherited; }
      }

      public bool IsStopDelayInherited
      {
         get { return _isStopDelayInherited; }
      }

      public bool IsWaitForHeartbeatInherited
      {
         get { return _isWaitForHeartbeatInherited; }
      }

      public string Uid
      {
         get { return _uid; }
      }

      internal VMStartPolicyImpl(int startDelay, bool isStartDelayInherited, string virtualMachineId,
         string virtualMachineName, string vmHostId, string vmHostUid, VmStartAction startAction,
         int? startOrder, VmStopAction stopAction, bool isStopActionInherited, int stopDelay,
         bool isStopDelayInherited, bool waitForHeartbeat, bool isWaitForHeartbeatInherited, VIAutomation client, AutoStartPowerInfo autoStartPowerInfo)
      {
         // The host uid arrives as an argument here, and vmHostId is stored separately without
         // being checked against it.
         _startDelay = startDelay;
         _isStartDelayInherited = isStartDelayInherited;
         _vmId = virtualMachineId;
         _virtualMachineName = virtualMachineName;
         _vmHostId = vmHostId;
         _startAction = startAction;
         _startOrder = startOrder;
         _stopAction = stopAction;
         _isStopActionInherited = isStopActionInherited;
         _stopDelay = stopDelay;
         _isStopDelayInherited = isStopDelayInherited;
         _waitForHeartbeat = waitForHeartbeat;
         _isWaitForHeartbeatInherited = isWaitForHeartbeatInherited;
         _connectionId = client.ConnectionId;
         _extensionData = autoStartPowerInfo;
         
         // The uid extends the host uid given by the caller with a VMStartPolicy part keyed by the
         // VM id, so each VM on a host gets its own policy uid.
         _uid = DistinguishedName.AppendRdn(vmHostUid, "VMStartPolicy", virtualMachineId);
      }

      /// <summary>
      /// Returns the AutoStartPowerInfo given to the constructor. There is no server refresh, which
      /// is why the lock methods below are empty.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      public override string ToString()
      {
         // Only the start action appears in the text, as "StartAction:" followed by the enum
         // value's name; the VM name and the delays are left out.
         return string.Format("StartAction:{0}", StartAction);
      }
   }
}

/*
 * Holds a virtual machine's CPU, memory and disk resource settings as fixed values captured at
 * construction, along with the VM's id and a connection id. The VM object is not stored up front.
 * The VM property fetches it from the inventory service on first read, through a client looked up
 * by connection id, and caches it. GetClient does the same lookup on every call. Memory values
 * convert to gigabytes when read, and the deprecated properties write a warning before returning
 * their stored value.
 */
using System;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;

using Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;
using DistinguishedName = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM
{
   [Serializable]
	public class VMResourceConfigurationImpl : VersionedObjectImpl, VMResourceConfigurationInterop
	{
	   #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="EvteTo.VimAutomation.ViCore.Impl.V1.VM.VMResourceConfigurationImpl"/> class.
      /// </summary>
      /// <param name="virtualMachineId">Identifier of the virtual machine</param>
      /// <param name="virtualMachineUid">Unique identifier of the virtual machine</param>
      /// <param name="client">Connection to the server where the virtual machine resides.</param>
	   internal VMResourceConfigurationImpl(string virtualMachineId,
                                           string virtualMachineUid, 
                                           VIAutomation client, 
                                           int numCpuShares, 
                                           long cpuReservationMhz, 
                                           long? cpuLimitMhz, 
                                           SharesLevel cpuSharesLevel, 
                                           int numMemShares, 
                                           long memReservationMB , 
                                           long? memLimitMB,
                                           SharesLevel memSharesLevel,
                                           VMDiskResourceConfiguration[] diskResourceConfiguration,
                                           HTCoreSharing htCoreSharing,
                                           CpuAffinity cpuAffinity,
                                           int[] cpuAffinityList)
	   {
	      // Only the connection id is kept, not the client, so the client is looked up again
	      // through the client manager whenever it is needed.
	      _connectionId = client.ConnectionId;
	      
         _vmId = virtualMachineId;
	      _numCpuShares = numCpuShares;
	      _cpuReservationMhz = cpuReservationMhz;
	      _cpuLimitMhz = cpuLimitMhz;
	      _cpuSharesLevel = cpuSharesLevel;
	      _numMemShares = numMemShares;
	      _memReservationMB = memReservationMB;
	      _memLimitMB = memLimitMB;
	      _memSharesLevel = memSharesLevel;
         _diskResourceConfiguration = diskResourceConfiguration;
         _htCoreSharing = htCoreSharing;
         _cpuAffinity = cpuAffinity;
         _cpuAffinityList = cpuAffinityList;
         // The uid extends the VM's unique identifier with a VMResourceConfiguration part whose
         // value is empty, so a given VM uid always yields the same configuration uid.
         _uid = DistinguishedName.AppendRdn(virtualMachineUid, "VMResourceConfiguration", "");
      }

	   #endregion

      #region Public Interface

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      /// <summary>
      /// Each read writes the obsolete warning, then returns the same value as VMId.
      /// </summary>
      [Obsolete("Use VMId instead.", false)]
      public string VirtualMachineId { get { EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMResourceConfiguration_VirtualMachineId_Obsolete, true); return _vmId; } }

      /// <summary>
      /// The fetched VM is cached in _vm, so only the first read goes to the server. A null result
      /// leaves _vm null, and the next read fetches again.
      /// </summary>
      public VirtualMachine VM 
      { 
         get
         {
            if (_vm == null)
            {
               InitializeVM();
            }

            return _vm;
         }
      }

      public String VMId { get { return _vmId; } }

      public Int32 NumCpuShares { get { return _numCpuShares; } }
	   public Int64 CpuReservationMhz { get { return _cpuReservationMhz; } }
	   public Int64? CpuLimitMhz { get { return _cpuLimitMhz; } }
      public SharesLevel CpuSharesLevel { get { return _cpuSharesLevel; } }

      public Int32 NumMemShares { get { return _numMemShares; } }
      public Int64 MemReservationMB { get { return _memReservationMB; } }
      /// <summary>
      /// Worked out from the megabyte value on every read.
      /// </summary>
      public decimal MemReservationGB { get { return UnitConverter.ConvertMBToGB(MemReservationMB); } }
      public Int64? MemLimitMB { get { return _memLimitMB; } }
      /// <summary>
      /// A negative limit is returned unconverted, so -1 MB reads as -1. A null limit is not less
      /// than zero, so it goes to the converter. Any other value is converted from MB to GB.
      /// </summary>
      public decimal? MemLimitGB { get { return MemLimitMB < 0 ? MemLimitMB : UnitConverter.ConvertMBToGB(MemLimitMB); } }
      public SharesLevel MemSharesLevel { get { return _memSharesLevel; } }

      public VMDiskResourceConfiguration[] DiskResourceConfiguration { get { return _diskResourceConfiguration; } }

      /// <summary>
      /// This property specifies the hyperthread core sharing mode for a VM with hyperthreading enabled.
      /// </summary>
      public HTCoreSharing HTCoreSharing { get { return _htCoreSharing; } }

      /// <summary>
      /// Each read writes the obsolete warning before returning the stored value.
      /// </summary>
      [Obsolete("Use CpuAffinityList instead.", false)]
      public CpuAffinity CpuAffinity { get { EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VMResourceConfiguration_CpuAffinity_Obsolete, true); return _cpuAffinity; } }

      /// <summary>
      /// A list of CPU indices where VMs CPU sould run. 
      /// Null if CPU affinity is not enabled. Empty array if CPU affinity is enabled, but there are not specified CPUs.
      /// </summary>
      public int[] CpuAffinityList { get { return _cpuAffinityList; } }

      #endregion
      
      public String Uid { get { return _uid; } }

      public override string ToString()
      {
         // Prints each shares level followed by its count; reservations, limits, disk settings and
         // affinity are left out.
         return String.Format("CpuShares:{0}/{1} MemShares:{2}/{3}", CpuSharesLevel, NumCpuShares, MemSharesLevel, NumMemShares);
      }


      #region Private Fields and Members

      private readonly String _connectionId;

      private readonly string _vmId;
      private readonly Int32 _numCpuShares;
      private readonly Int64 _cpuReservationMhz;
      private readonly Int64? _cpuLimitMhz;
      private readonly SharesLevel _cpuSharesLevel;
      private readonly Int32 _numMemShares;
      private readonly Int64 _memReservationMB;
      private readonly Int64? _memLimitMB;
      private readonly SharesLevel _memSharesLevel;
      private readonly VMDiskResourceConfiguration[] _diskResourceConfiguration;
      private readonly HTCoreSharing _htCoreSharing;
      private readonly CpuAffinity _cpuAffinity;
      private readonly int[] _cpuAffinityList;

      private readonly string _uid;
      /// <summary>
      /// The only mutable field; InitializeVM fills it on first demand.
      /// </summary>
      private VirtualMachine _vm;


      #endregion
      
      #region Lazy loading

      private void InitializeVM()
      {
         // Looked up again from the connection id, so this uses whichever client is registered
         // under that id at this moment.
         VIAutomation client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         
         // Asks for the single stored VM id and keeps the first element of the result.
         _vm = client.InventoryService.GetVM(new String[] { _vmId }, null, null, null, true, null, null)[0];
      }


      #endregion

	}
}

/*
 * Applies CPU, memory, hyperthreading and disk resource settings to the virtual machine behind
 * each VMResourceConfiguration object received from the pipeline. Each optional parameter keeps
 * its value in a private field and a matching Specified flag that only its setter raises. DoWork
 * can then pass null for anything the user did not bind, so the VM service is asked to change only
 * the named settings. TryValidateParameterListEx_OnProcessRecord throws terminating errors for
 * conflicting or out-of-range combinations. DoWork decodes the obsolete CpuAffinity bitfield into
 * CPU indices, calls the service once per VM and writes each result to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using Vim25Api = EvteTo.Vim;
using Inventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using PbmInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Pbm;
using VmInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Event;
using Task = EvteTo.VimAutomation.ViCore.Types.V1.Task.Task;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using System.Security;
using HelperUtil = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using DataType = EvteTo.Vim.ServiceContent;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    #region Set

    /// <summary>
    /// This cmdlet modifies the resource configuration of a virtual machine
    /// </summary>
    [Cmdlet(VerbsCommon.Set, Metadata.VMResourceConfiguration, SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(Types.V1.VM.VMResourceConfiguration))]
    public class SetVMResourceConfiguration : BaseCmdlet
    {
        #region Parameters

        #region Configuration
        /// <summary>
        /// Backing field for the mandatory pipeline input; GetMoListFromCmdletParameter converts it
        /// into the interop objects that DoWork later receives as refs.
        /// </summary>
        private Types.V1.VM.VMResourceConfiguration[] _configuration;
        /// <summary>
        /// Represents the <see cref="System.Array"/> of configuration objects.
        /// </summary>
        /// <value>The configuration.</value>
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        public Types.V1.VM.VMResourceConfiguration[] Configuration
        {
            get { return _configuration; }
            set { _configuration = value; }
        }
        #endregion

        #region HtCoreSharing
        /// <summary>
        /// An enum field cannot show whether a value was bound, so it is paired with a Specified
        /// flag that only the setter raises; DoWork sends null while the flag is false.
        /// </summary>
        private Types.V1.VM.HTCoreSharing _htCoreSharing;
        private bool _htCoreSharingSpecified;

        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.HTCoreSharing property.
        /// </summary>
        /// <value>The hyperthreading core sharing mode to set.</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public Types.V1.VM.HTCoreSharing HtCoreSharing
        {
            get { return _htCoreSharing; }
            set { _htCoreSharing = value; _htCoreSharingSpecified = true; }
        }
        #endregion

        #region CpuAffinity
        /// <summary>
        /// Obsolete bitfield form of the affinity; DoWork overwrites _cpuaffAffinityList with its
        /// decoded CPU indices, and validation rejects it when a non-null CpuAffinityList is also
        /// given.
        /// </summary>
        private Types.V1.VM.CpuAffinity _cpuaffAffinity;
        private bool _cpuaffAffinitySpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.CpuAffinity property.
        /// </summary>
        /// <value>The CPU affinity to set</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [Obsolete("Parameter 'CpuAffinity' is obsolete. Please use 'CpuAffinityList' isntead.")]
        public Types.V1.VM.CpuAffinity CpuAffinity
        {
            get { return _cpuaffAffinity; }
            set
            {
                // The setter itself registers the obsolete-parameter warning, so it is raised
                // whenever PowerShell binds CpuAffinity.
                this.RegisterObsoleteWarning(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_SetVmResourceConfiguration_CpuAffinity, true);
                _cpuaffAffinity = value;
                _cpuaffAffinitySpecified = true;
            }
        }

        /// <summary>
        /// List of CPU indices, each at least zero per ValidateRange; it goes to the service with
        /// no Specified flag, so a null list there means the affinity is left as it is.
        /// </summary>
        private int[] _cpuaffAffinityList;
        private bool _cpuaffAffinityListSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.CpuAffinityList property.
        /// </summary>
        /// <value>The CPU affinity list to set</value>
        [Parameter]
        [ValidateRange(0,int.MaxValue)]
        public int[] CpuAffinityList
        {
            get { return _cpuaffAffinityList; }
            // The flag is raised even when $null is bound, which lets DoWork turn an explicit null
            // into an empty array and so tell it apart from an unbound parameter.
            set { _cpuaffAffinityListSpecified = true; _cpuaffAffinityList = value; }
        }
        #endregion

        #region CPU Reservation
        private long _cpuReservationMhz;
        /// <summary>
        /// The reservation is a plain long, so this flag alone decides whether DoWork sends a
        /// value; validation also uses it before comparing against CpuLimitMhz.
        /// </summary>
        private bool _cpuReservationMhzSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.CpuReservation property.
        /// </summary>
        /// <value>The CPU reservation to set</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public long CpuReservationMhz
        {
            get { return _cpuReservationMhz; }
            set { _cpuReservationMhz = value; _cpuReservationMhzSpecified = true; }
        }

        /// <summary>
        /// Nullable because null is itself a value the user can bind; DoWork passes the value and
        /// _cpuLimitMhzSpecified separately, so a bound null is distinct from an unbound parameter.
        /// </summary>
        private long? _cpuLimitMhz;
        private bool _cpuLimitMhzSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.CpuLimit property.
        /// </summary>
        /// <value>The CPU limit to set</value>
        [Parameter]
        public long? CpuLimitMhz
        {
            get { return _cpuLimitMhz; }
            set { _cpuLimitMhzSpecified = true; _cpuLimitMhz = value; }
        }

        private Types.V1.SharesLevel _cpuSharesLevel;
        private bool _cpuSharesLevelSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.CpuSharesLevel property.
        /// </summary>
        /// <value>The CPU shares level to set</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public Types.V1.SharesLevel CpuSharesLevel
        {
            get { return _cpuSharesLevel; }
            set { _cpuSharesLevel = value; _cpuSharesLevelSpecified = true; }
        }

        /// <summary>
        /// CPU share count, 1 or more; validation requires it when CpuSharesLevel is Custom and
        /// rejects it alongside any other specified level.
        /// </summary>
        private int _numCpuShares;
        private bool _numCpuSharesSpecified;
        /// <summary>
        /// Represents the <see cref="NumCpuShares"/>.CpuShares property.
        /// </summary>
        /// <value>The number of CPU shares</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ValidateRange(1, Int32.MaxValue)]
        public int NumCpuShares
        {
            get { return _numCpuShares; }
            set { _numCpuShares = value; _numCpuSharesSpecified = true; }
        }
        #endregion

        #region Memory Reservation
        /// <summary>
        /// Sent only when MemReservationMB or MemReservationGB was bound; validation compares it,
        /// in megabytes, with the memory limit.
        /// </summary>
        private long _memReservationMB;
        private bool _memReservationMBSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.MemReservation property in megabytes.
        /// </summary>
        /// <value>The memory reservation to set</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public long MemReservationMB
        {
            get { return _memReservationMB; }
            set { _memReservationMB = value; _memReservationMBSpecified = true; }
        }

        /// <summary>
        /// MemReservationGB has no value field of its own: its setter converts to megabytes and
        /// writes _memReservationMB, so both parameters share one stored value. TryValidateUnits
        /// receives both flags.
        /// </summary>
        private bool _memReservationGBSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.MemReservation property in gigabytes that maps internally to MemReservationMB.
        /// </summary>
        /// <value>The memory reservation to set</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public decimal MemReservationGB
        {
            get { return UnitConverter.ConvertMBToGB(MemReservationMB); }
            set { _memReservationGBSpecified = true; _memReservationMB = UnitConverter.ConvertGBToMB(value); }
        }
        #endregion


        #region Memory Limit
        /// <summary>
        /// Nullable limit shared by MemLimitMB and MemLimitGB; like the CPU limit, it is sent with
        /// a separate flag (either unit's), so a bound null reaches the service as a value.
        /// </summary>
        private long? _memLimitMB;
        private bool _memLimitMBSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.MemLimit property in megabytes.
        /// </summary>
        /// <value>The memory limit to set</value>
        [Parameter]
        public long? MemLimitMB
        {
            get { return _memLimitMB; }
            set { _memLimitMBSpecified = true; _memLimitMB = value; }
        }

        private bool _memLimitGBSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.MemLimit property in gigabytes that maps internally to MemLimitMB.
        /// </summary>
        /// <value>The memory limit to set</value>
        [Parameter]
        public decimal? MemLimitGB
        {
            // Negative values come back as stored, without conversion: MemLimitGB -1 stores
            // _memLimitMB -1 and reads back as -1, which validation then rejects, naming
            // MemLimitGB.
            get { return MemLimitMB < 0 ? (decimal?) MemLimitMB : UnitConverter.ConvertMBToGB(MemLimitMB); }
            set
            {
               _memLimitGBSpecified = true;
               // If it's a negative value we store it as an MB since conversion to GB of negative values fail and it's preferably not to lose the information.
               if (value < 0) _memLimitMB = Convert.ToInt64(value);
               else _memLimitMB = UnitConverter.ConvertGBToMB(value);
            }
        }

        private Types.V1.SharesLevel _memSharesLevel;
        private bool _memSharesLevelSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.MemSharesLevel property.
        /// </summary>
        /// <value>The memory shares level to set</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public Types.V1.SharesLevel MemSharesLevel
        {
            get { return _memSharesLevel; }
            set { _memSharesLevel = value; _memSharesLevelSpecified = true; }
        }

        private int _numMemShares;
        private bool _numMemSharesSpecified;
        /// <summary>
        /// Represents the <see cref="Types.V1.VM"/>.MemShares property.
        /// </summary>
        /// <value>The number of memory shares</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ValidateRange(1, Int32.MaxValue)]
        public int NumMemShares
        {
            get { return _numMemShares; }
            set { _numMemShares = value; _numMemSharesSpecified = true; }
        }
        #endregion

        #region Disk Shares
        /// <summary>
        /// Disks whose shares and I/O limit are set; DoWork runs them through
        /// VirtualDeviceService.VerifyHardDiskOwner with each VM's id before they reach the
        /// service.
        /// </summary>
        private Types.V1.VirtualDevice.HardDisk[] _disk;
        /// <summary>
        /// Represents the hard disk whose shares will be set.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public Types.V1.VirtualDevice.HardDisk[] Disk
        {
            get { return _disk; }
            set { _disk = value; }
        }

        private int _numDiskShares;
        private bool _numDiskSharesSpecified;
        /// <summary>
        /// Represents the number of disk shares for the hard disk.
        /// </summary> 
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ValidateRange(1, Int32.MaxValue)]
        public int NumDiskShares
        {
            get { return _numDiskShares; }
            set { _numDiskShares = value; _numDiskSharesSpecified = true; }
        }

        /// <summary>
        /// Validation requires NumDiskShares when this level is Custom and rejects NumDiskShares
        /// with any other specified level.
        /// </summary>
        private Types.V1.SharesLevel _diskSharesLevel;
        private bool _diskSharesLevelSpecified;
        /// <summary>
        /// Represents a preconfigured storage share level. Reasonable values include low, normal,
        /// high and custom. 
        /// Custom shares values are specified in the NumDiskShares property.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public Types.V1.SharesLevel DiskSharesLevel
        {
            get { return _diskSharesLevel; }
            set { _diskSharesLevel = value; _diskSharesLevelSpecified = true; }
        }

        /// <summary>
        /// ValidateRange admits -1 as the only negative value; anything lower is refused at
        /// binding.
        /// </summary>
        private long _diskLimitIOPerSecond;
        private bool _diskLimitIOPerSecondSpecified;
        /// <summary>
        /// Represents the value to set for the limit in I/O operations per second for the hard disk.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ValidateRange(-1L, Int64.MaxValue)]
        public long DiskLimitIOPerSecond
        {
            get { return _diskLimitIOPerSecond; }
            set
            {
                _diskLimitIOPerSecond = value; _diskLimitIOPerSecondSpecified = true;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The skip list handed to the base class's parameter backup helper names these properties;
        /// CpuAffinityList, CpuLimitMhz, Disk, DiskLimitIOPerSecond and Configuration are not in
        /// it.
        /// </summary>
        public SetVMResourceConfiguration()
        {

           _parameterBackupHelper.SetPropertySkipList(new []
           {
               "HtCoreSharing", "CpuAffinity", "CpuReservationMhz", "CpuSharesLevel", "NumCpuShares",
               "MemReservationMB", "MemReservationGB",
               "MemLimitMB", "MemLimitGB", "MemSharesLevel", "NumDiskShares", "DiskSharesLevel", "NumMemShares"
           });
        }

        #region BaseClass Overrides

        protected override Type[] AffectedObjectTypes { get { return null; } }

        /// <summary>
        /// Supplies the base class with the objects to act on: the Configuration array converted to
        /// VIObjectCoreInterop, the parameter name reported for it, and isServerParameterObnOnly
        /// set to true.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(
           out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName,
           out bool isServerParameterObnOnly)
        {
            moList = Configuration.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
            parameterName = "Configuration";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(VIAutomation client,
                                                    List<VIObjectCoreInterop> refs)
        {
           // Convert the case
           if (_cpuaffAffinitySpecified)
           {
              // Decodes the obsolete bitfield into CPU indices, so a bitfield of 5 becomes [0, 2];
              // this overwrites the list field, which validation allows only when CpuAffinityList
              // is null.
              _cpuaffAffinityList = CpuAffinityToApiType(_cpuaffAffinity);
           }
           // The service call carries no affinity flag, so null there means "leave unchanged"; an
           // explicitly bound null becomes an empty array so that it still reaches the service as
           // a value.
           if (_cpuaffAffinityListSpecified && (_cpuaffAffinityList == null))
           {
              _cpuaffAffinityList = new int[0];
           }
           // The action message is a format template that is filled in once per VM inside the
           // loop.
           string shouldProcessString = Resources.Strings.Core_SetVMResourceConfiguration_DoWork_ActionMessage;
           string shouldProcessCaption = Resources.Strings.Core_SetVMResourceConfiguration_DoWork_ActionCaption;

           string opName = Resources.Strings.Core_SetVMResourceConfiguration_DoWork_OperationName;

           // The foreach casts each reference to VMResourceConfigurationInterop; each VM is
           // confirmed and updated on its own, so a reported failure does not stop the remaining
           // VMs.
           foreach (VMResourceConfigurationInterop resConfigInterop in refs)
           {
              try
              {
                 // The template is filled with the operation name and the VM id, and the same text
                 // is given to ShouldProcess as both the description and the warning.
                 string target = string.Format(shouldProcessString, opName, 
                    resConfigInterop.VMId);
                 if (ShouldProcess(target, target, shouldProcessCaption))
                 {
                    VmService vmService = client.VmService;
                    // Each optional value becomes null when its flag is false, so only bound
                    // settings are sent. The two limits instead pass their stored value plus a
                    // flag. Memory values use the shared MB field, whichever unit was bound. The
                    // returned configuration is written straight to the pipeline.
                    WriteObject(vmService.SetVMResourceConfiguration(
                       resConfigInterop,
                       _cpuaffAffinityList,
                       (_cpuReservationMhzSpecified)? (long?)_cpuReservationMhz : null,
                       _cpuLimitMhz,
                       _cpuLimitMhzSpecified,
                       (_cpuSharesLevelSpecified)? (Types.V1.SharesLevel?)_cpuSharesLevel : null,
                       (_numCpuSharesSpecified)? (int?)_numCpuShares : null,
                       (_memReservationMBSpecified || _memReservationGBSpecified) ? _memReservationMB : (long?)null,
                       _memLimitMB,
                       _memLimitMBSpecified || _memLimitGBSpecified,
                       (_memSharesLevelSpecified)? (Types.V1.SharesLevel?)_memSharesLevel : null,
                       (_numMemSharesSpecified)? (int?)_numMemShares : null,
                       (_htCoreSharingSpecified)? (HTCoreSharing?)_htCoreSharing : null,
                       client.VirtualDeviceService.VerifyHardDiskOwner(
                          resConfigInterop.VMId,
                          _disk.ConvertToVersion<HardDiskInterop>()
                       ),
                       (_numDiskSharesSpecified)? (int?)_numDiskShares : null,
                       (_diskSharesLevelSpecified)? (Types.V1.SharesLevel?)_diskSharesLevel : null,
                       (_diskLimitIOPerSecondSpecified)? (long?)_diskLimitIOPerSecond : null
                   ))
                    ;
                 }
              }
              catch (VimException e)
              {
                 // Invalid-argument errors are rethrown and end the cmdlet; any other VimException
                 // is reported as a non-terminating error and the loop moves on to the next VM.
                 if (e is Types.V1.ErrorHandling.InvalidArgument) throw;
                 _messageHelper.WriteNonTerminatingError(e);
              }
           }
           // Results were already written inside the loop, so no tasks are handed back to the base
           // class.
           return new List<TaskInterop>();
        }
        #endregion
        
        #region ParameterValidation

        /// <summary>
        /// Throws a terminating error at the first broken rule and otherwise returns true. The
        /// checks run in order: unit pairs, the affinity conflict, share level against share count,
        /// then memory limits and CPU limits.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            SharedParameterHelper.TryValidateUnits(_memLimitMBSpecified, "MemLimitMB", _memLimitGBSpecified, "MemLimitGB");
            SharedParameterHelper.TryValidateUnits(_memReservationMBSpecified, "MemReservationMB", _memReservationGBSpecified, "MemReservationGB");
            // Only the obsolete CpuAffinity together with a non-null CpuAffinityList conflicts;
            // pairing it with a bound null list passes here, and DoWork then decodes the bitfield.
            if (_cpuaffAffinitySpecified && (_cpuaffAffinityList != null))
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(SdkExceptionHelper.CreateClientSideException("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CpuAffinity",
                   EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, null));
            }
            // A Custom share level needs an explicit share count; this is checked for disk, memory
            // and CPU in turn.
            if (_diskSharesLevelSpecified && DiskSharesLevel == Types.V1.SharesLevel.Custom && !_numDiskSharesSpecified)
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomDiskSharesLevel", "DiskSharesLevel"));
            }
            if (_memSharesLevelSpecified && MemSharesLevel == Types.V1.SharesLevel.Custom && !_numMemSharesSpecified)
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomMemSharesLevel", "MemSharesLevel"));
            }
            if (_cpuSharesLevelSpecified && CpuSharesLevel == Types.V1.SharesLevel.Custom && !_numCpuSharesSpecified)
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomCpuSharesLevel", "CpuSharesLevel"));
            }
            // The reverse rule: a share count together with a specified non-Custom level
            // conflicts, while a share count with no level given passes.
            if (_diskSharesLevelSpecified && DiskSharesLevel != Types.V1.SharesLevel.Custom && _numDiskSharesSpecified)
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_DiskSharesLevel", "DiskSharesLevel"));
            }
            if (_memSharesLevelSpecified && MemSharesLevel != Types.V1.SharesLevel.Custom && _numMemSharesSpecified)
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_MemSharesLevel", "MemSharesLevel"));
            }
            if (_cpuSharesLevelSpecified && CpuSharesLevel != Types.V1.SharesLevel.Custom && _numCpuSharesSpecified)
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CpuSharesLevel", "CpuSharesLevel"));
            }

            // Catches negative limits from either unit and names the parameter the user bound; no
            // flag test is needed, since the field is non-null only after a limit setter has run.
            if (_memLimitMB != null && _memLimitMB < 0)
            {
                var parameter = _memLimitGBSpecified ? "MemLimitGB" : "MemLimitMB";
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_MemLimit", parameter, parameter));
            }
            // Applies only when both a limit and a reservation were bound, comparing them in
            // megabytes; for example, MemLimitMB 512 with MemReservationMB 1024 fails and names
            // MemReservationMB.
            if ((_memLimitMB != null) && (_memLimitMBSpecified || _memLimitGBSpecified) && (_memReservationMBSpecified || _memReservationGBSpecified) && _memLimitMB < _memReservationMB)
            {
                var parameter = _memReservationGBSpecified ? "MemReservationGB" : "MemReservationMB";
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_MemReservation", parameter, parameter));
            }

            // CPU checks mirror the memory ones: a negative limit fails, and a limit below a bound
            // reservation, such as 500 against 1000 MHz, fails naming CpuReservationMhz.
            if ((_cpuLimitMhz != null) && (_cpuLimitMhz < 0))
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_CpuLimitMhz", "CpuLimitMhz"));
            }
            if ((_cpuLimitMhz != null) && (_cpuReservationMhzSpecified) && (_cpuLimitMhz < _cpuReservationMhz))
            {
                throw SdkExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_CpuReservationMhz", "CpuReservationMhz"));
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Converts bitfield of CPU affinity information to the array of affine CPUs.
        /// </summary>
        /// <param name="affinityFlag">CPU affinity bitfield</param>
        /// <returns>Array of affine CPUs</returns>
        private static int[] CpuAffinityToApiType(CpuAffinity affinityFlag)
        {
            var affinityList = new List<int>();
            // The enum is read as long and reinterpreted as ulong so that right shifts fill with
            // zeros; a negative signed value would sign-extend and the loop would never reach
            // zero.
            var flags = (ulong)(long)affinityFlag;
            int count = 0;
            // Walks the bits from least significant upward, adding the bit position when a bit is
            // set: 5 (binary 101) adds 0, skips 1, adds 2, then flags is 0 and the result is [0,
            // 2].
            while (flags != 0)
            {
                if ((flags & 1) != 0)
                {
                    affinityList.Add(count);
                }
                flags >>= 1;
                count++;
            }
            return affinityList.ToArray();
        }
    }
    #endregion
}

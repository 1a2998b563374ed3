using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using EvteTo.VimAutomation.ViCore.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using SharesLevel = EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// The set-resourcepool cmdlet.
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "ResourcePool", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(ResourcePool))]
    public class SetResourcePool : BaseCmdlet
    {
        private const int NAME_MAX_LENGTH = 80;

        /// <summary>
        /// Starts from the default array instance rather than null, so reading the property before
        /// binding still yields an array.
        /// </summary>
        private ResourcePool[] _resourcePools = DefaultResourcePoolValue.ArrayInstance;
        /// <summary>
        /// Every setting is held as a nullable so that null means "not passed"; only non-null
        /// values are sent in the update, leaving the rest of the pool unchanged.
        /// </summary>
        private bool? _cpuExpandableReservation = null;
        private long? _cpuLimitMhz = null;
        private long? _cpuReservationMhz = null;
        private SharesLevel? _cpuSharesLevel = null;
        private bool? _memExpandableReservation = null;
        private long? _memLimitMB = null;
        private long? _memReservationMB = null;
        private SharesLevel? _memSharesLevel = null;
        private string _name = null;
        private int? _numCpuShares = null;
        private int? _numMemShares = null;

        /// <summary>
        /// ResourcePool objects which will be modified.
        /// </summary>
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ProviderContext(SearchUp = false)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(ResourcePool))]
        public ResourcePool[] ResourcePool
        {
            get { return _resourcePools; }
            set { _resourcePools = value; }
        }
               
        /// <summary>
        /// New ResourcePool name to set
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateNotNullOrEmpty]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Allow cpu reservation to be expandable
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool CpuExpandableReservation
        {
            // The getter reports false when the parameter was not passed; the backing field keeps
            // the difference between "not passed" and "false".
            get { return _cpuExpandableReservation ?? default(bool); }
            set { _cpuExpandableReservation = value; }
        }

        /// <summary>
        /// The maximum amount of CPU in MHz surpassing which a virtual machine will not power on, and any attempt to increase it will fail.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(-1, Int64.MaxValue)]
        public long CpuLimitMhz
        {
            get { return _cpuLimitMhz ?? default(long); }
            set { _cpuLimitMhz = value; }
        }

        /// <summary>
        /// The amount of CPU in MHz a virtual machine is guaranteed to have. A virtual machine which tries to power on when this level cannot be guaranteed will fail.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(0, Int64.MaxValue)]
        public long CpuReservationMhz
        {
            get { return _cpuReservationMhz ?? default(long); }
            set { _cpuReservationMhz = value; }
        }

        /// <summary>
        /// The number of CPU shares the virtual machine has, indicating what its relative priority is compared to other virtual machines in case of CPU contention. 
        /// </summary>
        [Parameter(Mandatory = false)]
        public SharesLevel CpuSharesLevel
        {
            get { return _cpuSharesLevel ?? default(SharesLevel); }
            set { _cpuSharesLevel = value; }
        }

        /// <summary>
        /// Allow memory reservation to be expandable
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MemExpandableReservation
        {
            get { return _memExpandableReservation ?? default(bool); }
            set { _memExpandableReservation = value; }
        }

        /// <summary>
        /// The maximum amount of memory in megabytes a virtual machine running on this host can be assigned. 
        /// If a virtual machine tries to power on when that level cannot be reached, it will fail.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(-1, Int64.MaxValue)]
        public long MemLimitMB
        {
            get { return _memLimitMB ?? default(long); }
            // Records that the MB form was used, so validation can reject a call that also passes
            // the GB form for the same setting.
            set { _memLimitMBSpecified = true; _memLimitMB = value; }
        }

        /// <summary>
        /// See overview for MemLimitMB.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(-1, 9007199254740991)]
        public decimal MemLimitGB
        {
            get
            {
                // Negative limits such as -1 are passed through as they are, because they are not
                // sizes and must not be scaled between units.
                return MemLimitMB >= 0
                    ? UnitConverter.ConvertMBToGB(MemLimitMB)
                    : MemLimitMB;
            }
            set
            {
                _memLimitGBSpecified = true;
                // A negative GB limit is stored unconverted, so -1 GB becomes -1 MB and keeps its
                // meaning instead of being multiplied.
                if (value < 0)
                {
                    _memLimitMB = Convert.ToInt64(value);
                }
                else
                {
                    // MB and GB share one backing field, so whichever form is bound last decides
                    // the value; the specified flags let validation catch a call that passes both.
                    _memLimitMB = UnitConverter.ConvertGBToMB(value);
                }
            }
        }

        /// <summary>
        /// The amount of memory in megabytes a virtual machine is guaranteed to have.
        /// A virtual machine that tries to power on when this level cannot be guaranteed will fail.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(0, Int64.MaxValue)]
        public long MemReservationMB
        {
            get { return _memReservationMB ?? default(long); }
            set { _memReservationMBSpecified = true; _memReservationMB = value; }
        }

        /// <summary>
        /// See overview for MemReservationMB.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(0, 9007199254740991)]
        public decimal MemReservationGB
        {
            // Reservation has no negative sentinel (its range starts at 0), so it is always
            // converted in both directions.
            get { return UnitConverter.ConvertMBToGB(MemReservationMB); }
            set { _memReservationGBSpecified = true; _memReservationMB = UnitConverter.ConvertGBToMB(value); }
        }

        /// <summary>
        /// These flags exist only to detect both units of one setting being passed together; the
        /// nullable field alone cannot tell which form set it.
        /// </summary>
        private bool _memLimitMBSpecified = false;

        private bool _memLimitGBSpecified = false;

        private bool _memReservationMBSpecified = false;

        private bool _memReservationGBSpecified = false;

        /// <summary>
        /// The number of memory shares the virtual machine is entitled to, indicating what its relative priority is compared to other virtual machines in case of memory contention. 
        /// If you use percentage, the percentage is relative to the memory resource of the parent pool.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SharesLevel MemSharesLevel
        {
            get { return _memSharesLevel ?? default(SharesLevel); }
            set { _memSharesLevel = value; }
        }

        /// <summary>
        /// Sets the specified number
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(0, 1000000)]
        public int NumCpuShares
        {
            get { return _numCpuShares ?? default(int); }
            set { _numCpuShares = value; }
        }

        /// <summary>
        /// Sets the specified number
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateRange(0, 4000000)]
        public int NumMemShares
        {
            get { return _numMemShares ?? default(int); }
            set { _numMemShares = value; }
        }

        /// <summary>
        /// To specify multiple servers, pass an array of servers to this parameter.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public SetResourcePool()
        {

            // The four memory size properties share backing fields, so they are kept out of the
            // parameter backup helper's list.
            _parameterBackupHelper.SetPropertySkipList("MemLimitMB", "MemLimitGB", "MemReservationMB", "MemReservationGB");
        }

        /// <summary>
        /// Validate common parameter combinations and throws exception if they are incompatible
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {           
            // The unit checks run first so that a clash such as MemLimitMB with MemLimitGB is
            // reported before range or name checks.
            SharedParameterHelper.TryValidateUnits(_memLimitMBSpecified, "MemLimitMB", _memLimitGBSpecified, "MemLimitGB");
            SharedParameterHelper.TryValidateUnits(_memReservationMBSpecified, "MemReservationMB", _memReservationGBSpecified, "MemReservationGB");
            // A null name means "keep the current name"; only a name that was passed is checked
            // against the 80-character limit.
            if (_name != null && _name.Length > NAME_MAX_LENGTH)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Core_SetResourcePool_TryValidateParameterList_InvalidName",
                    ErrorCategory.InvalidArgument,
                    _name, null, typeof(VimException),
                    ResourceHelper.ResourceService,
                    null,
                    NAME_MAX_LENGTH);
            }
            // Receives the raw nullables so the shared check can tell passed values from unset
            // ones, for example shares level against a share count.
            SharedParameterHelper.TryValidateResourcePoolParameters(_cpuSharesLevel, _numCpuShares, _memSharesLevel, _numMemShares, _cpuReservationMhz, _cpuLimitMhz, _memReservationMB, _memLimitMB);
            return true;
        }
        /// <summary>
        /// Binds the inventory path of the objects. Actual MOs will be retrieved
        /// after the server is connected.
        /// </summary>
        /// <param name="moList"></param>
        /// <param name="parameterName"></param>
        /// <param name="isServerParameterObnOnly"></param>
        protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName,
            out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(ResourcePool);
            parameterName = "ResourcePool";
            // True means only primary server aliases are accepted for the Server parameter with
            // this cmdlet.
            isServerParameterObnOnly = true;
        }

        /// <summary>
        /// Provides the types of objects affected by the cmdlet.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return new Type[] { typeof(ResourcePool) }; }
        }

        /// <summary>
        /// The actual implementation of the cmdlet.
        /// </summary>
        /// <param name="client"></param>
        /// <param name="moList"></param>
        /// <returns>The list of task objects.</returns>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            // One confirmation covers every pool in the batch, and its text lists only the
            // settings that were passed.
            if (ShouldProcess(ResourceHelper.ResourceService.GetString("Core_SetResourcePool_DoWork_ActionMessage"),
                              GetSpecifiedParameters(),
                              ResourceHelper.ResourceService.GetString("Core_SetResourcePool_DoWork_ActionCaption")))
            {
                // Iterates the resolved moList, casting each item to
                // ResourcePoolInterop.
                foreach (ResourcePoolInterop resourcePool in moList)
                {
                    try
                    {
                        // Null arguments mean "leave unchanged", so one call updates only the
                        // settings the user passed.
                        ResourcePool result = client.ComputeResourceService.UpdateResourcePool(resourcePool, _name, _numCpuShares, _cpuReservationMhz, 
                            _cpuExpandableReservation, _cpuLimitMhz, _cpuSharesLevel,
                            _numMemShares, _memReservationMB, _memExpandableReservation, _memLimitMB, _memSharesLevel);
                        WriteObject(result);
                    }
                    catch (VimException vimException)
                    {
                        // Errors are non-terminating, so a failure on one pool does not stop the
                        // remaining pools.
                        _messageHelper.WriteNonTerminatingError(vimException);
                    }
                    catch (Exception exception)
                    {
                        // Any other exception is turned into a VimException with the cmdlet's own
                        // error id before it is reported.
                        VimException vimException = (VimException)client.ErrorService.ConvertRawServerException("Core_SetResourcePool_UnknownError", exception);
                        _messageHelper.WriteNonTerminatingError(vimException);
                    }
                }
            }

            // Updates complete synchronously, so no tasks are returned for the base class to wait
            // on.
            return new List<TaskInterop>();

        }

        /// <summary>
        /// Collects all specified parameter names
        /// </summary>
        /// <returns></returns>
        private string GetSpecifiedParameters()
        {
            var result = new StringBuilder();            
            // Name is always written, even when null; the other entries appear only when set, and
            // entries are appended with no separator.
            result.AppendFormat("{0}: {1}", "Name", _name);

            if (_cpuExpandableReservation != null)
            {
                result.AppendFormat("{0}: {1}", "CpuExpandableReservation", _cpuExpandableReservation.Value);
            }
            if (_cpuLimitMhz != null)
            {
                result.AppendFormat("{0}: {1}", "CpuLimitMhz", _cpuLimitMhz.Value);
            }
            if (_cpuReservationMhz != null)            
            {
                result.AppendFormat("{0}: {1}", "CpuReservationMhz", _cpuReservationMhz.Value);
            }
            if (_cpuSharesLevel.HasValue)
            {
                result.AppendFormat("{0}: {1}", "CpuSharesLevel", _cpuSharesLevel.Value);
            }
            if (_memExpandableReservation != null)
            {
                result.AppendFormat("{0}: {1}", "MemExpandableReservation", _memExpandableReservation.Value);
            }            
            if (_memLimitMB != null)
            {
                result.AppendFormat("{0}: {1}", "MemLimitMB", _memLimitMB.Value);
            }
            if (_memReservationMB != null)            
            {
                result.AppendFormat("{0}: {1}", "MemReservationMB", _memReservationMB.Value);
            }
            if (_memSharesLevel.HasValue)
            {
                result.AppendFormat("{0}: {1}", "MemSharesLevel", _memSharesLevel.Value);
            }
            if (_numCpuShares != null)
            {
                result.AppendFormat("{0}: {1}", "NumCpuShares", _numCpuShares.Value);
            }
            if (_numMemShares != null)
            {
                result.AppendFormat("{0}: {1}", "NumMemShares", _numMemShares.Value);
            }            

            return result.ToString();            
        }
    }
}

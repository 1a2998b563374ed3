using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using BaseCmdlets = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{

   #region New-ResourcePool

   ///<summary>
   /// <para type="synopsis"> Creates a new resource pool. </para>
   /// <para type="description"> Creates a new resource pool using the specified parameters as initial settings. 
   /// If the parent container is a host or a cluster you may only use the following parameters:
   /// Name, CpuExpandableReservation, CpuLimitMhz, CpuReservationMhz, CpuSharesLevel, MemExpandableReservation, 
   /// MemLimitMB, MemReservationMB, MemSharesLevel. Adding a resource pool on EvteTo vCloud Director Server is supported only if the user 
   /// has vCloud Director Provider Administrator rights on the vCloud Director Server. Role Administrator on the vCenter 
   /// Server, on which the vCD uses System resource pool, is required.
   /// </para>
   /// 
   ///	<para type="link">Add-VMHost</para>
   ///	<para type="link">Add-VMHostNtpServer</para>
   /// <para type="link">Connect-VIServer</para>
   /// <para type="link">Copy-VMHostProfile</para>
   /// <para type="link">Export-VMHostProfile</para>
   /// <para type="link">Get-Cluster</para>
   /// <para type="link">Get-Folder</para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Move-VMHost</para>
   /// <para type="link">Move-VMHostProfile</para>
   /// <para type="link">Move-VIServer</para>
   /// <para type="link">New-VIServer</para>
   /// <para type="link">Restart-VMHost</para>
   /// <para type="link">Remove-VMHost</para>
   /// <para type="link">Remove-VMHostNetworkAdapter</para>
   /// <para type="link">Remove-VMHostNtpServer</para>
   /// <para type="link">Remove-VMHostProfile</para>
   /// <para type="link">Remove-VMHostRoute</para>
   /// <para type="link">Set-VMHost</para>
   /// <para type="link">Set-VMHostAdvancedConfiguration</para>
   /// <para type="link">Set-VMHostNetwork</para>
   /// <para type="link">Set-VMHostNetworkAdapter</para>
   /// <para type="link">Set-VMHostTimeZone</para>
   /// 
   /// <para type="link">Get-Datacenter</para>
   /// <para type="link">New-Datacenter</para>
   /// <para type="link">Remove-Datacenter</para>
   /// <para type="link">Set-Datacenter</para>
   /// 
   /// <para type="link">New-ResourcePool</para>
   /// <para type="link">New-VApp</para>
   /// <para type="link">Remove-ResourcePool</para>
   /// <para type="link">Remove-VApp</para>
   /// <para type="link">Set-Content</para>
   /// <para type="link">Set-ResourcePool</para>
   /// <para type="link">Set-VApp</para>
   /// <para type="link">Get-Stat</para>
   /// <para type="link">Get-StatType</para>
   /// </summary>
   /// 

   [Cmdlet(VerbsCommon.New, "ResourcePool", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(ResourcePool))]
   public class NewResourcePool : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">
      /// The entity where the new pool will be created. The can be one of VMHost, Cluster or ResourcePool.
      /// </para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [BaseCmdlets.ViParameter(Mandatory = true)]
      [BaseCmdlets.ObnArgumentTransformation(typeof(ResourcePool), typeof(VApp), typeof(VMHost), typeof(Cluster), Critical = true)]
      public VIContainer Location
      {
         get { return _location; }

         set { _location = value; }
      }
      /// <summary>
      /// The default container stands in until binding supplies a value, so Location is never null
      /// unless set to null explicitly.
      /// </summary>
      private VIContainer _location = Framework.DefaultValue.DefaultContainerValue.Instance;

      /// <summary>
      /// <para type="description">
      /// The name of the new pool.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true)]
      [ValidateNotNull]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }
      private string _name;

      /// <summary>
      /// <para type="description">
      /// Indicates whether or not this pool's CPU resource allocation 
      /// should increase based on the CPU resources available in its parent. The 
      /// default is $false.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public bool CpuExpandableReservation
      {
         // The backing field stays null until the parameter is bound, which lets DoWork pass "not
         // specified" to the server instead of false.
         get { return _cpuExpandableReservation.GetValueOrDefault(); }

         set { _cpuExpandableReservation = value; }
      }
      private Nullable<bool> _cpuExpandableReservation;


      /// <summary>
      /// <para type="description">
      /// The maximum amount of CPU a pool may use in MHz. The order of precedence
      /// is: value provided by client, specific default value based on 
      /// this type entity, constant default if no default is specified. As well, the limit should not be lower 
      /// than the pool's reservation, if defined on the parent. The range of 
      /// valid values is 0 - 100000.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public long CpuLimitMhz
      {
         // Reading the property yields 0 when unset; DoWork sends the nullable field, so the
         // server sees the difference between unset and 0.
         get { return _cpuLimitMhz.GetValueOrDefault(); }
         set { _cpuLimitMhz = value; }
      }
      private Nullable<long> _cpuLimitMhz;

      /// <summary>
      /// <para type="description">
      /// The minimum amount of CPU resources reserved for the pool in MHz. The 
      /// order of precedence is: value provided by client, specific default value 
      /// based on this type entity, constant default if no default is specified. The range of 
      /// valid values is 0 - 100000.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public long CpuReservationMhz
      {
         get { return _cpuReservationMhz.GetValueOrDefault(); }
         set { _cpuReservationMhz = value; }
      }
      private Nullable<long> _cpuReservationMhz;

      /// <summary>
      /// <para type="description">
      /// The allocation level for CPU resources of this pool with regards to 
      /// resource contention. If the shares level does not equal the "Custom" 
      /// ShareLevel, the NumCpuShares parameter must not be used. If Custom is 
      /// specified, a value for NumCpuShares must be provided. This resource is 
      /// shared between siblings. Available values are Low, Normal, High and Custom. 
      /// The order of precedence is: value provided by the
      /// client, specific default derived from the location where the 
      /// pool will be created, constant default if is not specified anywhere.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public SharesLevel CpuSharesLevel
      {
         get { return _cpuSharesLevel.GetValueOrDefault(); }
         set { _cpuSharesLevel = value; }
      }
      private Nullable<SharesLevel> _cpuSharesLevel;

      /// <summary>
      /// <para type="description">
      /// Indicates whether or not this pool's memory resource allocation 
      /// should increase based on the memory resources available in its parent. The 
      /// default is $false.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public bool MemExpandableReservation
      {
         get { return _memExpandableReservation.GetValueOrDefault(); }

         set { _memExpandableReservation = value; }
      }
      private Nullable<bool> _memExpandableReservation;

      /// <summary>
      /// Set by the MemLimitMB setter so validation can reject giving both the MB and GB forms of
      /// the limit.
      /// </summary>
      private bool _memLimitMBSpecified = false;

      /// <summary>
      /// <para type="description">
      /// The upper limit for memory resource usage of the pool in MB. When 0 is 
      /// specified, no upper limit is enforced. The 
      /// order of precedence is: value provided by client, specific default value 
      /// based on this type entity, constant default if no default is specified. As well, the limit should not be lower 
      /// then the pool's reservation, if defined on the parent. The range of 
      /// valid values is 0 - 531223.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public long MemLimitMB
      {
         get { return _memLimitMB.GetValueOrDefault(); }

         set
         {
            // The flag must be set even when the value equals the default, because only the flag
            // records that the caller chose this unit.
            _memLimitMBSpecified = true;
            _memLimitMB = value;
         }
      }
      private Nullable<long> _memLimitMB;

      private bool _memLimitGBSpecified = false;

      [Parameter(Mandatory = false)]
      public decimal MemLimitGB
      {
         get
         {
            // Negative limits are passed through unconverted, so a sentinel such as -1 reads back
            // as -1 rather than a tiny fraction of a gigabyte.
            if (MemLimitMB >= 0)
            {
               return UnitConverter.ConvertMBToGB(MemLimitMB);
            }
            else
            {
               return MemLimitMB;
            }
         }

         set
         {
            _memLimitGBSpecified = true;

            // A negative GB value is stored as-is after rounding to a whole number, e.g. -1 stays
            // -1 MB instead of becoming -1024.
            if (value < 0)
            {
               _memLimitMB = Convert.ToInt64(value);
            }
            else
            {
               // Both unit setters write the same MB field, so whichever is bound last wins; the
               // Specified flags let validation refuse the pair.
               _memLimitMB = UnitConverter.ConvertGBToMB(value);
            }
         }
      }

      private bool _memReservationMBSpecified = false;

      /// <summary>
      /// <para type="description">
      /// The amount of memory resource that is guaranteed to be available to the pool in 
      /// MB. The order of precedence
      /// is: value provided by client, specific default value based on 
      /// this type entity, constant default if no default is specified. The range of 
      /// valid values is 0 - 531223.
      ///</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public long MemReservationMB
      {
         get { return _memReservationMB.GetValueOrDefault(); }
         set
         {
            // Tracked separately from the GB flag so giving both MemReservationMB and
            // MemReservationGB can be rejected.
            _memReservationMBSpecified = true;
            _memReservationMB = value;
         }
      }
      private Nullable<long> _memReservationMB;

      private bool _memReservationGBSpecified = false;

      [Parameter(Mandatory = false)]
      public decimal MemReservationGB
      {
         get
         {
            // Unlike MemLimitGB, no negative check is made, so any value is converted as a size.
            return UnitConverter.ConvertMBToGB(MemReservationMB);
         }

         set
         {
            _memReservationGBSpecified = true;
            // Shares the MB backing field with MemReservationMB; only the value actually sent to
            // the server is kept.
            _memReservationMB = UnitConverter.ConvertGBToMB(value);
         }
      }

      /// <summary>
      /// <para type="description">
      /// The allocation level for memory resources of this pool with regards to 
      /// resource contention. If the shares level does not equal the "Custom" 
      /// ShareLevel, the NumMemShares parameter must not be used. If Custom is 
      /// specified, a value for NumMemShares must be provided. Available values 
      /// are Low, Normal, High and Custom. This resource is 
      /// shared between siblings. The order of precedence is: value provided by the
      /// client, specific default derived from the location where the 
      /// pool will be created, constant default if is not specified anywhere
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public SharesLevel MemSharesLevel
      {
         get { return _memSharesLevel.GetValueOrDefault(); }
         set { _memSharesLevel = value; }
      }
      private Nullable<SharesLevel> _memSharesLevel;

      /// <summary>
      /// <para type="description">
      /// The number of CPU shares to use if the CpuSharesLevel parameter is set 
      /// to "Custom". The order of precedence
      /// is: value provided by client, specific default value based on 
      /// this type entity, constant default if no default is specified. The range of 
      /// valid values is 0 - 1000000.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      [ValidateRange(0, 1000000)]
      public int NumCpuShares
      {
         get { return _numCpuShares.GetValueOrDefault(); }
         set { _numCpuShares = value; }
      }
      private Nullable<int> _numCpuShares;

      /// <summary>
      /// <para type="description">
      /// The amount of shares of memory resource that will be granted access to.
      ///  In concurrence with the SharesLevel. With Shares level custom, the NumMemShares
      ///  must be specified. The order of precedence
      /// is: value provided by client, specific default value based on 
      /// this type entity, constant default if no default is specified. The range of 
      /// valid values is 0 - 4000000.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = false)]
      [ValidateRange(0, 4000000)]
      public int NumMemShares
      {
         get { return _numMemShares.GetValueOrDefault(); }
         set { _numMemShares = value; }
      }
      private Nullable<int> _numMemShares;

      /// <summary>
      /// Server Object
      /// </summary>
      [Parameter]
      [BaseCmdlets.ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }

         set { _server = value; }
      }
      private VIServer[] _server;


      #endregion

      /// <summary>
      /// The four memory properties are skipped by the parameter backup because they alias two
      /// fields and carry their own Specified flags.
      /// </summary>
      public NewResourcePool()
      {
         _parameterBackupHelper.SetPropertySkipList("MemLimitMB", "MemLimitGB", "MemReservationMB", "MemReservationGB");
      }

      #region Overrides

      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Location is the only object resolved to a server, and it must be converted to the
         // interop version before DoWork casts it back.
         moList = new VIObjectCoreInterop[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(Location) };
         parameterName = "Location";
         // Server is used only to resolve names, so the pool is created on the server that owns
         // Location.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Contains valitdation logic that can be evaluated after 
      /// connections have been resolved
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Check for mutually exclusive options
         SharedParameterHelper.TryValidateUnits(
            _memLimitMBSpecified, "MemLimitMB", _memLimitGBSpecified, "MemLimitGB");

         // Checked only after connections are resolved, in step with the limit check above.
         SharedParameterHelper.TryValidateUnits(
            _memReservationMBSpecified, "MemReservationMB", _memReservationGBSpecified, "MemReservationGB");

         // The container type is checked here, before DoWork casts moList[0] to a container.
         if (_location != null)
         {
            SharedParameterHelper.TryValidateResourcePoolParentContainer(
               MoHelper.ConvertToVersion<VIContainerInterop>(_location));
         }

         // Failures in the checks above are reported by the helpers themselves; reaching here
         // means every check passed.
         return true;
      }

      protected override Type[] AffectedObjectTypes { get { return new [] { typeof(ResourcePool) }; } }
      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // Confirmation text lists only the parameters the caller set, so unset nullable fields
         // stay out of the prompt.
         if (ShouldProcess(ResourceHelper.ResourceService.GetString("Core_NewResourcePool_DoWork_ActionMessage"),
            this.GetSpecifiedParameters(), ResourceHelper.ResourceService.GetString("Core_NewResourcePool_DoWork_ActionCaption")))
         {
            ResourcePool _newResourcePool;
            try
            {
               // Nullable fields are passed directly so the server can apply its own defaults for
               // anything the caller left unset.
               _newResourcePool = client.ComputeResourceService.NewResourcePool(
                  (VIContainerInterop)moList[0],
                  _name,
                  _numCpuShares,
                  _cpuReservationMhz,
                  _cpuExpandableReservation,
                  _cpuLimitMhz,
                  _cpuSharesLevel,
                  _numMemShares,
                  _memReservationMB,
                  _memExpandableReservation,
                  _memLimitMB,
                  _memSharesLevel);
            }
            catch (InvalidArgument e)
            {
               // An invalid argument ends the whole run instead of only this record, since the
               // same arguments would fail for every input.
               throw ExceptionHelper.MakeDistributedTerminatingError<InvalidArgument>(e);
            }
            
            this.WriteObject(_newResourcePool);
         }

         // The pool is created synchronously and written out above, so there are no tasks left to
         // track.
         return new List<TaskInterop>();
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Entries are appended without separators, e.g. "Name: p1CpuLimitMhz: 500".
      /// </summary>
      private string GetSpecifiedParameters()
      {
         StringBuilder sb = new StringBuilder();
         
         sb.AppendFormat("{0}: {1}", "Name", this._name);

         if (_cpuExpandableReservation.HasValue)
         { sb.AppendFormat("{0}: {1}", "CpuExpandableReservation", _cpuExpandableReservation.Value); }
         
         if (_cpuLimitMhz.HasValue)
         { sb.AppendFormat("{0}: {1}", "CpuLimitMhz", _cpuLimitMhz.Value); }
         
         if (_cpuReservationMhz.HasValue)
         { sb.AppendFormat("{0}: {1}", "CpuReservationMhz", _cpuReservationMhz.Value); }
         
         if (_cpuSharesLevel.HasValue)
         { sb.AppendFormat("{0}: {1}", "CpuSharesLevel", _cpuSharesLevel.Value); }
         
         if (_memExpandableReservation.HasValue)
         { sb.AppendFormat("{0}: {1}", "MemExpandableReservation", _memExpandableReservation.Value); }
         
         if (_memLimitMB.HasValue)
         { sb.AppendFormat("{0}: {1}", "MemLimitMB", _memLimitMB.Value); }
         
         if (_memReservationMB.HasValue)
         { sb.AppendFormat("{0}: {1}", "MemReservationMB", _memReservationMB.Value); }
         
         if (_memSharesLevel.HasValue)
         { sb.AppendFormat("{0}: {1}", "MemSharesLevel", _memSharesLevel.Value); }
         
         if (_numCpuShares.HasValue)
         { sb.AppendFormat("{0}: {1}", "NumCpuShares", _numCpuShares.Value); }
         
         if (_numMemShares.HasValue)
         { sb.AppendFormat("{0}: {1}", "NumMemShares", _numMemShares.Value); }

         return sb.ToString();
      }

      #endregion
   }

   #endregion
}

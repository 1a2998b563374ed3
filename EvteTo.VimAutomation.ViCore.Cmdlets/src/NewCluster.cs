/*
 * Implements the PowerShell cmdlet that creates a cluster inside a folder or datacenter container
 * on a connected server. Each optional setting is stored in a backing field. Enums and the int
 * keep a matching Specified flag, and switches use a nullable bool, so DoWork can pass null for
 * anything the caller omitted. TryValidateParameterListEx_OnProcessRecord checks the container and
 * the HA and swapfile choices first. GetMoListFromCmdletParameter hands Location to the base
 * cmdlet, which passes the resolved object back to DoWork as moList[0]. DoWork makes one service
 * call, writes the cluster, reports failures as non-terminating errors and returns no tasks.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Creates a new cluster.</para>
   /// <para type="description">The New-Cluster cmdlet creates a new cluster based on the specified parameter values.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> New-Cluster -Name "Cluster1" -Location (Get-Datacenter -Name "Datacenter1")</code>
   /// </example>
   [Cmdlet("New", "Cluster", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Cluster))]
   public class NewCluster : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Backing fields

      /// <summary>
      /// The nullable switch fields stay null until PowerShell binds the switch. The getters report
      /// false for null, but DoWork passes the raw value, so an omitted -HAEnabled differs from
      /// -HAEnabled:$false.
      /// </summary>
      private bool? _DRSEnabled;
      private DrsAutomationLevel _DRSAutomationLevel;
      private HARestartPriority _haRestartPriority;
      private HAIsolationResponse _haIsolationResponse;
      private VMSwapfilePolicy _vmSwapfilePolicy;
      private bool? _HAAdmissionControlEnabled;
      private bool? _HAEnabled;
      private int _HAFailoverLevel;
      private VsanDiskClaimMode _vsanDiskClaimMode;
      private bool _vsanEnabled;
      /// <summary>
      /// Each Specified flag is set only by its property setter. An unset enum or int field holds
      /// its default (0), which looks the same as a value the caller typed, so DoWork reads the
      /// flag to decide between the value and null.
      /// </summary>
      private bool _vsanEnabledSpecified;
      private bool _drsAutomationLevelSpecified;
      private bool _haFailoverLevelSpecified;
      private bool _haRestartPrioritySpecified;
      private bool _haIsolationResponseSpecified;
      private bool _vmSwapfilePolicySpecified;
      private bool _vsanDiskClaimModeSpecified;
      private string _name;
      private VIServer[] _server;
      /// <summary>
      /// Location starts as DefaultContainerValue.Instance rather than null, so it holds an object
      /// even when the parameter is not bound.
      /// </summary>
      private VIContainer _location = DefaultContainerValue.Instance;

      #endregion

      #region Parameters

      [Parameter]
      [ValidateNotNullOrEmpty]
      public HARestartPriority HARestartPriority
      {
         get { return _haRestartPriority; }
         set
         {
            _haRestartPriority = value;
            _haRestartPrioritySpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public HAIsolationResponse HAIsolationResponse
      {
         get { return _haIsolationResponse; }
         set
         {
            _haIsolationResponse = value;
            _haIsolationResponseSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public VMSwapfilePolicy VMSwapfilePolicy
      {
         get { return _vmSwapfilePolicy; }
         set
         {
            _vmSwapfilePolicy = value;
            _vmSwapfilePolicySpecified = true;
         }
      }

      [Parameter(Position = 0, ValueFromPipeline = false, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter(ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Folder), typeof(Datacenter), Critical = true)]
      public VIContainer Location
      {
         get { return _location; } set { _location = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public SwitchParameter HAEnabled
      {
         // Reports false both when the switch is absent and when it is given as $false; only
         // DoWork sees the difference through the nullable field.
         get { return _HAEnabled ?? false; }
         set { _HAEnabled = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public SwitchParameter HAAdmissionControlEnabled
      {
         get { return _HAAdmissionControlEnabled ?? false; }
         set { _HAAdmissionControlEnabled = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public int HAFailoverLevel
      {
         get { return _HAFailoverLevel; }
         set
         {
            _HAFailoverLevel = value;
            _haFailoverLevelSpecified = true;
         }
      }

      /// <summary>DRS Enabled</summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public SwitchParameter DrsEnabled
      {
         get { return _DRSEnabled ?? false; }
         set { _DRSEnabled = value; }
      }

      /// <summary>DRS mode of the cluster.</summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [Obsolete("Use 'DrsAutomationLevel' instead.")]
      public DrsMode DrsMode
      {
         get
         {
            // Reads the shared automation-level field, so a level set through either
            // DrsAutomationLevel or DrsMode is reported here. With neither set, the getter returns
            // Manual, not null.
            if (_drsAutomationLevelSpecified)
            {
               return CommonUtil.ConvertEnumNameBased<DrsMode>(_DRSAutomationLevel);
            }

            return DrsMode.Manual;
         }
         set
         {
            // DrsMode and DrsAutomationLevel write the same field and flag, so whichever setter
            // runs last decides the level sent to the service. The conversion helper maps the
            // value between the two enum types.
            _DRSAutomationLevel = CommonUtil.ConvertEnumNameBased<DrsAutomationLevel>(value);
            _drsAutomationLevelSpecified = true;
            
            // Use registration instead of method invocation
            // so that the warning will appear only once per cmdlet invocation
            RegisterObsoleteWarning(Resources.Strings.Core_NewCluster_DrsMode_Obsolete, true);
         }
      }

      /// <summary>DRS Automation level of the cluster.</summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public DrsAutomationLevel DrsAutomationLevel
      {
         get { return _DRSAutomationLevel; }
         set
         {
            _DRSAutomationLevel = value;
            _drsAutomationLevelSpecified = true;
         }
      }

      /// <summary>
      /// Defines the disk claim mode for vSAN.
      /// </summary>
      [Parameter]
      public VsanDiskClaimMode VsanDiskClaimMode
      {
         get { return _vsanDiskClaimMode; }
         set
         {
            _vsanDiskClaimMode = value;
            _vsanDiskClaimModeSpecified = true;
         }
      }

      /// <summary>
      /// Enables/disables vSAN for the cluster.
      /// </summary>
      [Parameter]
      public SwitchParameter VsanEnabled
      {
         get { return _vsanEnabled; }
         set
         {
            _vsanEnabled = value;
            _vsanEnabledSpecified = true;
         }
      }

      [Parameter]
      public string EVCMode { get; set; }

      #endregion

      #region Infrastructure:
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      public NewCluster()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_NewCluster_Ctor_OperationName");

         // Every parameter backed by a nullable field or a Specified flag is listed here, plus
         // DrsMode. That makes 11 names; Name, Location, Server and EVCMode are left out.
         _parameterBackupHelper.SetPropertySkipList(
            "DrsEnabled",
            "HAEnabled",
            "HAAdmissionControlEnabled",
            "HARestartPriority",
            "HAIsolationResponse",
            "VMSwapfilePolicy",
            "HAFailoverLevel",
            "DrsMode",
            "DrsAutomationLevel",
            "VsanDiskClaimMode",
            "VsanEnabled");
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Validation fails by throwing, so the method only ever returns true. The container check
         // runs before the option checks.
         SharedParameterHelper.AssertValidClusterContainer(Location.ConvertToVersion<VIContainerInterop>());

         // The flag guard matters because an unset field is also 0. Only an explicit zero
         // HAIsolationResponse is rejected; an omitted one passes.
         if (_haIsolationResponseSpecified && _haIsolationResponse == 0)
         {
            throw new InvalidArgument("Core_NewCluster_TryValidateParameterList_Invalid_HaIsolationResponse",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               Strings.Core_NewCluster_TryValidateParameterList_Invalid_HaIsolationResponse);
         }

         // The swapfile policy is passed as null when not specified, so the shared helper can tell
         // an absent policy from a given one.
         SharedParameterHelper.TryValidateClusterVMSwapfilePolicy(_vmSwapfilePolicySpecified
            ? new VMSwapfilePolicy?(_vmSwapfilePolicy)
            : null);

         return true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            //To prevent any unnecessary inventory refreshes
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Builds a single-element list from the Location container; "Location" names the
         // parameter it came from. DoWork relies on this order, casting moList[0] back to
         // VIContainerInterop.
         moList = new EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop[]
         {
            Location.ConvertToVersion<VIContainerInterop>(),
         };

         parameterName = "Location";
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         try
         {
            // The confirmation text combines the operation name from the constructor with the
            // parent container's name. It does not include the new cluster's name.
            string what = string.Format(ResourceHelper.ResourceService.GetString("Core_NewCluster_DoWork_ActionMessage"),
               _opName, Location.Name);
            string caption = ResourceHelper.ResourceService.GetString("Core_NewCluster_DoWork_ActionCaption");

            if (ShouldProcess(what, what, caption))
            {
               ComputeResourceService svc = client.ComputeResourceService;
               // Each optional argument is null unless the caller supplied it. For example,
               // passing only -HAFailoverLevel 2 sends 2 for the failover level and null for
               // restart priority, isolation response, swapfile policy, DRS level and the vSAN
               // values. The switch fields go through as their nullable values, and EVCMode is
               // passed as bound, which is null when omitted.
               var cluster = svc.NewCluster(
                  Name,
                  (VIContainerInterop)moList[0],
                  _HAEnabled,
                  _HAAdmissionControlEnabled,
                  _haFailoverLevelSpecified ? (int?)_HAFailoverLevel : null,
                  _DRSEnabled,
                  _drsAutomationLevelSpecified ? (DrsAutomationLevel?)_DRSAutomationLevel : null,
                  _haRestartPrioritySpecified ? (HARestartPriority?)_haRestartPriority : null,
                  _haIsolationResponseSpecified ? (HAIsolationResponse?)_haIsolationResponse : null,
                  _vmSwapfilePolicySpecified ? (VMSwapfilePolicy?)_vmSwapfilePolicy : null,
                  _vsanEnabledSpecified ? (bool?)_vsanEnabled : null,
                  _vsanDiskClaimModeSpecified ? (VsanDiskClaimMode?)_vsanDiskClaimMode : null,
                  EVCMode);

               WriteObject(cluster);
            }
         }
         catch (VimException vimException)
         {
            // Service errors are written without rethrowing, so the cmdlet keeps processing and
            // DoWork still returns its empty task list. VimException goes through the instance
            // helper; any other exception goes through the static helper with the client's
            // connection id.
            _messageHelper.WriteNonTerminatingError(vimException);
         }
         catch (Exception exception)
         {
            MessageHelper.WriteNonTerminatingError(exception, client.ConnectionId);
         }

         // there are no Task returned as result from the current operation
         return new List<TaskInterop>();
      }
   }
}

/*
 * Implements a PowerShell cmdlet that changes settings on one or more clusters and can also
 * associate a host profile with them. Each optional setting is stored next to a "specified" flag,
 * so only values the caller actually supplied reach the compute resource service; every other
 * setting is passed as null. Validation runs first: it rejects a call that changes nothing,
 * rejects RunAsync when no cluster update will run, and rejects Unknown enum values. DoWork then
 * handles each cluster under a custom error callback. For each cluster it asks ShouldProcess,
 * starts the optional update task and collects it for return, then performs the optional profile
 * association.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// ConfirmImpact.High makes PowerShell prompt for confirmation by default, because the default
   /// $ConfirmPreference is also High.
   /// </summary>
   [Cmdlet(VerbsCommon.Set,
           "Cluster",
           SupportsShouldProcess = true,
           ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(Cluster))]
   public class SetCluster : Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Backing Fields

      /// <summary>
      /// Each value field is paired with a "specified" flag because a bare bool, int or enum cannot
      /// tell an explicit false, 0 or first enum member apart from "not given". The setters set the
      /// flag, and DoWork turns an unset flag into a null argument.
      /// </summary>
      private bool _DRSEnabled;
      private bool _drsEnabledSpecified;
      private DrsAutomationLevel _DRSAutomationLevel;
      private bool _drsAutomationLevelSpecified;
      private bool _HAAdmissionControlEnabled;
      private bool _haAdmissionControlEnabledSpecified;
      private bool _HAEnabled;
      private bool _haEnabledSpecified;
      private Int32 _HAFailoverLevel;
      private bool _haFailoverLevelSpecified;
      private string _name;
      private bool _runAsync;
      private HARestartPriority _haRestartPriority;
      private bool _haRestartPrioritySpecified;      
      private HAIsolationResponse _haIsolationResponse;
      private bool _haIsolationResponseSpecified;
      private VMSwapfilePolicy _vmSwapfilePolicy;
      private bool _vmSwapfilePolicySpecified;
      private VMHostProfile _profile;
      private bool _profileSpecified;
      private bool _vsanEnabled;
      private bool _vsanEnabledSpecified;
      private VsanDiskClaimMode _vsanDiskClaimMode;
      private bool _vsanDiskClaimModeSpecified;
      private string _evcMode;
      private bool _evcModeSpecified;
      private VIServer[] _server;
      private Cluster[] _cluster = DefaultClusterValue.ArrayInstance;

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

      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ProviderContext(SearchUp = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof (Cluster))]
      public Cluster[] Cluster
      {
         get { return _cluster; }
         set { _cluster = value; }
      }

      /// <summary>
      /// Name has no flag. It counts as specified only when it is non-empty, and it is passed
      /// through unchanged, so it is null when omitted.
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool HAEnabled
      {
         get { return _HAEnabled; }
         set
         {
            _HAEnabled = value;
            _haEnabledSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool HAAdmissionControlEnabled
      {
         get { return _HAAdmissionControlEnabled; }
         set
         {
            _HAAdmissionControlEnabled = value;
            _haAdmissionControlEnabledSpecified = true;
         }
      }

      /// <summary>
      /// Any Int32 is accepted here, because this class does no range check on the failover level.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public Int32 HAFailoverLevel
      {
         get { return _HAFailoverLevel; }
         set
         {
            _HAFailoverLevel = value;
            _haFailoverLevelSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool DrsEnabled
      {
         get { return _DRSEnabled; }
         set
         {
            _DRSEnabled = value;
            _drsEnabledSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      [Obsolete("Use 'DrsAutomationLevel' instead.")]
      public DrsMode DrsMode
      {
         // DrsMode shares its backing field and flag with DrsAutomationLevel and converts by enum
         // name in both directions, so whichever of the two is bound last decides the value.
         get { return _DRSAutomationLevel.ConvertEnumNameBased<DrsMode>(); }
         set
         {
            // Each time the obsolete parameter is bound, a deprecation warning is registered.
            RegisterObsoleteWarning(Resources.Strings.Core_SetCluster_DrsMode_Obsolete);
            _DRSAutomationLevel = value.ConvertEnumNameBased<DrsAutomationLevel>();
            _drsAutomationLevelSpecified = true;
         }
      }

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

      [Parameter]
      public bool VsanEnabled
      {
         get { return _vsanEnabled; }
         set
         {
            _vsanEnabled = value;
            _vsanEnabledSpecified = true;
         }
      }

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

      [Parameter]
      [ObnArgumentTransformation(typeof (VMHostProfile))]
      public VMHostProfile Profile
      {
         get { return _profile; }
         // The flag is set even when the bound value is null. The backup helper and the profile
         // association key off this flag, while ShouldUpdateCluster looks only at a non-null
         // _profile.
         set { _profile = value;
               _profileSpecified = true;
         }
      }

      [Parameter]
      public String EVCMode
      {
         get { return _evcMode; }
         set 
         { 
            // The EVC flag travels to the service as its own argument, alongside the string, so an
            // explicitly bound null or empty mode stays distinguishable from an omitted one.
            _evcMode = value;
            _evcModeSpecified = true;
         }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }   
      }

      protected override Type[] AffectedObjectTypes { get { return new Type[] { typeof(Cluster) }; } }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      #endregion


      #region Constructors

      /// <summary>
      /// The skip list names every flag-tracked parameter except Profile. Profile is handled by
      /// CustomParameterBackupHelper, which saves it only when it was specified.
      /// </summary>
      public SetCluster()
      {
         _parameterBackupHelper = new CustomParameterBackupHelper(this);
         _parameterBackupHelper.SetPropertySkipList("HARestartPriority",
            "HAIsolationResponse",
            "VMSwapfilePolicy",
            "HAEnabled",
            "HAAdmissionControlEnabled",
            "HAFailoverLevel",
            "DrsEnabled",
            "DrsMode",
            "DrsAutomationLevel",
            "VsanEnabled",
            "VsanDiskClaimMode",
            "EVCMode");
      }

      #endregion


      #region BaseCmdlet methods

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      /// <summary>
      /// The checks run in order, and the first failure throws. The RunAsync and "nothing to do"
      /// checks come before the value checks, so a call with no settings reports that problem
      /// rather than a bad value.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Only the cluster update yields a task; the profile association does not. Running
         // asynchronously with no cluster update would therefore have nothing to return.
         if (_runAsync && !ShouldUpdateCluster())
         {
            throw new ParameterBindingException(ResourceHelper.ResourceService.GetString("Core_SetCluster_TryValidateParameterList_RunAsyncNotSupported"));
         }

         // A call passes this check if it has any cluster setting, a non-null profile (through
         // ShouldUpdateCluster), or a Profile bound even to null.
         if (!ShouldUpdateCluster() && !_profileSpecified)
         {
            throw new ParameterBindingException(ResourceHelper.ResourceService.GetString("Core_SetCluster_TryValidateParameterList_ParametersNotSpecified"));
         }

         if (_haIsolationResponseSpecified && _haIsolationResponse == HAIsolationResponse.Unknown)
         {
            throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetCluster_TryValidateParameterList_Invalid_HaIsolationResponse", "HaIsolationResponse");
         }

         if (_drsAutomationLevelSpecified)
         {
            // Unknown is rejected.
            if (_DRSAutomationLevel == DrsAutomationLevel.Unknown)
            {
               throw Util10.ExceptionHelper.NewInvalidArgument("Core_SetCluster_TryValidateParameterList_Invalid_DRSAutomationLevel",
                                                        "DRSAutomationLevel",
                                                        _DRSAutomationLevel.ToString());
            }
         }

         // Null is passed when the swap file policy was not bound, so the shared validator sees
         // "absent" rather than the enum's default member.
         SharedParameterHelper.TryValidateClusterVMSwapfilePolicy(_vmSwapfilePolicySpecified
                                                                    ? (VMSwapfilePolicy?)_vmSwapfilePolicy : null);

         return true;
      }

      /// <summary>
      /// Cluster objects are converted to their interop form for the base class, and "Cluster" is
      /// reported as the source parameter name.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         moList = MoHelper
            .ConvertToVersion<ClusterInterop>(Cluster)
            .ToArray();
         parameterName = "Cluster";
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Decides per VimException whether the whole command must stop. An empty cluster name, a
      /// missing profile whose Id matches the error's object, or a connection failure on the
      /// profile's own connection each throw a distributed terminating error. Any other error is
      /// written as non-terminating, and the method returns true.
      /// </summary>
      private bool ErrorCallback(VimException error)
      {
         var processAsTerminatingError = false;

         // Terminating error Scenarios:
         // The input cluster name is empty --> InvalidName
         if (error is InvalidName)
         {
            processAsTerminatingError = true;
         }

         // The profile was not found --> ManagedObjectNotFound
         if (error is ManagedObjectNotFound && 
             Profile != null && 
             Profile.Id == ((ManagedObjectNotFound) error).Obj)
         {
            processAsTerminatingError = true;
         }

         // The connection is matched by comparing the error's ConnectionId with the connection
         // part of the profile's Uid. A failure on another server's connection therefore stays
         // non-terminating.
         if (error is ViServerConnectionException && Profile != null)
         {
            processAsTerminatingError = processAsTerminatingError || 
                                        error.ConnectionId == DistinguishedName.GetConnectionDn(Profile.Uid);
         }

         if (processAsTerminatingError)
         {
            throw Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(error);
         }

         _messageHelper.WriteNonTerminatingError(error);

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> taskList = new List<TaskInterop>();

         // The scope keeps the custom callback in effect for every service call made inside this
         // block, including the error processing in the catch below.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            string activity = ResourceHelper.ResourceService.GetString("Core_SetCluster_DoWork_ActionCaption");
            string actionMessageFormat = ResourceHelper.ResourceService.GetString("Core_SetCluster_DoWork_ActionMessage");
            // The summary of the bound parameters does not depend on the cluster, so it is built
            // once and reused in each cluster's confirmation message.
            string specifiedParameters = GetSpecifiedParameters();

            foreach (ClusterInterop cluster in moList)
            {
               string actionMessage = string.Format(actionMessageFormat, cluster.Name, specifiedParameters);

               // When the user declines or -WhatIf is used, both the update and the profile
               // association are skipped for this cluster.
               if (ShouldProcess(actionMessage, actionMessage, activity))
               {
                  try
                  {
                     if (ShouldUpdateCluster())
                     {
                        ComputeResourceService service = client.ComputeResourceService;

                        // Each flag-guarded argument maps "not specified" to null. For example,
                        // with only -HAEnabled $false, HAEnabled is false and every other setting
                        // is null, apart from Name and the EVC pair.
                        var task = service.SetCluster(
                           MoHelper.ConvertToVersion<ClusterInterop>(cluster),
                           Name,
                           _haEnabledSpecified ? (bool?) HAEnabled : null,
                           _haAdmissionControlEnabledSpecified ? (bool?) HAAdmissionControlEnabled : null,
                           _haFailoverLevelSpecified ? (int?) HAFailoverLevel : null,
                           _haRestartPrioritySpecified ? (HARestartPriority?) HARestartPriority : null,
                           _haIsolationResponseSpecified ? (HAIsolationResponse?) HAIsolationResponse : null,
                           _vmSwapfilePolicySpecified ? (VMSwapfilePolicy?) VMSwapfilePolicy : null,
                           _drsEnabledSpecified ? (bool?) DrsEnabled : null,
                           _drsAutomationLevelSpecified ? (DrsAutomationLevel?) DrsAutomationLevel : null,
                           _vsanEnabledSpecified ? (bool?) _vsanEnabled : null,
                           _vsanDiskClaimModeSpecified ? (VsanDiskClaimMode?) _vsanDiskClaimMode : null,
                           _evcModeSpecified,
                           _evcMode
                           );

                        // A null task is not added, so the returned list holds only real tasks.
                        if (task != null)
                        {
                           taskList.Add(task);
                        }
                     }

                     // The association runs after the update is started and is synchronous here;
                     // no task from it is added to the list.
                     if (_profileSpecified)
                     {
                        client.SystemManagementService.AssociateVMHostProfile(cluster, MoHelper.ConvertToVersion<VMHostProfileInterop>(_profile));
                     }
                  }
                  catch (VimException vimException)
                  {
                     Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
               }
            }
         }

         return taskList;
      }

      #endregion      


      #region Custom Parameter handling helper methods

      /// <summary>
      /// Builds one "\n\tName: value" line for each bound parameter, in a fixed order. For example,
      /// Name "C2" with HAEnabled true yields "\n\tName: C2\n\tHAEnabled: True". A profile bound as
      /// null shows as "-".
      /// </summary>
      private string GetSpecifiedParameters()
      {
         var specifiedParams = new StringBuilder();
         if (!string.IsNullOrEmpty(Name))
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tName", Name);
         }
         if (_haEnabledSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tHAEnabled", HAEnabled);
         }
         if (_haAdmissionControlEnabledSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tHAAdmissionControlEnabled", HAAdmissionControlEnabled);
         }
         if (_haFailoverLevelSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tHAFailoverLevel", HAFailoverLevel);
         }
         if (_drsEnabledSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tDrsEnabled", DrsEnabled);
         }
         if (_drsAutomationLevelSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tDrsAutomationLevel", DrsAutomationLevel);
         }
         if (_haRestartPrioritySpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tHARestartPriority", HARestartPriority);
         }
         if (_haIsolationResponseSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tHAIsolationResponse", HAIsolationResponse);
         }
         if (_vmSwapfilePolicySpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tVMSwapfilePolicy", VMSwapfilePolicy);
         }
         if (_profileSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tProfile", (_profile != null) ? _profile.Name : "-");
         }
         if (_vsanEnabledSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tVsanEnabled", VsanEnabled);
         }
         if (_vsanDiskClaimModeSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tVsanDiskClaimMode", VsanDiskClaimMode);
         }
         if (_evcModeSpecified)
         {
            specifiedParams.AppendFormat("{0}: {1}", "\n\tEVCMode", EVCMode);
         }
         return specifiedParams.ToString();
      }

      /// <summary>
      /// Returns true when any cluster-level change is requested. A non-null Profile also counts,
      /// so a profile-only call still reaches SetCluster and passes the RunAsync check. A Profile
      /// bound as null does not count.
      /// </summary>
      private bool ShouldUpdateCluster()
      {
         return !string.IsNullOrEmpty(_name) ||
                _drsEnabledSpecified ||
                _drsAutomationLevelSpecified ||
                _haEnabledSpecified ||
                _haAdmissionControlEnabledSpecified ||
                _haFailoverLevelSpecified ||
                _haIsolationResponseSpecified ||
                _haRestartPrioritySpecified ||
                _vmSwapfilePolicySpecified ||
                _profile != null ||
                _vsanEnabledSpecified ||
                _vsanDiskClaimModeSpecified ||
                _evcModeSpecified;
      }
      #endregion

      // Specific for setting a VMHostProfile to a cluster
      private class CustomParameterBackupHelper : ParameterBackupHelper
      {
         private readonly SetCluster _cmdlet;

         public CustomParameterBackupHelper(SetCluster cmdlet)
            : base(cmdlet)
         {
            _cmdlet = cmdlet;
         }

         /// <summary>
         /// Every property except Profile is saved as usual; Profile is saved only when the caller
         /// bound it.
         /// </summary>
         public override void SaveSingleProperty(System.Reflection.PropertyInfo parameter)
         {
            // Skip saving the Profile parameter if it wasn't specified during the operation.
            if (parameter.Name != "Profile" || _cmdlet._profileSpecified)
            {
               base.SaveSingleProperty(parameter);
            }
         }
      }
   }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using ViInitBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datacenter;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualMachine;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
/// <summary>
/// <para type="synopsis">The Set-Datastore cmdlet changes the configuration of a datastore.</para>
/// <para type="description">The Set-Datastore cmdlet changes the configuration of a datastore. You can rename a
/// datastore, enable or disable Storage I/O Control on a datastore, and set the congestion threshold.</para>
/// <para>You can specify a datastore to reconfigure by using its name, or by using PowerCLI cmdlets to retrieve the
/// datastore. EvteTo vCenter Server always requires a compute resource to run virtual machines. In a standalone ESX
/// environment, Host is the default compute resource. However, the datastore that you specify must be associated
/// with a host.</para>
/// </summary>
/// <example>
///   <code>C:\PS>Set-Datastore -Datastore Finances -Name PayrollArchives</code>
/// </example>
[Cmdlet(VerbsCommon.Set, "Datastore", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low,DefaultParameterSetName=UPDATE_PARAMETER_SET)]
[OutputType(typeof(Datastore))]
public class SetDatastore : ViInitBaseCmdlet {
   const string UPDATE_PARAMETER_SET = "Update";
   const string MAINTENANCE_MODE_PARAMETER_SET = "MaintenanceMode";
   /// <summary>
   /// These bounds feed ValidateRange, so PowerShell rejects a threshold outside 5 to 100 ms before
   /// any processing runs.
   /// </summary>
   const int CONGESTION_TRESHOLD_MINVALUE = 5;
   const int CONGESTION_TRESHOLD_MAXVALUE = 100;

   #region parameters

   /// <summary>
   /// <para type="description">The datastores you want to update and/or put in/out of maintenance mode</para>
   /// </summary>
   [ValidateNotNullOrEmpty]
   [ViParameter(Mandatory = true)]
   [ObnArgumentTransformation(typeof(Datastore))]
   [Parameter(ValueFromPipeline = true, Position = 0)]
   public Datastore[] Datastore {
      get { return _dataStore; }
      set { _dataStore = value; }
   }
   private Datastore[] _dataStore;

   /// <summary>
   /// <para type="description">Specifies a new name for the datastore.</para>
   /// </summary>
   [Parameter(ParameterSetName = UPDATE_PARAMETER_SET, Position = 1)]
   [ValidateNotNullOrEmpty]
   public string Name {
      get { return _name; }
      set { _name = value; }
   }
   private string _name;

   /// <summary>
   /// <para type="description">Specifies the maximum controlled I/O latency limit.  If the value passed is crossed the datastore IO control will throttle IO by protecting other virtual machines with higher number of shares.</para>
   /// </summary>
   [Parameter(ParameterSetName = UPDATE_PARAMETER_SET)]
   [ValidateNotNullOrEmpty]
   [ValidateRange(CONGESTION_TRESHOLD_MINVALUE, CONGESTION_TRESHOLD_MAXVALUE)]
   public int CongestionThresholdMillisecond {
      get { return _congestionThresholdMillisecond; }
      // The specified flag records that the user gave a threshold, so that a value of 0 is never
      // read as an intended setting.
      set {
         _congestionThresholdMillisecond = value;
         _congestionThresholdMillisecondSpecified = true;
      }
   }
   private int _congestionThresholdMillisecond;
   private bool _congestionThresholdMillisecondSpecified;

   /// <summary>
   /// <para type="description">Enables or disables Storage I/O Control on the datastore. With this feature enabled, ESX hosts monitor the datastore latency continuously and throttle the I/O load of virtual machines if the datastore is congested. Storage resources for each virtual machine are allocated by configuring storage shares and setting an upper limit for I/O operations per second (IOPS). Storage I/O Control ensures that the virtual machines with a higher number of shares get more access to the datastore than the virtual machines with fewer shares. It does this by throttling the virtual machines with lower priority. Throttling between them starts once the datastore has crossed the latency threshold specified by the CongestionThresholdMillisecond parameter.</para>
   /// </summary>
   [Parameter(ParameterSetName = UPDATE_PARAMETER_SET)]
   [ValidateNotNullOrEmpty]
   public bool StorageIOControlEnabled {
      get { return _storageIOControlEnabled; }
      // The specified flag lets an explicit $false disable Storage I/O Control instead of being
      // taken as "not given".
      set {
         _storageIOControlEnabled = value;
         _storageIOControlEnabledSpecified = true;
      }
   }
   private bool _storageIOControlEnabled;
   private bool _storageIOControlEnabledSpecified;

   /// <summary>
   /// <para type="description">Specifies if a datastore should be put in or out of maintenance mode. If __$true__ is specified a datastore will be put in maintenance mode, if __$false__ is specified it will be put out.</para>
   /// </summary>
   [Parameter(ParameterSetName = MAINTENANCE_MODE_PARAMETER_SET, Mandatory=true)]
   [ValidateNotNullOrEmpty]
   public bool MaintenanceMode {
      get { return _maintenanceMode; }
      set {
         _maintenanceMode = value;
         _maintenanceModeSpecified = true;
      }
   }
   private bool _maintenanceMode;
   private bool _maintenanceModeSpecified;

   /// <summary>
   /// <para type="description">If this parameter is specified, and the datastore is being put in maintenance mode, virtual machines will be migrated away from regions within the datastore where the interfering files are located. </para>
   /// </summary>
   [Parameter(ParameterSetName = MAINTENANCE_MODE_PARAMETER_SET)]
   public SwitchParameter EvacuateAutomatically {
      get { return _evacuateAutomatically; }
      set {
         _evacuateAutomatically = value;
         _evacuateAutomaticallySpecified = true;
      }
   }
   private bool _evacuateAutomatically;
   private bool _evacuateAutomaticallySpecified;

   /// <summary>
   /// <para type="description">By default, Set-Datastore cmdlet will wait for the completion of the Task_* returned by the server and will process the return value. Setting this switch will cause Set-Datastore cmdlet to not wait for the Task_* to complete, but instead, to return the Task_* from the server.</para>
   /// </summary>
   [Parameter(ParameterSetName = MAINTENANCE_MODE_PARAMETER_SET)]
   public SwitchParameter RunAsync {
      get { return _runAsync; }
      set { _runAsync = value; }
   }
   private bool _runAsync;

   /// <summary>
   /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet.  If no value is passed, the cmdlet runs on the default servers. For more information about the default servers, see the description of Connect-VIServer.</para>
   /// </summary>
   [Parameter]
   [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
   public VIServer[] Server {
      get { return _server; }
      set { _server = value; }
   }
   private VIServer[] _server;

   #endregion

   #region AutomaticProxyGenerator

   protected override Type[] AffectedObjectTypes {
      get { return null; }
   }

   /// <summary>
   /// The datastores are converted to core interop objects. Server then only narrows lookup by
   /// name, as isServerParameterObnOnly states.
   /// </summary>
   protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
      moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_dataStore).ToArray();
      parameterName = "Datastore";
      isServerParameterObnOnly = true;
   }
   #endregion

   public SetDatastore()
      : base() {
      // These parameters are skipped by the parameter backup helper. Each keeps its own specified
      // flag, which a backed-up value would not set.
      _parameterBackupHelper.SetPropertySkipList(new string[] { "CongestionThresholdMillisecond", "StorageIOControlEnabled", MAINTENANCE_MODE_PARAMETER_SET, "EvacuateAutomatically" });
   }

   #region AutomaticProxyGenerator

   protected override bool ShouldRunAsync {
      get {
         // Only the maintenance-mode set exposes RunAsync, so an update always runs synchronously.
         return _runAsync;
      }
   }
   #endregion 

   #region validations

   protected override void TryValidateParameterList_OnBeginProcessing() {
      base.TryValidateParameterList_OnBeginProcessing();
      // The name length is checked once, before any datastore is processed. A name that is too
      // long fails the whole call instead of failing each item.
      SharedParameterHelper.TryValidateInventoryItemNameLength(_name);
   }
   #endregion

   #region call_stack

   #region CS_1

   protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList) {
      List<TaskInterop> result = new List<TaskInterop>();


      string actionTemplate = Strings.Core_SetDatastore_DoWork_UpdateOperationName;
      // The maintenance-mode set chooses an enter or exit caption from the requested state. Every
      // other call is described as an update.
      if (ParameterSetName == MAINTENANCE_MODE_PARAMETER_SET) {
         if (_maintenanceMode) {
            actionTemplate = Strings.Core_SetDatastore_DoWork_EnterMaintenanceModeOperationName;
         }
         else {
            actionTemplate = Strings.Core_SetDatastore_DoWork_ExitMaintenanceModeOperationName;
         }
      }

      foreach (EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore in moList) {
            string actionMsg = string.Format(Strings.Core_SetDatastore_DoWork_ActionMessage, actionTemplate, datastore.Name);
            if (ShouldProcess(actionMsg,actionMsg,ResourceHelper.ResourceService.GetString("Core_SetDatastore_DoWork_ActionCaption"))) {
                  try {
                     if (ParameterSetName == MAINTENANCE_MODE_PARAMETER_SET) {
                        // A null for the maintenance flag or the evacuate flag leaves that setting
                        // to the storage service; the specified flags tell a value the user passed
                        // apart from the bool default of false. Only a non-null task is collected,
                        // so the returned list may be shorter than the number of datastores
                        // processed.
                        var task = client.StorageService.SetDatastoreMaintenanceMode(datastore, _maintenanceModeSpecified ? (bool?)_maintenanceMode : null, _evacuateAutomaticallySpecified ? (bool?)_evacuateAutomatically : null, _runAsync);
                        if (task != null) {
                           result.Add(task);
                        }
                     }
                     else {
                        EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop psDatastore = null;

                        EvteTo.VimAutomation.ViCore.Interop.V1.Service.StorageService service = client.StorageService;
                        // Only the values the user passed are sent as non-null, so unspecified
                        // properties are left as they are on the server. Name stays null when not
                        // given, because it has no specified flag.
                        psDatastore = service.SetDatastore(datastore, Name, _storageIOControlEnabledSpecified ? (bool?)_storageIOControlEnabled : null,  _congestionThresholdMillisecondSpecified ? (int?)_congestionThresholdMillisecond : null);
                        if (psDatastore != null) {
                           WriteObject(psDatastore);
                        }
                     }
                  }
                  catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidName invalidName) {
                     // An invalid name would fail the same way for every remaining datastore, so
                     // it ends the whole pipeline instead of being reported per item.
                     throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidName>(invalidName);
                  }
                  catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException) 
                  {
                     // Other server errors are handed to the error service so that the loop can go
                     // on with the next datastore.
                     Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  } 
            }
      }
      return result;
   }
   #endregion

   #endregion
}
}


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Text;

    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
    using EvteTo.VimAutomation.ViCore.Cmdlets.Base;
    using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
    using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
    using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Util10;

    /// <summary>
    /// <para type="synopsis">Configures the parameters of a datastore cluster.</para>
    /// <para type="description">The Set-DatastoreCluster cmdlet changes the following configuration parameters of a datastore cluster.
    ///                         
    ///                           - Name </para>
    /// <para type="description">- IO load balance enabled </para>
    /// <para type="description">- Space load balance threshold percent </para>
    /// <para type="description">- IO latency threshold milisecond </para>
    /// <para type="description">- SDRS automation level </para>
    /// <para type="description">Request of change is re-submitted each time the cmdlet is run despite the providing the same parameters.</para>
    /// </summary>
    /// <example>
    ///   <code>
    /// PS C:\> $sdrsSpaceLoadBalanceThreshold = 85 
    /// PS C:\> Get-DatastoreCluster -Name "Datastore Cluster 1" | Set-DatastoreCluster -SpaceUtilizationThresholdPercent $sdrsSpaceLoadBalanceThreshold
    /// </code>
    ///   <para>Set the space load balance threshold percent to 85% for the datastore cluster 1.</para>
    /// </example>    
    [Cmdlet(VerbsCommon.Set, "DatastoreCluster", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(DatastoreCluster))]
    public class SetDatastoreCluster : ViInitBaseCmdlet
    {
        #region astractions

        protected override Type[] AffectedObjectTypes
        {
            get { return new Type[] { typeof(DatastoreCluster) }; }
        }

        private int _ioLatencyThresholdMillisecond;
        private bool _ioLatencyThresholdMillisecondSpecified;

        private bool _ioLoadBalanceEnabled;
        private bool _ioLoadBalanceEnabledSpecified;

        private DrsAutomationLevel _sdrsAutomationLevel;
        private bool _sdrsAutomationLevelSpecified;

        private int _spaceUtilizationThresholdPercent;
        private bool _spaceUtilizationThresholdPercentSpecified;

        #endregion 

        /// <summary>
        /// <para type="description">Object representing the datastore cluster to be updated.</para>
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(DatastoreCluster))]
        public DatastoreCluster[] DatastoreCluster { get; set; }

        /// <summary>
        /// <para type="description">Latency threshold for the datastore cluster.</para>
        /// </summary>
        [Parameter()]
        [ValidateRange(5, 100)]
        public int IOLatencyThresholdMillisecond
        {
            get { return _ioLatencyThresholdMillisecond; }
            set
            {
                _ioLatencyThresholdMillisecond = value;
                _ioLatencyThresholdMillisecondSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Load balancing for I/O for the datastore cluster.</para>
        /// </summary>
        [Parameter()]
        public bool IOLoadBalanceEnabled
        {
            get { return _ioLoadBalanceEnabled; }
            set
            {
                _ioLoadBalanceEnabled = value;
                _ioLoadBalanceEnabledSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Name of the datastore cluster.</para>
        /// </summary>
        [Parameter()]
        [ValidateNotNullOrEmpty]
        public string Name { get; set; }

        /// <summary>
        /// <para type="description">The automation level.</para>
        /// </summary>
        [Parameter()]
        public DrsAutomationLevel SdrsAutomationLevel
        {
            get { return _sdrsAutomationLevel; }
            set
            {
                _sdrsAutomationLevel = value;
                _sdrsAutomationLevelSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Space utilization threshold percent for the datastore cluster.</para>
        /// </summary>
        [Parameter()]
        [ValidateRange(50, 100)]
        public int SpaceUtilizationThresholdPercent
        {
            get { return _spaceUtilizationThresholdPercent; }
            set
            {
                _spaceUtilizationThresholdPercent = value;
                _spaceUtilizationThresholdPercentSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet.  
        /// If no value is passed, the cmdlet runs on the default servers. For more information about the default servers, 
        /// see the description of Connect-VIServer.</para>
        /// </summary>
        [Parameter()]
        [ObnArgumentTransformation(typeof(Types.V1.VIServer), Critical = true)]
        public Types.V1.VIServer[] Server { get; set; }
        #region overrides

        // =====================================
        // overrides

        public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
        {
            // Connections come from the Server parameter. When it is null, the helper falls back
            // to the default servers.
            get { return ViInitBaseCmdlet.GetConnectionListFromParameter(Server); }
        }

        public SetDatastoreCluster()
            : base()
        {
            // These parameters carry specified flags and are skipped by the parameter backup
            // helper, so the flags alone decide what is applied.
            _parameterBackupHelper.SetPropertySkipList(new string[] { "IOLatencyThresholdMillisecond",
                                                                      "IOLoadBalanceEnabled",
                                                                      "SdrsAutomationLevel",
                                                                      "SpaceUtilizationThresholdPercent"
            });
        }
        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // At least one property must be given. Otherwise the cmdlet would submit a change that
            // alters nothing. The error lists the five parameters that may be used.
            if (Name == null && !_ioLatencyThresholdMillisecondSpecified && !_ioLoadBalanceEnabledSpecified && !_sdrsAutomationLevelSpecified && !_spaceUtilizationThresholdPercentSpecified)
            {
                var parameters = new[] { "Name", "IOLatencyThresholdMillisecond", "IOLoadBalanceEnabled", "SdrsAutomationLevel", "SpaceUtilizationThresholdPercent" };
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Core_SetDatastoreCluster_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified", 
                    Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, null, string.Join(", ", parameters));                
            }

            if (_sdrsAutomationLevelSpecified)
            {
                // DrsAutomationLevel has more members than a datastore cluster accepts. Only
                // FullyAutomated, Manual and Disabled pass this check, and any other member fails
                // before a request is sent.
                if (_sdrsAutomationLevel != DrsAutomationLevel.FullyAutomated && _sdrsAutomationLevel != DrsAutomationLevel.Manual &&
                    _sdrsAutomationLevel != DrsAutomationLevel.Disabled)
                {
                    throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_SetDatastoreCluster_TryValidateParameterList_OnBeginProcessing_InvalidSdrsAutomationLevel", 
                        "SdrsAutomationLevel", 
                        new[] {_sdrsAutomationLevel.ToString()});
                }
            }
        }

        #endregion

        #region AutomaticProxyGenerator

        // =====================================
        // generated code

        protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(DatastoreCluster);
            parameterName = "DatastoreCluster";
            isServerParameterObnOnly = true;
        }

        #endregion

        #region call_stack

        protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
        {
            string actionMsg = Strings.Core_SetDatastoreCluster_DoWork_ActionCaption;

            foreach (DatastoreClusterInterop datastoreCluster in moList)
            {
                // The confirmation text lists each property that will change, using the same
                // specified flags that decide what is sent.
                string actionFormatMsg = string.Format(Strings.Core_SetDatastoreCluster_DoWork_ActionMessage, datastoreCluster.Name, this.FormatShouldProcessMessage());
                if (ShouldProcess(actionFormatMsg, actionFormatMsg, actionMsg))
                {
                    try
                    {
#pragma warning disable 0618
                        // Unspecified values go as null, so the service changes only the
                        // properties the user named. A change is submitted again even when the
                        // values already match.
                        DatastoreClusterInterop updatedCluster = client.StorageService.SetDatastoreCluster(datastoreCluster,
                                                                  this.Name,
                                                                  _ioLatencyThresholdMillisecondSpecified ? (int?)this.IOLatencyThresholdMillisecond : null,
                                                                  _ioLoadBalanceEnabledSpecified ? (bool?)this.IOLoadBalanceEnabled : null,
                                                                  _sdrsAutomationLevelSpecified ? (DrsAutomationLevel?)this.SdrsAutomationLevel : null,
                                                                  _spaceUtilizationThresholdPercentSpecified ? (int?)this.SpaceUtilizationThresholdPercent : null);
#pragma warning restore 0618                    
                        if (updatedCluster != null)
                        {
                            WriteObject(updatedCluster);
                        }
                    }
                    catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
                    {
                        Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                    } 
                }
            }
            return null;
        }
        #endregion
        /// <summary>
        /// The text opens with an empty line and then has one line per specified property. For
        /// example, -Name A -IOLoadBalanceEnabled $false yields a blank line followed by a Name
        /// line and an IOLoadBalanceEnabled line.
        /// </summary>
        private string FormatShouldProcessMessage()
        {
            StringBuilder result = new StringBuilder();
            result.AppendLine();
            if (this.Name != null)
            {
                result.AppendLine(String.Format(Strings.Core_SetDatastoreCluster_FormatShouldProcessMessage_PropertyChangedTemplate, "Name", this.Name));
            }
            if (this._ioLatencyThresholdMillisecondSpecified)
            {
                result.AppendLine(String.Format(Strings.Core_SetDatastoreCluster_FormatShouldProcessMessage_PropertyChangedTemplate, "IOLatencyThresholdMillisecond", this.IOLatencyThresholdMillisecond));
            }
            if (this._ioLoadBalanceEnabledSpecified)
            {
                result.AppendLine(String.Format(Strings.Core_SetDatastoreCluster_FormatShouldProcessMessage_PropertyChangedTemplate, "IOLoadBalanceEnabled", this.IOLoadBalanceEnabled));
            }
            if (this._sdrsAutomationLevelSpecified)
            {
                result.AppendLine(String.Format(Strings.Core_SetDatastoreCluster_FormatShouldProcessMessage_PropertyChangedTemplate, "SdrsAutomationLevel", this.SdrsAutomationLevel));
            }
            if (this._spaceUtilizationThresholdPercentSpecified)
            {
                result.AppendLine(String.Format(Strings.Core_SetDatastoreCluster_FormatShouldProcessMessage_PropertyChangedTemplate, "SpaceUtilizationThresholdPercent", this.SpaceUtilizationThresholdPercent));
            }
            return result.ToString();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Updates the SNMP settings for the specified host.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHostSnmp", DefaultParameterSetName = DEFAULT_PARAMETER_SET_NAME, SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new[] { typeof(VmHostSnmp) })]
   public class SetVmHostSnmp : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// Name of the default parameter set for this cmdlet.
      /// </summary>
      private const string DEFAULT_PARAMETER_SET_NAME = "Default";

      /// <summary>
      /// Name of the parameter set name for these paramters,
      /// which are related to manage SNMP target hosts.
      /// </summary>
      private const string ADD_PARAMETER_SET_NAME = "Add Trap Target";

      /// <summary>
      /// Name of a parameter set name for these paramters,
      /// which are related to manage SNMP target hosts.
      /// </summary>
      private const string REMOVE_PARAMETER_SET_NAME = "Remove Trap Target";

      /// <summary>
      /// Name of a parameter set name for these paramters,
      /// which are related to manage SNMP target hosts.
      /// </summary>
      private const string REMOVE_BY_OBJECT_PARAMETER_SET_NAME = "Remove Trap Target By Object";

      #region Parameters

      #region HostSnmp

      /// <summary>
      /// <para type="description">
      /// The SNMP instance to be changed.
      /// </para>
      /// <para type="link">
      /// (Id) (<see cref="ViCore.Types.V1.Host.VmHostSnmp"/> object.)
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VmHostSnmp[] HostSnmp
      {
         [DebuggerStepThrough]
         get { return this._hostSnmp; }

         [DebuggerStepThrough]
         set { this._hostSnmp = value; }
      }

      private VmHostSnmp[] _hostSnmp;

      #endregion

      #region Enabled

      /// <summary>
      /// <para type="description">
      /// Enable or disable the SNMP service.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool Enabled
      {
         [DebuggerStepThrough]
         get { return this._enabled; }

         [DebuggerStepThrough]
         set
         {
            this._enabled = value;
            // A bool cannot show whether it was given, so this flag tells an explicit false apart
            // from the default false.
            this._enabledSpecified = true;
         }
      }

      private bool _enabled;
      private bool _enabledSpecified;

      #endregion

      #region Port

      /// <summary>
      /// <para type="description">
      /// UDP port the SNMP service is listening on.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateRange(1, 65535)]
      [ValidateNotNullOrEmpty]
      public int Port
      {
         [DebuggerStepThrough]
         get { return this._port; }

         [DebuggerStepThrough]
         set
         {
            this._port = value;
            // The flag lets DoWork send null instead of 0 when Port was not given, which leaves
            // the current port unchanged.
            this._portSpecified = true;
         }
      }

      private int _port;
      private bool _portSpecified;

      #endregion

      #region ReadOnlyCommunity

      /// <summary>
      /// <para type="description">
      /// An array of passwords for those communities which are allowed to perform read only operations.
      /// <example>
      /// -ReadOnlyCommunity 'MyChosenSecret', 'OtherSecret'
      /// </example>
      /// </para>
      /// </summary>
      [Parameter]
      public string[] ReadOnlyCommunity
      {
         [DebuggerStepThrough]
         get { return this._readOnlyCommunity; }

         [DebuggerStepThrough]
         set
         {
            this._readOnlyCommunity = value;
            // The flag separates an omitted community list from one set on purpose; the list is
            // then checked in TryValidateParameterListEx_OnProcessRecord.
            this._readOnlyCommunitySpecified = true;
         }
      }

      private string[] _readOnlyCommunity;
      private bool _readOnlyCommunitySpecified;

      #endregion

      #region TargetCommunity

      /// <summary>
      /// <para type="description">
      /// Hosts notification (trap) community.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = ADD_PARAMETER_SET_NAME, Mandatory = true)]
      [Parameter(ParameterSetName = REMOVE_PARAMETER_SET_NAME)]
      public string TargetCommunity
      {
         [DebuggerStepThrough]
         get { return this._targetCommunity; }

         [DebuggerStepThrough]
         set
         {
            this._targetCommunity = value;
         }
      }

      private string _targetCommunity;

      #endregion

      #region TargetPort

      /// <summary>
      /// <para type="description">
      /// UDP port the SNMP trap is send to.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = ADD_PARAMETER_SET_NAME)]
      [Parameter(ParameterSetName = REMOVE_PARAMETER_SET_NAME)]
      [ValidateRange(1, 65535)]
      [ValidateNotNullOrEmpty]
      public int TargetPort
      {
         [DebuggerStepThrough]
         get { return this._targetPort; }

         [DebuggerStepThrough]
         set
         {
            this._targetPort = value;
            // Without the flag, an omitted TargetPort would be sent as 0, which is outside the 1
            // to 65535 range.
            this._targetPortSpecified = true;
         }
      }

      private int _targetPort;
      private bool _targetPortSpecified;

      #endregion

      #region TargetHost

      /// <summary>
      /// <para type="description">
      /// The host the SNMP trap is send to.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = ADD_PARAMETER_SET_NAME, Mandatory = true)]
      [Parameter(ParameterSetName = REMOVE_PARAMETER_SET_NAME)]
      public string TargetHost
      {
         [DebuggerStepThrough]
         get { return this._targetHost; }

         [DebuggerStepThrough]
         set
         {
            this._targetHost = value;
         }
      }

      private string _targetHost;

      #endregion

      #region AddTarget

      /// <summary>
      /// <para type="description">
      /// Specify this parameter to add a new trap target to the system. Since this
      /// adds one single trap target a TargetHost and a TargetCommunity must be specified.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = ADD_PARAMETER_SET_NAME, Mandatory = true)]
      public SwitchParameter AddTarget
      {
         [DebuggerStepThrough]
         get { return this._addTarged; }

         [DebuggerStepThrough]
         set
         {
            this._addTarged = value;
         }
      }
      SwitchParameter _addTarged;

      #endregion

      #region RemoveTarget

      /// <summary>
      /// <para type="description">
      /// Specify this parameter to remove a trap target from the system. If this
      /// parameter is specified the global SNMP parameters cannot be changed.
      /// Use the TargetHost parameter to remove the trap with the specified hostname.
      /// If no targethost is specified all trap hosts are removed. Use the TargetCommunity
      /// and TargetPort parameter to remove a specific trap target.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = REMOVE_PARAMETER_SET_NAME, Mandatory = true)]
      [Parameter(ParameterSetName = REMOVE_BY_OBJECT_PARAMETER_SET_NAME)]
      public SwitchParameter RemoveTarget
      {
         [DebuggerStepThrough]
         get { return this._removeTarget; }

         [DebuggerStepThrough]
         set
         {
            this._removeTarget = value;
         }
      }

      // Stored as a bool; converting a SwitchParameter to bool gives its IsPresent value.
      private bool _removeTarget;

      #endregion

      #region TrapTargetToRemove

      /// <summary>
      /// <para type="description">
      /// The trap target to be removed.
      /// </para>
      /// <para type="link">
      /// (Id) (<see cref="ViCore.Types.V1.Host.TrapTarget"/> object.)
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = REMOVE_BY_OBJECT_PARAMETER_SET_NAME, Mandatory = true)]
      public TrapTarget TrapTargetToRemove
      {
         [DebuggerStepThrough]
         get { return this._trapTargetToRemove; }

         [DebuggerStepThrough]
         set { this._trapTargetToRemove = value; }
      }
      TrapTarget _trapTargetToRemove;

      #endregion

      #endregion

      #region Constructor

      public SetVmHostSnmp()
      {
         _opName = Resources.Strings.Core_SetVmHostSnmp_OperationName;

         // These properties are skipped by the parameter backup, so their Specified flags, not a
         // restored value, decide whether they are sent.
         _parameterBackupHelper.SetPropertySkipList(
            new[] {"Enabled", "Port", "ReadOnlyCommunity", "TargetPort"});
      }

      #endregion

      #region BaseCmdlet implementation


      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Validates the combination of the specified parameters before a record is processed.
      /// </summary>
      /// <returns>true if the parameterlist is ok</returns>
      protected override Boolean TryValidateParameterListEx_OnProcessRecord()
      {
         bool parametersOk = true;
         // RemoveTarget with no host, community, port or target object selects nothing, so the
         // command stops here before any host is changed.
         if (_removeTarget && this.TargetCommunity == null && this.TargetHost == null
             && !_targetPortSpecified && TrapTargetToRemove == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SetVmHostSnmp_TryValidateParameterList_NoRemoveParameterSpecified", "RemoveTarget");
         }

         if (this._readOnlyCommunitySpecified == true)
         {
            // A null list or a single empty string is rejected; an empty array or several entries
            // still pass this check.
            if (ReadOnlyCommunity == null || (ReadOnlyCommunity.Length == 1 && ReadOnlyCommunity[0] == ""))
            {
               throw ExceptionHelper.NewInvalidArgument("Core_SetVmHostSnmp_TryValidateParameterList_InvalidReadOnlyCommunity", "ReadOnlyCommunity");
            }
         }

         return parametersOk;
      }

      /// <summary>
      /// Gets the ManagedObject list from the main list instead of cmdlet parameter
      /// </summary>
      /// <param name="moList"><see cref="IList"/> containing the involved <see cref="ManagedObjectInterop"/></param>
      /// <param name="parameterName">Name of the cmdlet parameter used to construct the complete mo list.</param>
      /// <param name="isServerParameterObnOnly">The server parameter is with ObnSupportAttribute.Obn.Only</param>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // The SNMP objects passed in form the managed-object list, one entry for each host.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(HostSnmp);
         parameterName = "HostSnmp";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string actionCaption = Resources.Strings.Core_SetVmHostSnmp_DoWork_ActionCaption;

         foreach (VmHostSnmpInterop hostSnmp in moList)
         {
            try
            {
               string actionMessage = string.Format(Resources.Strings.Core_SetVmHostSnmp_DoWork_ActionMessage,
                  this._opName, hostSnmp.VmHostId);

               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  // Each optional setting is sent as null when it was not given, so it stays
                  // unchanged; the last argument is true when removing by switch or by object,
                  // because the by-object set does not require the switch.
                  WriteObject(client.SystemManagementService.SetVmHostSnmp(hostSnmp, _enabledSpecified ? (bool?)this.Enabled : null,
                     _portSpecified ? (int?)this.Port : null, this.ReadOnlyCommunity, this._readOnlyCommunitySpecified,
                     this.TargetCommunity, this._targetPortSpecified ? (int?)this.TargetPort : null,
                     this.TargetHost, MoHelper.ConvertToVersion<TrapTargetInterop>(TrapTargetToRemove),
                     _removeTarget || TrapTargetToRemove != null));
               }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
            {
               // The try wraps the confirmation as well, and an error on one host is written as
               // non-terminating so the other hosts still run.
               _messageHelper.WriteNonTerminatingError(vimException);
            }
         }

         // The update is synchronous, so no tasks are returned.
         return new List<TaskInterop>();
      }

      #endregion
   }
}

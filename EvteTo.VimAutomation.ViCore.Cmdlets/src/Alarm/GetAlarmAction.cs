using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm
{
   /// <summary>
   /// Gets alarm actions.
   /// </summary>
   /// <para type="description">
   /// The Get-AlarmAction cmdlet retrieves the actions configurred on the alarm definition. 
   /// </para>
   /// <example>
   ///   <code>PS C:\> Get-AlarmDefinition -Entity $vmHost -Name $alarmName | Get-AlarmAction</code>
   ///   <para>This command retrieves the alarm action objects from the alarm definition on the specified host.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "AlarmAction", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(AlarmAction))]
   public class GetAlarmAction : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      private AlarmDefinition[] _alarmDefinition;
      private ActionType[] _actionType;
      protected VIServer[] _server;

      #region Cmdlet parameters

      /// <summary>
      /// The alarm definition.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(AlarmDefinition), Critical = true)]
      public AlarmDefinition[] AlarmDefinition
      {
         get { return _alarmDefinition; }
         set { _alarmDefinition = value; }
      }

      /// <summary>
      /// The type of action configured for the alarm.
      /// </summary>
      [Parameter]
      public ActionType[] ActionType
      {
         get { return _actionType; }
         set { _actionType = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion
      #region ParallelConnectionCmdlet implementation

      /// <summary>
      /// Types of objects that may be affected by this cmdlet
      /// </summary>
      protected override Type[] AffectedObjectTypes { get { return null; } }

      /// <summary>
      /// Obtains a list of the inventory objects adapted to the version
      /// required for the cmdlet from the 'AlarmDefinition' parameter.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // With no definitions given, moList stays null; the worker receives a null list and
         // decides what to retrieve.
         if (AlarmDefinition == null)
         {
            moList = null;
         }
         else
         {
            moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(AlarmDefinition).ToArray();
         }

         parameterName = "AlarmDefinition";
         // The Server parameter is used only to choose connections, not matched by name against
         // objects.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Do the actual work of the cmdlet
      /// </summary>
      /// <param name="client">client to use with this cmdlet</param>
      /// <param name="moList">list of MoIds or VIObjects</param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The parallel executor runs GetAlarmActionWorker instead, so this override must never be
         // reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetAlarmActionWorker class");
      }

      /// <summary>
      /// List of all connections the cmdlet needs to connect to.
      /// If only a subset of those connections is available,
      /// thecmdlet is skipped.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Create a worker object, containing the essential cmdlet code
      /// to be executed in parallel for multipe connections.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         // The action type filter is handed on unchanged; a null array means no filter is applied
         // by this cmdlet.
         return new GetAlarmActionWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList), _actionType);
      }

      /// <summary>
      /// Writes the outpot form the discovery of this cmdlet
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }
}

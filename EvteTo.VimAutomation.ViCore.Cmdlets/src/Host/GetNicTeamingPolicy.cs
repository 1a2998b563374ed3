using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.MessageHandling;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using System;
using System.Collections.Generic;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Retrieves a NicTeamingPolicy for the specified virtual network</para>
   /// <para type="description">The Get-NicTeamingPolicy cmdlet retrieves the applied NicTeamingPolicy for the specified switch or portgroup.</para>
   /// </summary>
   /// <example>
   ///   <para>C:\PS> Get-NicTeamingPolicy -VirtualPortGroup (Get-VirtualPortGroup -VMHost host1.example -Name ManagementNetwork)</para>
   ///   <para>This command retrieves the NicTeamingPolicy for the given portgroup.</para>
   /// </example>
   /// <example>
   ///   <para>C:\PS> Get-VirtualSwitch -VMHost host1.example -Name vSwitch1 | Get-NicTeamingPolicy</para>
   ///   <para>This command retrieves the NicTeamingPolicy of the given switch.</para>
   /// </example>
   /// <para type="link">Get-VirtualSwitch</para>
   /// <para type="link">Get-VirtualPortGroup</para>
   /// <para type="link">Get-OSCustomizationNicMapping</para>
   /// <para type="link">Set-NicTeamingPolicy</para>
   [Cmdlet(VerbsCommon.Get, "NicTeamingPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NicTeamingPolicy))]
   public class GetNicTeamingPolicy : BaseCmdlet, ParallelConnectionExecutor
   {
      private VirtualSwitch[] _switches;
      private VirtualPortGroup[] _portGroups;
      /// <summary>
      /// Internal so the worker can compare the set name it receives against it.
      /// </summary>
      internal const string SwitchParameterSet = "switch";
      private const string PortGroupParameterSet = "pg";

      #region Parameters

      /// <summary>
      /// <para type="description">The virtual switch whose NicTeamingPolicy is retrieved.</para>
      /// </summary>
      [Parameter(ParameterSetName = SwitchParameterSet, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      [Alias("Switch")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualSwitch))]
      public VirtualSwitch[] VirtualSwitch
      {
         get { return _switches; }
         set { _switches = value; }
      }

      /// <summary>
      /// <para type="description">The virtual portgroup whose NicTeamingPolicy is retrieved.</para>
      /// </summary>
      [Parameter(ParameterSetName = PortGroupParameterSet, ValueFromPipeline = true, Position = 0, Mandatory = true)]
      [ValidateNotNull]
      [Alias("PortGroup")]
      public VirtualPortGroup[] VirtualPortGroup
      {
         get { return _portGroups; }
         set { _portGroups = value; }
      }

      /// <summary>
      /// <para type="description">Server on which to perform the action. If no value is passed to this parameter, the command runs against all default servers.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      #endregion

      #region Resolving parameters

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// <para type="description">Extraction main logic.</para>
      /// </summary>
      /// <param name="moList">Input objects selected by the current value for the server parameter specified.</param>
      /// <param name="parameterName">The name of the main Cmdlet parameter corresponding to moList, e.g. "VM"</param>
      /// <param name="isServerParameterObnOnly">If "-Server" is not supplied and "-<main-parameter>" is OBN calls are disabled</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // Only one of the two arrays is bound, chosen by the parameter set, so the other one is
         // null here.
         if (ParameterSetName == SwitchParameterSet)
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_switches);
            parameterName = nameof(VirtualSwitch);
            isServerParameterObnOnly = false;
         }
         else
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_portGroups);
            parameterName = nameof(VirtualPortGroup);
            isServerParameterObnOnly = false;
         }
      }
      #endregion
      /// <summary>
      /// Not used; the cmdlet logic runs in the worker created by <see cref="CreateWorker"/>.
      /// </summary>
      /// <param name="client">The established connection to a specific server</param>
      /// <param name="moList">Objects passed from input but already converted in this connection's flavor</param>
      /// <returns>Never returns</returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         //Worker instances are used. The code is in the worker classes.
         throw new NotImplementedException("The cmdlet logic is implemented in GetAdvancedSettingWorker class");
      }
      /// <summary>
      /// <para type="description">
      /// See <see cref="EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor.CreateWorker" />
      /// </para>
      /// </summary>
      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // The parameter set name is passed in because the worker has no access to the cmdlet's
         // bound parameters.
         return new GetNicTeamingPolicyWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList), ParameterSetName);
      }

      /// <summary>
      /// <para type="description">
      /// See <see cref="EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor.WriteOutput" />
      /// </para>
      /// </summary>
      public void WriteOutput(object obj)
      {
         // Called on the pipeline thread with objects the workers collected in the thread-safe
         // sink.
         WriteObject(obj);
      }
   }
   /// <summary>
   /// <para type="description">
   /// The worker class which implements the Get-NicTeamingPolicy cmdlet logic.
   /// It will be instantiated by the BaseCmdlet CreateWorker()
   /// </para>
   /// </summary>
   public class GetNicTeamingPolicyWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      /// <summary>
      /// One worker is created for each connection and receives only that connection's objects.
      /// </summary>
      public GetNicTeamingPolicyWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList, string parameterSetName)
         : base(outputSink, connectionId, moList)
      {
         _parameterSetName = parameterSetName;
      }

      #region Core cmdlet logic

      private readonly string _parameterSetName;

      /// <summary>
      /// <para type="description">
      /// See <see cref="EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker.DoWork"/>
      /// </para>
      /// </summary>
      protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The cast in each loop depends on this check; a list of the other type would throw
         // InvalidCastException.
         if (_parameterSetName == GetNicTeamingPolicy.SwitchParameterSet)
         {

            foreach (VirtualSwitchInterop virtualSwitch in moList)
            {

               try
               {
                  // Each switch is queried through its own client, so objects are always handled
                  // on the connection they came from.
                  WriteOutput(virtualSwitch.GetClient().VirtualNetworkService.GetNicTeamingPolicy(virtualSwitch));
               }
               catch (VimException e)
               {
                  // A failure on one switch is reported and the loop continues with the next one.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }

            }
         }
         else
         {
            foreach (VirtualPortGroupInterop portGroup in moList)
            {

               try
               {
                  // As above, for port groups.
                  WriteOutput(portGroup.GetClient().VirtualNetworkService.GetNicTeamingPolicy(portGroup));
               }
               catch (VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }

            }
         }

         // This is a read-only operation with no tasks to track.
         return null;
      }
      #endregion
   }
}

using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System.Management.Automation;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Gets the effective security policy for a standard vSphere switch or port group.</para>
   /// <para type="description">The Get-SecurityPolicy cmdlet retrieves the effective security policy used by a standard vSphere switch or port group.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VirtualSwitch | Get-SecurityPolicy</code>
   ///   <para>Gets the effective security policy of all virtual switches on the vCenter Server system attached to the current session.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VirtualPortGroup | Get-SecurityPolicy</code>
   ///   <para>Gets the effective security policy of all virtual port groups on the vCenter Server system attached to the current session.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "SecurityPolicy")]
   [OutputType(typeof(SecurityPolicy))]
   public class GetSecurityPolicy : BaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// The constant is internal because GetSecurityPolicyWorker compares against it to pick its
      /// branch. Its value must match the ParameterSetName used on the VirtualSwitch parameter.
      /// </summary>
      internal const string SwitchParameterSet = "switch";

      /// <summary>
      /// This constant is never compared directly. Any parameter set other than SwitchParameterSet
      /// is treated as the port group case.
      /// </summary>
      private const string PortGroupParameterSet = "portgroup";

      private VirtualSwitch[] _switches;

      private VirtualPortGroup[] _portGroups;

      private VIServer[] _server;

      /// <summary>
      /// <para type="description">By passing a list of virtual switches from the pipeline to this cmdlet, the security policies of every virtual switch will be returned.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, ParameterSetName = SwitchParameterSet)]
      [ValidateNotNull]
      [Alias("Switch")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[] { typeof(VirtualSwitch) })]
      public VirtualSwitch[] VirtualSwitch
      {
         get { return _switches; }
         set { _switches = value; }
      }

      /// <summary>
      /// <para type="description">By passing a list of virtual port groups from the pipeline to this cmdlet, the effective security policies of every virtual port group will be returned.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ParameterSetName = PortGroupParameterSet)]
      [ValidateNotNull]
      [Alias("PortGroup")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new[] { typeof(VirtualPortGroup) })]
      public VirtualPortGroup[] VirtualPortGroup
      {
         get { return _portGroups; }
         set { _portGroups = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is given to this parameter, the command runs on the default servers. For more information about default servers, see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// The parameter name reported with moList must follow the active set so that messages name
      /// the parameter the user actually supplied.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // determine the main parameter 
         if (ParameterSetName == SwitchParameterSet)
         {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_switches);
            parameterName = "VirtualSwitch";
            isServerParameterObnOnly = false;
         }
         else
         {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_portGroups);
            parameterName = "VirtualPortGroup";
            isServerParameterObnOnly = false;
         }
      }

      /// <summary>
      /// Work is done by GetSecurityPolicyWorker. This override must not be reached.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetSecurityPolicyWorker class");
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The parameter set name is passed on so the worker knows which interop type moList
         // holds. Passing a different name would make the worker's casts fail.
         return new GetSecurityPolicyWorker(outputSink, connectionId, EvteTo.VimAutomation.Sdk.Util10.CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList), ParameterSetName);
      }

      #region OutputWriter members

      // methods implemented below provide the output writer interface

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion OutputWriter members
   }

   /// <summary>
   /// Worker that returns the effective security policy of each piped switch or port group. The
   /// parameter set name decides how moList is cast.
   /// </summary>
   public class GetSecurityPolicyWorker : CmdletWorker
   {
      private readonly string _parameterSetName;

      public GetSecurityPolicyWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string parameterSetName)
         : base(outputSink, connectionId, moList)
      {
         _parameterSetName = parameterSetName;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Must agree with GetSecurityPolicy.GetMoListFromCmdletParameter. Any name other than
         // SwitchParameterSet is treated as port groups.
         if (_parameterSetName == GetSecurityPolicy.SwitchParameterSet)
         {
            foreach (VirtualSwitchInterop virtualSwitch in moList)
            {
               try
               {
                  // Each switch uses its own client rather than the worker's Client, so objects
                  // coming from different servers are each queried on their own connection.
                  WriteOutput(virtualSwitch.GetClient().VirtualNetworkService.GetSecurityPolicy(virtualSwitch));
               }
               catch (VimException e)
               {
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
                  // Each port group uses its own client, for the same reason as the switches
                  // above.
                  WriteOutput(portGroup.GetClient().VirtualNetworkService.GetSecurityPolicy(portGroup));
               }
               catch (VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         // Output goes through WriteOutput, so there are no tasks to return.
         return null;
      }
   }
}

using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Vds.Commands.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1.VDGlueTypes;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Util10.ComponentModel;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.Sdk.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Cmdlets.Common;
using ost = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;


#region The Testing Part

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Util10.Output;
using EvteTo.VimAutomation.Sdk.Util10Loc;

#endregion

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Gets policy settings for a distributed port groups, VDPortgroup object.</para>
   /// <para type="description">The Get-VDPortgroupOverridePolicy cmdlet retrieves the overriden EvteTo vNetwork Distributed Switch policy settings of the destination port groups, handed over as a parameter to the cmdlet.</para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> $vdPortgroup = Get-VDPortgroup -Name vdpg | Get-VDPortgroupOverridePolicy</code>
   ///    <para>Retrieves policy overrides of the port group.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VDPortgroupOverridePolicy",
          DefaultParameterSetName = DefaultParameterSet,
          ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VDPortgroupOverridePolicy))]
   public class GetVDPortgroupOverridePolicy : VDCmdletBase, ParallelConnectionExecutor
   {
      /// <summary>
      /// <para type="description">Specifies the EvteTo vNetwork Distributed Port Group (VDPortgroup) for which to retrieve policies overrides. Type, or tab through the names of VDPortgroup objects available from the servers to which you are currently connected.</para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSet,
                 Mandatory = true,
                 ValueFromPipeline = true,
                 Position = 0)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDPortgroup))]
      public VDPortgroup[] VDPortgroup
      {
         get;
         set;
      }

      /// <summary>
      // <para type="description">Specifies which EvteTo vCenter Server systems to work with. This parameter accepts either a vCenter Server name or a VIServer object. Enables you to ensure that distributed Port Group policy settings with the same name on two or more vCenter Server systems are handled individually. If you do not specify this parameter, Windows PowerShell cmdlets for vSphere listen to all connected Server objects.</para>
      // </summary>
      [Parameter(ParameterSetName = DefaultParameterSet)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get;
         set;
      }

      /// <summary>
      // Gets the MO List from either container objects or by searching for them on the server
      // on which they are located. Derived class will override this method to provide the
      // MO List from container parameter.
      // </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Parameter binding validation makes VDPortgroup non-empty when this runs.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPortgroup);
         parameterName = "VDPortgroup";

         isServerParameterObnOnly = false;
      }


      /// <summary>
      /// Public wrapper so code outside the cmdlet class can reach the protected WriteObject.
      /// </summary>
      public void WriteOutput(Object obj)
      {
         WriteObject(obj);
      }

      /// <summary>
      /// Not called for this cmdlet; work is done by the worker returned from CreateWorker.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVDPortgroupWorker class");
      }
      /// <summary>
      /// One worker is made per connection with that connection's port groups.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVDPortgroupOverridePolicyWorker(moList, connectionId, outputSink);
      }

      #region ParallelCmdletWorker

      public class GetVDPortgroupOverridePolicyWorker : VDCmdletWorker
      {
         #region Implementation

         private readonly VDPortgroupInterop[] _portgroups;

         public GetVDPortgroupOverridePolicyWorker(List<VIObjectCoreInterop> moList, string connectionId, ThreadSafeList outputSink)
         : base(outputSink, connectionId, moList)
         {
            // Every item in moList is taken to be a port group, as only VDPortgroup feeds the
            // list.
            _portgroups = CommonUtil.DowncastList<VIObjectCoreInterop, VDPortgroupInterop>(moList).ToArray();
         }

         protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
         {
            // All port groups of this connection are requested in one service call.
            var policies = Client.VDPolicyService.GetVDPortgroupOverridePolicy(_portgroups);
            // A null result writes nothing instead of a null pipeline object.
            if (policies != null)
            {
               // The second argument is passed to the base WriteOutput together with the whole
               // result.
               WriteOutput(policies, true);
            }
            return null;
         }

         #endregion
      }

      #endregion
   }
}

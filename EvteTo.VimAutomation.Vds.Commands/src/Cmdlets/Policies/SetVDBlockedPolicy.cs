using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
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
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Cmdlets.Common;
using ost = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using sdk = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;


#region The Testing Part

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Util10.Output;
using EvteTo.VimAutomation.Sdk.Util10Loc;

#endregion

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Sets blocked policy setting for a port, based on the BlockedPolicy object handed over.</para>
   /// <para type="description">The Set-VDBlockedPolicy cmdlet sets the EvteTo vNetwork Distributed Switch (VDS) policy of having ports to allow, or disallow traffic.</para>
   ///  <para type="description">Use the Policy Parameter in order to provide the BlockedPolicy object.</para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> Get-VDPortgroup -Name vdpg | Get-VDBlockedPolicy | Set-VDBlockedPolicy -BlockedInherited $false -Blocked $true</code>
   ///    <para>Gets the BlockedPolicy object for the distributed port group named vdpg end provides it to the cmdlet in order to disallow ports to send and receive traffic.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Set, "VDBlockedPolicy",
          DefaultParameterSetName = DefaultParameterSet,
          SupportsShouldProcess = true,
          ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(BlockedPolicy))]
   public class SetVDBlockedPolicy : VDCmdletBase
   {
      /// <summary>
      /// <para type="description">BlockedPolicy object, retrieved by the Get-VDBlockedPolicy cmdlet. Provide it to the cmdlet in order to modify it.</para>
      /// </summary>
      [Parameter(Position = 1,
                 ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public BlockedPolicy[] Policy
      {
         get;
         set;
      }

      /// <summary>
      /// <para type="description">Ports's traffic to be blocked by the Evteto vNetwork Distributed Switch. Valid values are true and false.</para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSet)]
      [ValidateNotNullOrEmpty]
      public bool Blocked
      {
         get;
         set;
      }

      /// <summary>
      /// <para type="description">Are Ports's traffic blocked by the Evteto vNetwork Distributed Switch.</para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSet)]
      [ValidateNotNullOrEmpty]
      public bool BlockedInherited
      {
         get;
         set;
      }

      /// <summary>
      /// Gets the MO List from either container objects or by searching for them on the server
      /// on which they are located. Derived class will override this method to provide the
      /// MO List from container parameter.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // The BlockedPolicy objects are the managed objects passed on, so the connection for each
         // comes from the policy itself.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Policy);
         parameterName = "Policy";

         isServerParameterObnOnly = false;
      }


      /// <summary>
      /// Derived classes override this method if it needs VDClient instance to validate the
      /// input parameters. For ParallelConnectionExecutor derived cmdlets, this method is
      /// invoked in ProcessRecord().
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Blocked and BlockedInherited are plain bools, so BoundParameters is the only way to
         // tell "not given" from false; a call with neither would change nothing and is refused.
         if (!base.MyInvocation.BoundParameters.ContainsKey("Blocked") && !base.MyInvocation.BoundParameters.ContainsKey("BlockedInherited"))
         {
            throw new ParameterBindingException("At least one of Blocked or BlockedInherited must be specified.");
         }
         return true;
      }

      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         //
         // Iterate through Policies.
         //
         foreach (VIObjectCoreInterop obj in moList)
         {
            BlockedPolicy policy = (BlockedPolicy)obj;

            // One message is built from the two parameter names and reused for every policy.
            string confirmMessage = GetConfirmMessage("Blocked", "BlockedInherited");

            if (ShouldProcess("BlockedPolicy", confirmMessage))
            {
               try
               {
                  // An unbound switch is passed as null, so the service can leave that setting as
                  // it is instead of forcing false.
                  var result = client.VDPolicyService.SetVDBlockedPolicy(
                     policy,
                     MyInvocation.BoundParameters.ContainsKey("Blocked") ? (bool?)Blocked : null,
                     MyInvocation.BoundParameters.ContainsKey("BlockedInherited") ? (bool?)BlockedInherited : null);

                  // A null result writes nothing to the pipeline.
                  if (result != null)
                  {
                     WriteObject(result);
                  }
               }
               catch (sdk::VimException vimException)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
               catch (Exception e)
               {
                  // Other exceptions become non-terminating errors tagged with this connection's
                  // id.
                  _messageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
               }
            }
         }

         // Returning null reports that no tasks are handed back for tracking.
         return null;
      }
   }
}

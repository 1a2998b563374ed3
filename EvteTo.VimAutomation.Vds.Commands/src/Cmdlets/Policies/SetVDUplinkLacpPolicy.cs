/*
 * Defines a PowerShell cmdlet that changes the LACP settings of one or more uplink LACP policy
 * objects. It validates that at least one setting was given, then updates each policy in turn,
 * after a confirmation prompt, through the client's policy service. Each updated policy the
 * service returns is written to the pipeline. A failure on one policy is reported and does not
 * stop the others.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Sets the UplinkLacpPolicy.</para>
   /// <para type="description">Sets the UplinkLacpPolicy and returns the updated UplinkLacpPolicy.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VDUplinkLacpPolicy",
      ConfirmImpact = ConfirmImpact.Medium,
      SupportsShouldProcess = true,
      DefaultParameterSetName = "Default"
   )]
   [OutputType(typeof(UplinkLacpPolicy))]
   public class SetVDUplinkLacpPolicy : VDCmdletBase
   {
      #region Parameters
      /// <summary>
      /// Takes one or more policies by position or from the pipeline, and DoWork updates each one
      /// separately.
      /// </summary>
      [Parameter(
         ValueFromPipeline = true,
         Position = 0
      )]
      [ViParameter(
         Mandatory = true
      )]
      [ValidateNotNullOrEmpty()]
      public UplinkLacpPolicy[] Policy { get; set; }

      /// <summary>
      /// This and the other three settings are passed on only when explicitly bound, so an omitted
      /// switch reaches the service as null rather than false.
      /// </summary>
      [Parameter(
         ParameterSetName = "Default"
      )]
      [ValidateNotNullOrEmpty()]
      public Boolean Enabled { get; set; }

      [Parameter(
         ParameterSetName = "Default"
      )]
      [ValidateNotNullOrEmpty()]
      public Boolean EnabledInherited { get; set; }

      [Parameter(
         ParameterSetName = "Default"
      )]
      [ValidateNotNullOrEmpty()]
      public UplinkLacpMode Mode { get; set; }

      [Parameter(
         ParameterSetName = "Default"
      )]
      [ValidateNotNullOrEmpty()]
      public Boolean ModeInherited { get; set; }

      #endregion


      /// <summary>
      /// Hands the Policy array to the base processing as the object list. It names "Policy" as the
      /// source parameter, with no server-only name lookup.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out String parameterName, out Boolean isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Policy);
         parameterName = "Policy";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Tests binding, not values, so "-Enabled:$false" alone passes. A call giving only Policy
      /// throws a parameter binding error.
      /// </summary>
      protected override Boolean TryValidateParameterListEx_OnProcessRecord()
      {
         if (!(MyInvocation.BoundParameters.ContainsKey("Enabled")
            || MyInvocation.BoundParameters.ContainsKey("EnabledInherited")
            || MyInvocation.BoundParameters.ContainsKey("Mode")
            || MyInvocation.BoundParameters.ContainsKey("ModeInherited")))
         {
            throw new ParameterBindingException("At least one of Enabled, EnabledInherited, Mode, or ModeInherited must be specified.");
         }
         return true;
      }

      /// <summary>
      /// The return value is always null. Results go out through WriteObject, not as tasks.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         foreach (VIObjectCoreInterop movi in moList)
         {
            UplinkLacpPolicy lacpPolicy = (UplinkLacpPolicy)movi;

            // The confirmation text lists the four setting names and is the same for every policy.
            String confimMessage = GetConfirmMessage(
               "Enabled",
               "EnabledInherited",
               "Mode",
               "ModeInherited"
            );
            if (ShouldProcess("UplinkLacpPolicy", confimMessage))
            {
               try
               {
                  // Each unbound setting becomes null. For example, "-Mode X" alone sends the
                  // policy, null, null, X, null.
                  UplinkLacpPolicy result = client.VDPolicyService.SetVDUplinkLacpPolicy(
                     lacpPolicy,
                     MyInvocation.BoundParameters.ContainsKey("Enabled") ? Enabled : (Boolean?)null,
                     MyInvocation.BoundParameters.ContainsKey("EnabledInherited") ? EnabledInherited : (Boolean?)null,
                     MyInvocation.BoundParameters.ContainsKey("Mode") ? Mode : (UplinkLacpMode?)null,
                     MyInvocation.BoundParameters.ContainsKey("ModeInherited") ? ModeInherited : (Boolean?)null
                  );

                  // writes the UplinkLacpPolicy objects to cmdlet's output stream.
                  if (result != null)
                     WriteObject(result);
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  // Vim errors go to the shared error service. Any other exception becomes a
                  // non-terminating error tagged with the connection id, so the loop moves on to
                  // the next policy.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
               catch (Exception ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex, client.VIClient.ConnectionId);
               }
            }
         }

         return null;
      }
   }
} 

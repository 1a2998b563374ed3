namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Vds.Commands.Resources;
   using EvteTo.VimAutomation.Vds.Types.V1;
   using EvteTo.VimAutomation.Vds.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

   /// <summary>
   /// Modifies the configuration of a distributed port group uplink teaming and failover.
   /// </summary>
   [Cmdlet(VerbsCommon.Set,
      "VDUplinkTeamingPolicy",
      ConfirmImpact = ConfirmImpact.Medium,
      SupportsShouldProcess = true)]
   [OutputType(typeof(UplinkTeamingPolicy))]
   public class SetVDUplinkTeamingPolicy : VDCmdletBase
   {
      #region Cmdlet Parameters (in alphabetical order)

      /// <summary>
      /// Gets or sets the active uplink ports parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      public string[] ActiveUplinkPort { get; set; }

      /// <summary>
      /// Gets or sets the obsolete failback parameter. 
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [Alias("Failback")]
      public bool ObsoleteParameterDisableFailback { get; set; }

      /// <summary>
      /// Gets or sets the value of enable failback parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool EnableFailback { get; set; }

      /// <summary>
      /// Gets or sets a value that indicates if the failback property is inherited.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool FailbackInherited { get; set; }

      /// <summary>
      /// Gets or sets a value of the failover detection policy parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public NetworkFailoverDetectionPolicy FailoverDetectionPolicy { get; set; }

      /// <summary>
      /// Gets or sets a value that indicates if the failover detection policy property is inherited.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool FailoverDetectionPolicyInherited { get; set; }

      /// <summary>
      /// Gets or sets a value of the load balancing policy parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      public LoadBalancingPolicy LoadBalancingPolicy { get; set; }

      /// <summary>
      /// Gets or sets a value that indicates if the load balancing policy property is inherited.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool LoadBalancingPolicyInherited { get; set; }

      /// <summary>
      /// Gets or sets a value for enabling or disabling notifying switches parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool NotifySwitches { get; set; }
      
      /// <summary>
      /// Gets or sets a value that indicates if the notify switches property is inherited.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool NotifySwitchesInherited { get; set; }

      /// <summary>
      /// Gets or sets the policies of port group uplink teaming.
      /// </summary>
      [Parameter(ParameterSetName = "Default", Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public UplinkTeamingPolicy[] Policy { get; set; }

      /// <summary>
      /// Gets or sets the standby uplink ports parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      public string[] StandbyUplinkPort { get; set; }

      /// <summary>
      /// Gets or sets the unused uplink ports parameter.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      public string[] UnusedUplinkPort { get; set; }

      /// <summary>
      /// Gets or sets a value that indicates if the uplink port order property is inherited.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      public bool UplinkPortOrderInherited { get; set; }
      #endregion

      /// <summary>
      /// Retrieves the list of Managed Objects from the cmdlet parameters.
      /// </summary>
      /// <param name="moList">List of Managed Objects retrieved from the cmdlet's parameter.</param>
      /// <param name="parameterName">Name of the cmdlet parameter which is retrieved in moList.
      /// This parameter is used in string formatting of messages passed to the user.</param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The policies are copied into a fresh list so the base class receives a mutable IList it
         // owns, rather than the result of the conversion.
         var tempList = new List<VIObjectCoreInterop>();
         tempList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.Policy));

         parameterName = "Policy";
         moList = tempList;
         // True means the Server parameter is not used to resolve the Policy objects by name; the
         // policy objects already carry their own connection.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Merges the obsolete Failback alias and EnableFailback into one tri-state value. Null means
      /// neither was given, so the failback setting is left as it is on the server.
      /// </summary>
      private bool? GetCombinedFailbackParametersValue()
      {
         if (!this.MyInvocation.BoundParameters.ContainsKey("EnableFailback") && !this.MyInvocation.BoundParameters.ContainsKey("ObsoleteParameterDisableFailback"))
         {
            return null;
         }
         else
         {
            bool? resValue = null;

            // The obsolete parameter carries the opposite meaning (disable), so it wins the merge
            // only after its value is inverted. Example: -Failback $true gives a result of false.
            if (this.MyInvocation.BoundParameters.ContainsKey("ObsoleteParameterDisableFailback"))
            {
               MessageHelper.WriteObsoleteWarning(
                  Strings.Core_SetVDUplinkTeamingPolicy_GetCombinedFailbackParametersValue_FailbackObsolete,
                  false);

               resValue = !this.ObsoleteParameterDisableFailback;

               // Both given with equal values means one asks to enable and the other to disable,
               // which is a contradiction. Example: -EnableFailback $true -Failback $true throws.
               if (this.MyInvocation.BoundParameters.ContainsKey("EnableFailback") &&
                   this.EnableFailback == this.ObsoleteParameterDisableFailback)
               {
                  throw new ArgumentException(Strings.
                     Core_SetVDUplinkTeamingPolicy_GetCombinedFailbackParametersValue_ValuesInConflict); 
               }
            }
            else
            {
               resValue = this.EnableFailback;
            }

            return resValue;
         }
      }

      /// <summary>
      /// Executes the operation for each object.
      /// </summary>
      /// <param name="client">Client object that holds connections to the server services.</param>
      /// <param name="moList">List of Managed Objects.</param>
      /// <returns>List of tasks.</returns>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // Every optional setting becomes nullable here, so that only the parameters actually
         // bound on the command line are changed. A value type parameter that was not passed still
         // reads as false or default, which could not be told apart from an explicit choice
         // without BoundParameters.
         var boolConvertedFailback = this.GetCombinedFailbackParametersValue();
         var boolConvertedFailbackInherited = this.MyInvocation.BoundParameters.ContainsKey("FailbackInherited") ? (bool?)this.FailbackInherited : null;

         var cmdletFailoverPolicy = this.MyInvocation.BoundParameters.ContainsKey("FailoverDetectionPolicy") ? (NetworkFailoverDetectionPolicy?)this.FailoverDetectionPolicy : null;
         var boolConvertedFailoverPolicyInherited = this.MyInvocation.BoundParameters.ContainsKey("FailoverDetectionPolicyInherited") ? (bool?)this.FailoverDetectionPolicyInherited : null;
         
         var cmdletLoadBalancing = this.MyInvocation.BoundParameters.ContainsKey("LoadBalancingPolicy") ? (LoadBalancingPolicy?)this.LoadBalancingPolicy : null;
         var boolConvertedLoadBalancingInherited = this.MyInvocation.BoundParameters.ContainsKey("LoadBalancingPolicyInherited") ? (bool?)this.LoadBalancingPolicyInherited : null;

         var cmdletNotifySwitches = this.MyInvocation.BoundParameters.ContainsKey("NotifySwitches") ? (bool?)this.NotifySwitches : null;
         var boolConvertedNotifySwitchesInherited = this.MyInvocation.BoundParameters.ContainsKey("NotifySwitchesInherited") ? (bool?)this.NotifySwitchesInherited : null;

         var boolConvertedUplinkPortOrderInherited = this.MyInvocation.BoundParameters.ContainsKey("UplinkPortOrderInherited") ? (bool?)this.UplinkPortOrderInherited : null;
        
         // Errors are reported per policy, so one failing policy does not stop the rest of the
         // pipeline input.
         foreach (var item in moList)
         {
            var policy = (UplinkTeamingPolicy)item;

            try
            {
               // The confirm message lists only the parameters from this set, so the prompt
               // reflects what is about to change.
               string confirmMessage = this.GetConfirmMessage(new[]
               {
                  "ActiveUplinkPort",
                  "StandbyUplinkPort",
                  "UnusedUplinkPort",
                  "UplinkPortOrderInherited",
                  "ObsoleteParameterDisableFailback",
                  "EnableFailback",
                  "FailbackInherited",
                  "FailoverDetectionPolicy",
                  "FailoverDetectionPolicyInherited",
                  "LoadBalancingPolicy",
                  "LoadBalancingPolicyInherited",
                  "NotifySwitches",
                  "NotifySwitchesInherited"
               });

               if (this.ShouldProcess("UplinkTeamingPolicy", confirmMessage))
               {
                  // The uplink port arrays are passed as they are; null means the user did not
                  // pass them, because ValidateNotNullOrEmpty rejects an explicit empty array.
                  this.WriteObject(client.VDPolicyService.SetVDUplinkTeamingPolicy(
                     policy,
                     boolConvertedFailback,
                     boolConvertedFailbackInherited,
                     cmdletFailoverPolicy,
                     boolConvertedFailoverPolicyInherited,
                     cmdletLoadBalancing,
                     boolConvertedLoadBalancingInherited,
                     cmdletNotifySwitches,
                     boolConvertedNotifySwitchesInherited,
                     this.ActiveUplinkPort,
                     this.StandbyUplinkPort,
                     this.UnusedUplinkPort,
                     boolConvertedUplinkPortOrderInherited));
               }
            }
            catch (VimException.VimException vimException)
            {
               // Server side faults go to the shared error service, and everything else becomes a
               // non-terminating error tagged with the connection, so the loop keeps going.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
            catch (Exception e)
            {
               this._messageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
            }
         }

         // The updated policies are already written to the pipeline, so no tasks are handed back
         // to the base class.
         return null;
      }
   }
}

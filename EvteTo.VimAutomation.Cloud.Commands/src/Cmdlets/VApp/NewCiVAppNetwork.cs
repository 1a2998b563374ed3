/*
 * Implements New-CIVAppNetwork, which adds one network to a vApp for each pipeline record. The
 * network is either a direct connection to an organization network (Direct set) or a routed
 * network with its own gateway, netmask, DNS and static IP pool (Routed set). The base cmdlet gets
 * the target from GetMoListFromCmdletParameter and the async choice from ShouldRunAsync, then
 * calls DoWork with a client. DoWork asks ShouldProcess once and hands the parameters to the
 * client's VAppNetworkService. It returns the single creation task, or an empty list when the
 * action is declined.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;

using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   [Cmdlet(VerbsCommon.New, "CIVAppNetwork", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
   [OutputType(typeof(CIVAppNetwork))]
   public class NewCiVAppNetwork : CIBaseCmdlet
   {
      private const string DIRECT_PARAM_SET = "Direct";
      private const string ROUTED_PARAM_SET = "Routed";

      /// <summary>
      /// Mandatory only in the Direct set, so supplying -Direct is what selects that set; -Routed
      /// plays the same role for the Routed set.
      /// </summary>
      [Parameter(ParameterSetName = DIRECT_PARAM_SET, Mandatory = true)]
      public SwitchParameter Direct { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET)]
      public SwitchParameter DisableFirewall { get; set; }

      /// <summary>
      /// Bound in every parameter set, but ViParameter makes it required only for the Direct set,
      /// whose branch always passes it to the service.
      /// </summary>
      [Parameter]
      [ViParameter(ParameterSetName = DIRECT_PARAM_SET, Mandatory = true), ObnArgumentTransformationAttribute(
          typeof(OrgNetwork),
          ContextPrincipalName = "VApp",
          ContextRelationName = "VAppInSameOrg",
          Critical = true)]
      [Alias("ParentOrgNetwork")]
      public OrgNetworkBase ParentOrgVdcNetwork { get; set; }

      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true), ObnArgumentTransformation(typeof(CIVApp))]
      [ValidateNotNullOrEmpty]
      public CIVApp VApp { get; set; }

      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET, Mandatory = true)]
      public SwitchParameter Routed { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET)]
      public string Description { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET)]
      public string DnsSuffix { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET, Mandatory = true)]
      public IPAddress Gateway { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET, Mandatory = true)]
      public IPAddress Netmask { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET)]
      public IPAddress PrimaryDns { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET)]
      public IPAddress SecondaryDns { get; set; }

      [Parameter(ParameterSetName = ROUTED_PARAM_SET)]
      public IPRangeList StaticIPPool { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, 
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // The one VApp of this record becomes the object list, reported under the parameter name
         // VApp.
         moList = new[] { VApp.ConvertToVersion<CIVAppInterop>() };
         parameterName = "VApp";
         isServerParameterObnOnly = true;
      }  

      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var moTaskList = new List<TaskInterop>();

         // Asked once per record; under -WhatIf or a declined confirmation nothing is created and
         // the empty list is returned.
         if (ShouldProcess(string.Format(Strings.Cloud_NewCiVAppNetwork_Target, VApp.Name), Strings.Cloud_NewCiVAppNetwork_ActionMessage))
         {
            if (Direct.IsPresent)
            {
               moTaskList.Add(client.VAppNetworkService.CreateDirectCiVAppNetwork(
                  VApp.ConvertToVersion<CIVAppInterop>(),
                  ParentOrgVdcNetwork.ConvertToVersion<OrgNetworkBaseInterop>()));
            }
            else
            {
               // The firewall flag is the inverse of -DisableFirewall: omitting it gives true
               // (firewall on), and passing -DisableFirewall gives false. Optional Routed
               // parameters that were left out, such as DnsSuffix or StaticIPPool, reach the
               // service as null.
               moTaskList.Add(client.VAppNetworkService.CreateRoutedCiVAppNetwork(Description,
                  (DisableFirewall.IsPresent) ? !DisableFirewall.ToBool() : true,
                  DnsSuffix,
                  Gateway,
                  Name,
                  Netmask,
                  ParentOrgVdcNetwork.ConvertToVersion<OrgNetworkBaseInterop>(),
                  PrimaryDns,
                  SecondaryDns,
                  StaticIPPool,
                  VApp.ConvertToVersion<CIVAppInterop>()));
            }
         }

         // Holds at most one task, since each DoWork call adds at most one creation.
         return moTaskList;
      }
   }
}

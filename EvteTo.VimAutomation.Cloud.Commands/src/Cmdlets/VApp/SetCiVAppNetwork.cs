/*
 * Implements Set-CIVAppNetwork, which changes existing vApp networks in one of three parameter
 * sets. These are basic settings (description, DNS, static IP pool), a rename, or uplink settings
 * (fencing, firewall, NAT and parent organization network). Constructor defaults and nullable
 * backing fields let the code tell omitted parameters from supplied ones. A validation hook
 * removes isolated networks that were given firewall or NAT settings without a parent network.
 * DoWork confirms each network in its object list and sends all accepted ones to a single batch
 * update on VAppNetworkService, choosing the basic or uplink call by parameter set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net;

using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   [Cmdlet(VerbsCommon.Set, "CIVAppNetwork", ConfirmImpact = ConfirmImpact.Medium,
        DefaultParameterSetName = BASIC_PARAM_SET, SupportsShouldProcess = true)]
   [OutputType(typeof(CIVAppNetwork))]
   public class SetCiVAppNetwork : CIBaseCmdlet
   {
      /// <summary>
      /// Sentinel defaults: when omitted, the DNS values reach the basic update as IPAddress.None,
      /// and the parent network stays DefaultOrgNetworkValue.Instance, which the isolated-network
      /// check treats as not given.
      /// </summary>
      public SetCiVAppNetwork()
         : base()
      {
         PrimaryDns = IPAddress.None;
         SecondaryDns = IPAddress.None;
         ParentOrgVdcNetwork = DefaultOrgNetworkValue.Instance;
      }

      private const string BASIC_PARAM_SET = "NetworkConfiguration";
      private const string RENAME_PARAM_SET = "ReplaceNetworkWithNewNetworkWithChangedName";
      private const string UPLINK_PARAM_SET = "UplinkConfiguration";

      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ViParameterAttribute(Mandatory = true)]
      [ObnArgumentTransformation(typeof(CIVAppNetwork))]
      public CIVAppNetwork[] VAppNetwork { get; set; }

      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      [Parameter(ParameterSetName = BASIC_PARAM_SET)]
      public string Description { get; set; }

      [Parameter(ParameterSetName = BASIC_PARAM_SET)]
      public string DnsSuffix { get; set; }

      [Parameter(ParameterSetName = RENAME_PARAM_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string ReplaceNetworkWithNewNetworkWithChangedName { get; set; }

      [Parameter(ParameterSetName = BASIC_PARAM_SET)]
      public IPAddress PrimaryDns { get; set; }

      [Parameter(ParameterSetName = BASIC_PARAM_SET)]
      public IPAddress SecondaryDns { get; set; }

      [Parameter(ParameterSetName = BASIC_PARAM_SET)]
      public IPRangeList StaticIPPool { get; set; }

      #region uplink
      /// <summary>
      /// Null means the parameter was not bound. The getter reports false, but DoWork passes the
      /// raw nullable, so an omitted Fenced reaches the service as null rather than false.
      /// </summary>
      private bool? _fenced;
      [Parameter(ParameterSetName = UPLINK_PARAM_SET)]
      public bool Fenced 
      {
         get { return _fenced ?? false; }
         set { _fenced = value; }
      }

      /// <summary>
      /// Same pattern: the getter defaults to true, while DoWork and the isolated-network check
      /// read the nullable field.
      /// </summary>
      private bool? _firewallEnabled;
      [Parameter(ParameterSetName = UPLINK_PARAM_SET)]
      public bool FirewallEnabled
      {
         get { return _firewallEnabled ?? true; }
         set { _firewallEnabled = value; }
      }

      /// <summary>
      /// Reads back true when unset; only _natEnabled tells whether it was supplied.
      /// </summary>
      private bool? _natEnabled;
      [Parameter(ParameterSetName = UPLINK_PARAM_SET)]
      public bool NatEnabled
      {
         get { return _natEnabled ?? true; }
         set { _natEnabled = value; }
      }

      /// <summary>
      /// Starts as DefaultOrgNetworkValue.Instance from the constructor, so in the uplink set an
      /// omitted value is still a non-null object when DoWork converts it.
      /// </summary>
      [Parameter(ParameterSetName = UPLINK_PARAM_SET)]
      [ObnArgumentTransformation(typeof(OrgNetwork),
         ContextPrincipalName = "VAppNetwork",
         ContextRelationName = "VAppNetworkInSameOrg",
         Critical = true)]
      [Alias("ParentOrgNetwork")]
      public OrgNetworkBase ParentOrgVdcNetwork { get; set; }

      #endregion

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, 
         out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = VAppNetwork.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "VAppNetwork";
         isServerParameterObnOnly = true;
      }

      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      /// <summary>
      /// if the vappnetowrk is ISOLATED (ConnectionType == 2), and ParentOrgNetwork has not been specified, FirwallEnabled
      /// and NatEnabled may not be specified (it's not relevant to isolated type as these networks have no connection upstream).
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Collects the networks that pass; rejected ones are reported and skipped rather than
         // stopping the whole command.
         List<CIVAppNetwork> networks = new List<CIVAppNetwork>(VAppNetwork.Length);
         foreach (CIVAppNetwork network in VAppNetwork)
         {
            if (network.ConnectionType == CIVAppNetworkConnectionType.Isolated)
            {
               // The parent network counts as not given when it is null or still the constructor's
               // sentinel. Example: an isolated network with -NatEnabled $false and no
               // -ParentOrgNetwork is rejected, while the same call with -ParentOrgNetwork set is
               // kept.
               if (ParentOrgVdcNetwork == null || ParentOrgVdcNetwork == DefaultOrgNetworkValue.Instance)
               {
                  if (_firewallEnabled.HasValue || _natEnabled.HasValue)
                  {
                     var e = new InvalidArgument(
                        "EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp.SetCiVAppNetwork.TryValidateParameterListEx_OnProcessRecord",
                        VimErrorCategory.InvalidArgument,
                        "Parameters FirewallEnabled and NatEnabled are not valid for VAppNetworks of Isolated type (Isolated type is specified by leaving parameter ParentOrgNetwork empty).",
                        VimExceptionSeverity.Error,
                        network,
                        null,
                        null,
                        DistinguishedName.GetConnectionDn(network.Uid),
                        null,
                        null,
                        null);

                     // write non-terminating error
                     WriteNonTerminatingEventToUi(e);
                     continue;
                  }
               }
            }

            networks.Add(network);
         }

         // Replacing the parameter array leaves only the kept networks for code that reads
         // VAppNetwork afterwards, such as GetMoListFromCmdletParameter.
         VAppNetwork = networks.ToArray();

         // Returns true even when every network was rejected, so invalid networks do not make this
         // check fail the command.
         return true;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         var moTaskList = new List<TaskInterop>();

         var networksToUpdate = new List<CIVAppNetworkInterop>();

         foreach (VIObjectCoreInterop network in moList)
         {
            // The cast assumes every object in the list is a CIVAppNetwork, as produced from the
            // VAppNetwork parameter.
            var networkReference = (CIVAppNetwork)network;
            if (ShouldProcess(
              string.Format(Strings.Cloud_CiVAppNetwork_OperationTarget, networkReference.Name),
              Strings.Cloud_SetCiVAppNetwork_ActionMessage))
            {
               networksToUpdate.Add(networkReference.ConvertToVersion<CIVAppNetworkInterop>());
            }
         }

         // The rename set shares the basic update. There only the new name is set, while
         // Description, DnsSuffix and StaticIPPool stay null and the DNS values keep their
         // IPAddress.None defaults; in the basic set the new name is null.
         if (ParameterSetName == BASIC_PARAM_SET || ParameterSetName == RENAME_PARAM_SET)
         {
            moTaskList.AddRange(client.VAppNetworkService.UpdateVAppNetworkBasicSettings(
               networksToUpdate,
               Description,
               DnsSuffix,
               ReplaceNetworkWithNewNetworkWithChangedName,
               PrimaryDns,
               SecondaryDns,
               StaticIPPool));
         }
         else
         {
            // The uplink switches are passed as nullables, so unsupplied ones reach the service as
            // null rather than as the getters' defaults.
            moTaskList.AddRange(client.VAppNetworkService.UpdateVAppNetworkUplinkSettings(
               networksToUpdate,
               _fenced,
               _firewallEnabled,
               _natEnabled,
               ParentOrgVdcNetwork.ConvertToVersion<OrgNetworkBaseInterop>()));
         }

         return moTaskList;
      }
   }
}

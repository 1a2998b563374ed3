using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;

using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Changes the mapping of a virtual NIC to an IP address in a customization specification.</para>
   /// <para type="description">The cmdlet changes the mapping of a virtual NIC to an IP address in a customization
   /// specification.</para>
   /// <para type="link" uri="c2.5.12.1.9_Set-OSCustomizationNicMapping.html" />
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "OSCustomizationNicMapping", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium, DefaultParameterSetName = POSITIONAL_PARAMETERSET_NAME)]
   [OutputType(typeof(OSCustomizationNicMapping))]
   public class SetOSCustomizationNicMapping : NicMappingCmdletBase
   {
      /// <summary>
      /// Parameter set names. The positional set is the default, so a call that gives neither
      /// -NetworkAdapterMac nor -Position binds to it.
      /// </summary>
      private const string NIC_PARAMETERSET_NAME = "Nic";
      private const string POSITIONAL_PARAMETERSET_NAME = "Positional";

      private string _networkAdapterMac;
      private OSCustomizationNicMapping[] _osCustomizationNicMapping;
      private int _position;
      /// <summary>
      /// Records that -Position was bound at all. Zero is the int default and is also rejected by
      /// ValidateRange, so it cannot mean "set".
      /// </summary>
      private bool _positionSpecified;
      private VIServer[] _server;


      /// <summary>
      /// <para type="description">The OSCustomizationNicMapping (specification nic mapping) object that you want to modify.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Mandatory = true)]
      public OSCustomizationNicMapping[] OSCustomizationNicMapping
      {
         get { return _osCustomizationNicMapping; }
         set { _osCustomizationNicMapping = value; }
      }

      /// <summary>
      /// <para type="description">The network adapter's MAC address. For the IP setting to be used, a virtual network card
      /// with the same MAC address must exist in the customized VM.</para>
      /// </summary>
      [Parameter(ParameterSetName = NIC_PARAMETERSET_NAME)]
      [ValidateNotNullOrEmpty]
      public string NetworkAdapterMac
      {
         get { return _networkAdapterMac; }
         set { _networkAdapterMac = value; }
      }

      /// <summary>
      /// <para type="description">The position of the NIC. Use this parameter to specify in which order the guest operating
      /// system uses the NIC (which Windows calls connections). The numeric value must be given as a string and
      /// should not contain leading zeroes. This value has no relevance under Linux and is optional
      /// under Windows.</para>
      /// </summary>
      [Parameter(ParameterSetName = POSITIONAL_PARAMETERSET_NAME)]
      [ValidateRange(1, int.MaxValue)]
      [ValidateNotNullOrEmpty]
      public int Position
      {
         get { return _position; }
         set
         {
            _position = value;
            // Setting the flag here, not testing _position, separates "not given" from any given
            // value in 1..int.MaxValue.
            _positionSpecified = true;
         }
      }


      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<OSCustomizationNicMappingInterop>(_osCustomizationNicMapping).ToArray();
         // The parameter name reported is the spec, not the mapping. False lets -Server also be
         // used to look up the mapping objects themselves.
         parameterName = "OSCustomizationSpec";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is 
      /// passed to this parameter, the command is run on the default servers. For more information about default 
      /// servers, see the DefaultServers property description in the help for Set-PowerCLIConfiguration.</para>
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public SetOSCustomizationNicMapping()
      {
         // Position is put on the backup helper's skip list. Its flag lives in the setter, so
         // restoring it would falsely mark it as specified.
         _parameterBackupHelper.SetPropertySkipList("Position");
      }

      protected override Type[] AffectedObjectTypes
      {
         // Returns null, so the base class gets no affected object type for this cmdlet.
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var action = Strings.Core_SetOSCustomizationNicMapping_DoWork_ActionCaption;
         ViCoreServiceInterop service = ViCoreServiceFactory.ViCoreService;

         var specNicMapping = MoHelper.ConvertToVersion<OSCustomizationNicMappingInterop>(moList);
         foreach (var osCustomizationNicMappingInterop in specNicMapping)
         {
            var target = string.Format(
               Strings.Core_SetOSCustomizationNicMapping_DoWork_ActionMessage,
               osCustomizationNicMappingInterop.SpecId);

            if (ShouldProcess(target, target, action))
            {
               OSCustomizationSpec[] specs;
               // Inside this scope a lookup error is thrown instead of being passed to the default
               // callback. A missing or unreachable spec therefore ends the cmdlet rather than
               // skipping one mapping.
               using (new ErrorCallbackScope(new CustomErrorCallback(delegate(VimException error)
               {
                  throw error;
               })))
               {
                 specs = service.GetOSCustomizationSpec(new[] {osCustomizationNicMappingInterop.SpecId}, null, null, client).ToArray();
                  
               }

               // Exactly one spec id is requested, so the first result is the owning spec. An
               // empty result would throw here.
               OSCustomizationSpec spec = specs[0];

               // The spec's OS type and the mapping's current IP mode decide whether the given
               // options are allowed. When validation fails the mapping is skipped without calling
               // the service.
               if (ValidateParameters(
                  spec.OSType,
                  osCustomizationNicMappingInterop.IPMode))
               {
                  try
                  {
                     // Nullable arguments mean "leave unchanged": Position and IP mode are sent
                     // only when the user bound them. The result is written right away, with its
                     // enumeration flag set to true.
                     WriteObject(service.SetOSCustomizationNicMapping(osCustomizationNicMappingInterop,
                                                                      _networkAdapterMac,
                                                                      _positionSpecified ? _position : (int?)null,
                                                                      _ipModeSpecified ? _ipMode : (OSCustomizationIPMode?) null,
                                                                      _vcApplicationArgument,
                                                                      _ipAddress,
                                                                      _subnetMask,
                                                                      _defaultGateway,
                                                                      _alternateGateway,
                                                                      _dns,
                                                                      _wins), true);
                  }
                  catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
                  {
                     _messageHelper.WriteNonTerminatingError(e);
                  }
               }
            }
         }
         // Results go straight to the pipeline through WriteObject, so no tasks are handed back
         // for the base class to track.
         return new List<TaskInterop>();
      }
   }
}

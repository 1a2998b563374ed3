using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Creates a new EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationNicMapping object.</para>
   /// <para type="description">The New-OSCustomizationNicMapping cmdlet creates a new EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationNicMapping in memory. EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationNicMapping objects are used for applying NIC-specific settings during an OS customization operation. All specified OSCustomizationNicMapping objects must be added to an existing EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationSpec object, which is then passed to the Set-VM cmdlet, along with the -OSCustomizationSpec parameter.</para>
   /// </summary>
   /// <example>
   ///   <causeCode>PS C:\> $mapping = New-OSCustomizationNicMapping -IpMode UseStaticIP -IpAddress 10.23.112.234 -SubnetMask 255.255.255.0 -DefaultGateway 10.23.112.1 -Dns 10.23.99.11 -Wins 10.23.99.200 -Position 1
   /// PS C:\> Get-OSCustomizationSpec -Name UbuntuSpec | New-OSCustomizationSpec -Name Ubuntu3 -NonPersistent | New-OSCustomizationNicMapping</causeCode>
   ///   <para>This command creates a new OS customization specification, retrieves an existing specification, creates a non-persistent copy of the retrieved specification, and then creates a new OSCustomizationNicMapping object. The cmdlets are linked by a pipe so that the OSCustomizationNicMapping object is added to the copied specification.</para>
   /// </example>
   /// <example>
   ///   <causeCode>PS C:\> $specification = Get-OSCustomizationSpec | Where {$_.ToString().StartsWith("linux_spec")} | Select-Object -first 1
   /// PS C:\> $nicMapping = New-OSCustomizationNicMapping -OSCustomizationSpec $specification -Position 1 -IpMode UseStaticIP -IpAddress 10.23.112.242 -SubnetMask 255.255.255.0 -DefaultGateway 10.23.112.1 -Dns 10.23.99.11 -Wins 10.23.99.200</causeCode>
   ///   <para>The first command gets all OS customization specifications in the vCenter Server system, uses the Where cmdlet to filter the customization specifications to those that have a name beginning with "linux_spec" (linux_spec1 and linux_spec2, for example), and then selects the first of those specifications. The second cmdlet defines a new OSCustomizationNicMapping object and adds it to the selected specification. This example adds an OSCustomizationNicMapping to a cloned copy of an existing OS customization specification. To create a non-persistent copy of an existing specification you can use the New-OSCustomizationSpec cmdlet. You can then apply OS customization NIC mappings to this copy.</para>
   /// </example>
   /// <example>
   ///   <causeCode>PS C:\> $mapping1 = New-OSCustomizationNicMapping -Position 1 -IpMode UseStaticIP -IpAddress 10.23.112.234 -SubnetMask 255.255.255.0 -DefaultGateway 10.23.112.1 -Dns 10.23.99.11 -Wins 10.23.99.200
   /// PS C:\> $mapping2 = New-OSCustomizationNicMapping -Position 2 -IpMode UseStaticIP -IpAddress 10.23.113.234 -SubnetMask 255.255.0.0 -DefaultGateway 10.23.112.1 -Dns 10.23.99.11 -Wins 10.23.99.201
   /// PS C:\> $mapping3 = New-OSCustomizationNicMapping -Position 3 -IpMode UseStaticIP -IpAddress 10.2.37.234 -SubnetMask 255.255.255.0 -DefaultGateway 10.2.37.1 -Dns 10.2.37.11
   /// PS C:\> $mapping4 = New-OSCustomizationNicMapping -Position 4 -IpMode UseDhcp
   /// PS C:\> $spec = New-OSCustomizationSpec -Type NonPersistent -Name My_New_Spec -OSType Windows -TimeZone Romance_Standard_Time -FullName "John Doe" -OrgName "MyOrg" -Domain MyDomain -DomainCredentials (Get-Credential) -Workgroup Workgroup1 -NamingScheme Vm -AdminPassword MyPassWord -ChangeSid -DeleteAccounts -AutoLogonCount 1 -Server (Connect-VIServer -Server 10.23.112.235 -User administrator@vsphere.local -Password password) -TechnicalSupportCommands "cmd.exe /c reg", "regedit C:\blah"
   /// PS C:\> $spec | New-OSCustomizationNicMapping $mapping1, $mapping2, $mapping3, $mapping4
   /// PS C:\> $spec | Remove-OSCustomizationSpec -Confirm:$false</causeCode>
   ///   <para>This example shows a customization specification in its entirety. The first four commands create EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationNicMapping objects. The sixth command creates a new OS customization specification that is assigned to a variable. The final two commands change the state of the specification such that it represents the new mappings and that the object is removed.</para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "OSCustomizationNicMapping", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low, DefaultParameterSetName = "Default"), OutputType(typeof(OSCustomizationNicMapping))]
   public class NewOSCustomizationNicMapping : NicMappingCmdletBase
   {
      /// <summary>
      /// These names must match the ParameterSetName strings on the parameters; DoWork branches on
      /// them to choose MAC, position or unkeyed mappings.
      /// </summary>
      private const string NIC_PARAMETERSET_NAME = "Nic";
      private const string POSITIONAL_PARAMETERSET_NAME = "Positional";
      private const string DEFAULT_PARAMETERSET_NAME = "Default";

      #region parameters

      /// <summary>
      /// <para type="description">Specifies the EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationSpec object to which you want to add a EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationNicMapping. This object is available to you after you call the New-OSCustomizationSpec cmdlet.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [Alias("Spec")]
      [ObnArgumentTransformation(new Type[] { typeof(OSCustomizationSpec) })]
      [ViParameter(Mandatory = true)]
      [ValidateNotDeprecatedArray]
      public OSCustomizationSpec OSCustomizationSpec
      {
         get { return _spec; }
         set { _spec = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the media access control address of the EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationNicMapping.</para>
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter(ParameterSetName = NIC_PARAMETERSET_NAME)]
      public string[] NetworkAdapterMac
      {
         get { return _networkAdapterMac; }
         set { _networkAdapterMac = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the location of the adapter mapping within the OSCustomizationSpec.NicSettingMap property. The first instance of the property is Position 1, the second instance of the property is position 2, and so on. If position is not specified for any of the mappings, the mappings are applied to the network interface cards (NICs) based on the order in which the mappings are applied to the OSCustomizationSpec object.</para>
      /// </summary>
      [ValidateNotNullOrEmpty]
      [ValidateRange(1, int.MaxValue)]
      [Parameter(ParameterSetName = POSITIONAL_PARAMETERSET_NAME)]
      public int[] Position
      {
         get { return _position; }
         set { _position = value; }
      }
      #endregion

      #region protected methods

      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = new List<SdkInterop.VIObjectCoreInterop>();
         // The single spec is the only object resolved, which is why DoWork can call Single() on
         // moList.
         moList.Add(MoHelper.ConvertToVersion<OSCustomizationSpecInterop>(_spec));
         parameterName = "OSCustomizationSpec";
         // False lets Server scope resolution of a spec object as well as a spec name.
         isServerParameterObnOnly = false;
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Null tells the base class that no inventory objects are changed, since the mapping is
      /// added to a spec rather than a managed entity.
      /// </summary>
      protected override Type[] AffectedObjectTypes { get { return null; } }

      /// <summary>
      /// Implementation for the abstract class method which provides
      /// the functionality of the current cmdlet.
      /// </summary>
      /// <param name="client">The vim client in interop to be used for communication with the vCenter Server</param>
      /// <param name="moList">The list of OS customization specification interop objects found by the database algorithm</param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Must run before ValidateParameters and the service calls, because an unset IP mode
         // becomes DHCP here and validation depends on the mode.
         InitializeDefaultValues();

         string opName = Strings.Core_NewOSCustomizationNicMapping_DoWork_ActionCaption;
         // Single() throws if resolution produced zero or several specs;
         // GetMoListFromCmdletParameter always adds exactly one.
         OSCustomizationSpecInterop specInterop = (OSCustomizationSpecInterop)moList.Single();
         // Validation depends on the spec's OS type, so it can only happen after the spec is
         // resolved; on failure nothing is written and an empty task list is returned.
         if (ValidateParameters(specInterop.OSType, null))
         {
            string opTarget = string.Format(Strings.Core_NewOSCustomizationNicMapping_DoWork_ActionMessage, specInterop.Name);
            if (ShouldProcess(opTarget, opTarget, opName))
            {
               try
               {
                  // Each set yields one mapping per element: one per MAC, one per position, or a
                  // single mapping keyed by neither.
                  if (ParameterSetName == NIC_PARAMETERSET_NAME)
                  {
                     foreach (string macAddress in _networkAdapterMac)
                     {
                        // Accepts exactly six colon-separated two-digit hex pairs in either case,
                        // e.g. 00:50:56:AB:cd:01; hyphen separators or missing zero padding fail.
                        if (!Regex.IsMatch(macAddress, "^(([0-9A-Fa-f]){2}:){5}([0-9A-Fa-f]){2}$"))
                        {
                           // A bad MAC skips only that entry, so the remaining addresses still
                           // produce mappings.
                           _messageHelper.WriteNonTerminatingError(ExceptionHelper.NewInvalidArgument("Core_NewOSCustomizationNicMapping_TryValidateParameterList_OnBeginProcessing_InvalidMac", "NetworkAdapterMac"));
                           continue;
                        }

                        // Passing true enumerates a returned collection so each mapping is emitted
                        // as its own pipeline object.
                        WriteObject(ViCoreServiceFactory.ViCoreService.NewOSCustomizationNicMapping(specInterop, macAddress, null, _ipMode, _vcApplicationArgument, _ipAddress,
                            _subnetMask, _defaultGateway, _alternateGateway, _dns, _wins), true);
                     }
                  }
                  else if (ParameterSetName == POSITIONAL_PARAMETERSET_NAME)
                  {
                     // Positions are 1-based and at least 1 by ValidateRange; duplicates are not
                     // filtered and each yields its own mapping.
                     foreach (int pos in _position)
                     {
                        WriteObject(ViCoreServiceFactory.ViCoreService.NewOSCustomizationNicMapping(specInterop, null, pos, _ipMode, _vcApplicationArgument, _ipAddress,
                            _subnetMask, _defaultGateway, _alternateGateway, _dns, _wins), true);
                     }
                  }
                  else
                  {
                     // With neither MAC nor position, the mapping is applied according to the
                     // order in which mappings are added to the spec.
                     WriteObject(ViCoreServiceFactory.ViCoreService.NewOSCustomizationNicMapping(specInterop, null, null, _ipMode, _vcApplicationArgument,
                         _ipAddress, _subnetMask, _defaultGateway, _alternateGateway, _dns, _wins), true);
                  }
               }
               catch (VimException ex)
               {
                  // A server error on one mapping is reported without stopping the pipeline, but
                  // later entries in the same loop are skipped because the catch is outside it.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }

         // An empty list rather than null is returned because no server tasks are started.
         return new List<TaskInterop>();
      }

      #endregion

      #region private methods

      private void InitializeDefaultValues()
      {
         // An explicit IP mode from the user is kept; only an omitted one defaults to DHCP.
         if (!_ipModeSpecified)
         {
            _ipMode = OSCustomizationIPMode.UseDhcp;
         }
      }

      #endregion

      #region fields

      private string[] _networkAdapterMac;

      private int[] _position;

      private OSCustomizationSpec _spec;

      private VIServer[] _server;
      #endregion 
   }
}

using System;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a VM host profile.</para>
   /// <para type="description">The New-VMHostProfile cmdlet creates a VM host profile using the configuration
   /// of an existing host.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "VMHostProfile", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Low)]
    [OutputType(typeof(VMHostProfile))]
   public class NewVMHostProfile : BaseCmdlet
   {
      /// <summary>
      /// The default host marker is used when -ReferenceHost is not bound; ViParameter marks it
      /// mandatory in the command's own sense.
      /// </summary>
      private VMHost _referenceHost = DefaultVmHostValue.Instance;

      #region parameters

      /// <summary>
      /// <para type="description">The name of the host profile to create.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// <para type="description">Identifier of the host that you will use as a reference host when you create
      /// the host profile.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 1)]
      [ValidateNotNullOrEmpty]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [ProviderContext]
      public VMHost ReferenceHost
      {
         get { return _referenceHost; }

         set { _referenceHost = value; }
      }

      /// <summary>
      /// <para type="description">String array that contains short descriptions for the host profile.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Description { get; set; }


      private bool _compatibilityMode;

      /// <summary>
      /// <para type="description">Specifies if strict or backward-compatible profile is created.
      /// If set a backward-compatible profile would be created i.e. this profile could be used to apply configuration 
      /// on the host with version lower than version of reference host. vSphere 5.0 also supports the creation of a 
      /// host profile of an ESX/ESXi 4.1 host.</para>
      /// <para type="description">CompatibilityMode parameter is valid only for ESXi host version later than 4.1.</para>
      /// <para type="description">If not set, the configuration will be captured in one of the newest host profile formats 
      /// that corresponds to the host version. For example, for 4.0 hosts the profile format is HostProfile40,
      /// for 4.1 - HostProfile41,  for 5.0 - HostProfile50;  for 5.1 hosts - HostProfile51; for 5.5 hosts - HostProfile55, 
      /// for 6.0 hosts - HostProfile60, for 6.5 hosts - HostProfile65.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public SwitchParameter CompatibilityMode
      {
         get { return _compatibilityMode; }
         set { _compatibilityMode = value; }
      }

      private VIServer[] _server;

      /// <summary>
      /// <para type="description">The vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command runs
      ///  on the default servers. For more information about default servers, see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      protected override void GetMoListFromCmdletParameter(
         out System.Collections.Generic.IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // One-element list; DoWork casts moList[0] to VMHostInterop, so this must stay a host.
         moList = new VIObjectCoreInterop[] {MoHelper.ConvertToVersion<VIObjectCoreInterop>(_referenceHost)};
         parameterName = "ReferenceHost";
         isServerParameterObnOnly = false;
      }

      public NewVMHostProfile()
      {
         _opName = Strings.Core_NewVMHostProfile_OperationName;
      }

      protected override Type[] AffectedObjectTypes
      {
         get {  return new[] { typeof(VMHost) };  }
      }

      protected override System.Collections.Generic.List<TaskInterop> DoWork(Interop.V1.VIAutomation client,
                                                                             System.Collections.Generic.List<Interop.V1.VIObjectCoreInterop> moList)
      {
         string target = string.Format(
            Strings.Core_NewVMHostProfile_DoWork_ActionMessage, _opName, _referenceHost.Name);
         string action = Strings.Core_NewVMHostProfile_DoWork_ActionCaption;
         if (ShouldProcess(target, target, action))
         {
            VMHostProfileInterop hostProfileInterop = null;
            try
            {
               // Only the reference host taken from moList is passed; the switch value decides
               // between a strict and a backward-compatible profile format.
               hostProfileInterop = client.SystemManagementService.NewVMHostProfile(Name, Description, (VMHostInterop)moList[0], _compatibilityMode);
            }
            catch (Types.V1.ErrorHandling.DuplicateName ex)
            {
               throw ex.MakeDistributedTerminatingError();
            }
            catch (Types.V1.ErrorHandling.NoHost ex)
            {
               throw ex.MakeDistributedTerminatingError();
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
            {
               throw ex.MakeDistributedTerminatingError();
            }

            // Nothing is written if the service returns no profile, and in that case no error is
            // raised either.
            if (hostProfileInterop != null)
               WriteObject(hostProfileInterop);
         }

         return new System.Collections.Generic.List<TaskInterop>();
      }
   }
}

using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using System.Security;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Waits for the virtual machine to be configured for guest operations.</para>
   /// <para type="description">The Wait-Tools cmdlet waits for the specified virtual machines to be configured and ready to perform guest operations. This operation will block the current host until the tools are up and running.</para>
   /// </summary>
   ///
   /// <example>
   ///   <code>PS C:\> Get-VM -Name "MyVM1" | Wait-Tools</code>
   ///   <para>Waits for the specified virtual machine to be ready for guest operations. If the tools are already loaded, the cmdlet spawns immediately.</para>
   /// </example>
   ///
   /// <example>
   ///   <code>PS C:\> Get-VM | Wait-Tools</code>
   ///   <para>Waits for all virtual machines to be ready for guest operations. This operation will block the current host until all tools are up and running.</para>
   /// </example>
   ///
   /// <example>
   ///   <code>PS C:\> Get-VM -Name "MyVM3" | Wait-Tools -hostUser "user" -hostPassword "pass"</code>
   ///   <para>Connects to the "MyVM3" virtual machine and provides credentials for the virtual machine host.</para>
   /// </example>
   [Cmdlet(VerbsLifecycle.Wait, "Tools", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMGuest), ParameterSetName = new string[] { GUEST_PARAMETER_SET })]
   [OutputType(typeof(VirtualMachine), ParameterSetName = new string[] { VM_PARAMETER_SET })]
   public class WaitTools : BaseCmdlet
   {
      private const string VM_PARAMETER_SET = "VM";
      private const string GUEST_PARAMETER_SET = "Guest";
      private PSCredential _hostCredential;
      private string _hostUser;
      private SecureString _hostPassword;
      private VMGuest[] _guest = null;
      private VIServer[] _server;

      #region parameters

      // Starts as a shared default so the base class can tell an unset VM, such as one taken from
      // provider context, apart from one bound by the user.
      private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;

      /// <summary>
      /// <para type="description">Runs the cmdlet on the specified virtual machines.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true, ParameterSetName = VM_PARAMETER_SET)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get
         {
            return _vm;
         }
         set
         {
            _vm = value;
         }
      }

      // -1 is the unset value, meaning no timeout; validation only lets callers give 0 or more.
      private int _timeoutSeconds = -1;
      /// <summary>
      /// <para type="description">Specifies to wait for the specified maximum time in seconds until the cmdlet exits.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateRange(0, Int32.MaxValue)]
      public int TimeoutSeconds
      {
         get
         {
            return _timeoutSeconds;
         }
         set
         {
            _timeoutSeconds = value;
         }
      }

      /// <summary>
      /// <para type="description">Specify the virtual machine host credential. You can specify a PSCredential object by providing a variable that contains credential as the value, such as $cred or $(Get-Credential), in which case you are prompted to provide a user name and a password or by typing a command or expression that gets the credential.</para>
      /// </summary>
      [Parameter]
      public PSCredential HostCredential
      {
         get
         {
            return _hostCredential;
         }
         set
         {
            _hostCredential = value;
         }
      }

      /// <summary>
      /// <para type="description">Specify the name of the virtual machine host user as input.</para>
      /// </summary>
      [Parameter]
      public string HostUser
      {
         get
         {
            return _hostUser;
         }
         set
         {
            _hostUser = value;
         }
      }

      /// <summary>
      /// <para type="description">Specify the password of the virtual machine host user as input. It has to be a secure string.</para>
      /// </summary>
      [Parameter]
      [SecureStringArgumentTransformation]
      public SecureString HostPassword
      {
         get
         {
            return _hostPassword;
         }
         set
         {
            _hostPassword = value;
         }
      }

      /// <summary>
      /// <para type="description">Runs the cmdlet on the specified guest operating systems installed on virtual machines.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true, ParameterSetName = GUEST_PARAMETER_SET)]
      public VMGuest[] Guest
      {
         get
         {
            return _guest;
         }
         set
         {
            _guest = value;
         }
      }

      /// <summary>
      ///     <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers. For more information about default servers, see the description of the Connect-VIServer cmdlet.</para>
      /// </summary>
      [Parameter(ParameterSetName = VM_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }
      #endregion

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // VM starts as a non-null default, so Guest is used only when the guest set has made VM
         // null; if VM is set, Guest is ignored. A VM not given still holds that placeholder, which
         // means null here.
         if (EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.ParameterBinder.IsDefaultValue(_vm)) _vm = null;
         if (VM != null)
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VM);
            parameterName = VM_PARAMETER_SET;
         }
         else
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Guest);
            parameterName = GUEST_PARAMETER_SET;
         }
         // Server only scopes how machines given by name are looked up.
         isServerParameterObnOnly = true;
      }

      // Waiting changes nothing, so no affected types.
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Waits for the tools of each machine (or guest) in a task of its own; the base class waits for the tasks and
      /// writes each one's result, the machine (or guest).
      /// </summary>
      protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var tasks = new List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>();
         foreach (var mo in moList)
         {
            tasks.Add(mo is EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest.VMGuestInterop guest
               ? client.VmGuestService.WaitTools(guest, _timeoutSeconds, _hostUser, _hostPassword)
               : client.VmGuestService.WaitTools((EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VirtualMachineInterop)mo, _timeoutSeconds, _hostUser, _hostPassword));
         }
         return tasks;
      }

      // Credentials are checked once, before any pipeline input, and only when a credential or
      // user is given; a password alone is not checked.
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Validate credentials parameters
         if (_hostCredential != null || _hostUser != null)
         {
            // With a user and no password the helper may prompt through Host.UI and fill the user
            // and password fields by reference.
            SharedParameterHelper.TryValidateCredential(_hostCredential, ref _hostUser,
               ref _hostPassword, "host", true, Host.UI);
         }
      }
   }
}

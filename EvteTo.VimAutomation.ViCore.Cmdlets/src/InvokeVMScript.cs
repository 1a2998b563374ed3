/*
 * Runs a script inside the guest OS of each given virtual machine, with one guest-service call per
 * machine. Host and guest credentials can arrive as PSCredential objects or as separate user and
 * SecureString password parameters. The begin-processing hook folds them into the user and
 * password fields. DoWork then checks the guest pair against the client and passes both pairs, the
 * tools wait time and an optional script type to RunScriptInGuest. Each non-null task is collected
 * and returned, and a failure on one machine is written as a non-terminating error so the other
 * machines still run.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Security;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet("Invoke", "VMScript", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VMScriptResult))]
   public class InvokeVmScript : Util10Ps.BaseCmdlet.BaseCmdlet
   {
      public InvokeVmScript() {
         _opName = "Invoke-VMScript";
         // ScriptType goes on the parameter backup helper's skip list; it is the only parameter
         // here whose setter also changes a second field, _scriptTypeSpecified.
         _parameterBackupHelper.SetPropertySkipList(new[]{"ScriptType"});
      }

      #region Cmdlet Parameters

      private string _scriptText;

      ///<summary> 
      ///The text of the script to execute on the guest OS. 
      ///</summary> 
      [Parameter(Position = 0)]
      [ViParameter(Mandatory = true)]
      public string ScriptText {
         get { return _scriptText; }
         set { _scriptText = value; }
      }

      /// <summary>
      /// Starts as DefaultVmValue.ArrayInstance rather than null; GetMoListFromCmdletParameter
      /// converts whatever array is held here for the base class.
      /// </summary>
      private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;

      /// <summary> 
      /// The virtual machine(s) to perform the operation on. 
      /// </summary> 
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ViParameter(Mandatory = true)]
      [ProviderContext(AcceptableType = typeof(VirtualMachine))]
      public VirtualMachine[] VM {
         get { return this._vm; }
         set { this._vm = value; }
      }

      /// <summary> 
      /// PSCredential object representing the host user credentials. 
      /// </summary> 
      [Parameter]
      [ViParameter(Mandatory = false)]
      [Alias("HC")]
      public PSCredential HostCredential {
         get { return _hostCredential; }
         set { _hostCredential = value; }
      }

      private PSCredential _hostCredential = null;

      /// <summary> 
      /// The user to authenticate with the host. 
      /// </summary> 
      [Parameter]
      [ViParameter(Mandatory = false)]
      [Alias("HU")]
      public string HostUser {
         get { return _hostUser; }
         set { _hostUser = value; }
      }

      private string _hostUser = null;

      /// <summary> 
      /// The password of the user to authenticate with the host. 
      /// </summary> 
      [Parameter]
      [Alias("HP")]
      [ViParameter(Mandatory = false)]
      [SecureStringArgumentTransformation]
      public SecureString HostPassword {
         get { return _hostPassword; }
         set { _hostPassword = value; }
      }

      private SecureString _hostPassword = null;

      /// <summary> 
      /// PSCredential object representing the guest credentials. 
      /// </summary> 
      [Parameter]
      [ViParameter(Mandatory = false)]
      [Alias("GC")]
      public PSCredential GuestCredential {
         get { return this._guestCredential; }
         set { this._guestCredential = value; }
      }

      private PSCredential _guestCredential = null;

      /// <summary> 
      /// The guest user. 
      /// </summary> 
      [Parameter]
      [ViParameter(Mandatory = false)]
      [Alias("GU")]
      public string GuestUser {
         get { return this._guestUser; }
         set { this._guestUser = value; }
      }

      private string _guestUser = null;

      /// <summary> 
      /// The guest password. 
      /// </summary> 
      [Parameter]
      [Alias("GP")]
      [ViParameter(Mandatory = false)]
      [SecureStringArgumentTransformation]
      public SecureString GuestPassword {
         get { return this._guestPassword; }
         set { this._guestPassword = value; }
      }

      private SecureString _guestPassword = null;


      /// <summary> 
      /// Time in seconds to wait for evteto tools to become available. 
      /// </summary> 
      [Parameter]
      [ViParameter(Mandatory = false)]
      [ValidateRange(0, int.MaxValue)]
      public int ToolsWaitSecs {
         get { return this._toolsWaitSecs; }
         set { this._toolsWaitSecs = value; }
      }

      /// <summary>
      /// Defaults to 20 seconds when the parameter is omitted; ValidateRange also allows 0, and the
      /// value goes unchanged to RunScriptInGuest.
      /// </summary>
      private int _toolsWaitSecs = 20;

      /// <summary> 
      /// The type of the script text. 
      /// </summary> 
      [Parameter]
      [ViParameter]
      [ValidateNotNull]
      public ScriptType ScriptType {
         get { return this._scriptType; }
         // Setting the value also sets _scriptTypeSpecified, which is how DoWork tells an explicit
         // type from the enum default; without the flag, leaving the parameter out would pass
         // default(ScriptType) instead of null.
         set {
            _scriptType = value;
            _scriptTypeSpecified = true;
         }
      }

      private ScriptType _scriptType;
      private bool _scriptTypeSpecified;

      /// <summary> 
      /// Allows the cmdlet to execute asynchronously. 
      /// </summary> 
      [Parameter]
      public SwitchParameter RunAsync {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private SwitchParameter _runAsync = false;

      /// <summary> 
      /// Specifies the vCenter Server systems on whose inventories you want to run the cmdlet. If no value is given to this parameter, the command runs on the default servers. For information about default servers,see the description of Connect-VIServer. 
      /// </summary> 
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      private VIServer[] _server;

      public override List<VIConnection> ConnectionListFromParameter { get { return GetConnectionListFromParameter(Server); } }

      #endregion

      /// <summary>
      /// RunAsync is a SwitchParameter, so an omitted switch converts to false here.
      /// </summary>
      protected override bool ShouldRunAsync { get { return _runAsync; } }

      /// <summary>
      /// Hands the VM array to the base class as core interop objects under the parameter name
      /// "VM", with isServerParameterObnOnly set to true.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vm);
         parameterName = "VM";
         isServerParameterObnOnly = true;
      }

      protected override System.Type[] AffectedObjectTypes { get { return new Type[] { }; } }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
         var targetTasks = new List<TaskInterop>();

         // The guest user and password, already merged from GuestCredential, are checked once per
         // DoWork call before the loop and may be updated through the ref arguments, so every VM
         // in the call gets the same pair.
         SharedParameterHelper.TryValidateGuestCredentials(client, null, ref _guestUser, ref _guestPassword, Host.UI);

         foreach (
            VirtualMachineInterop vmToProcess in moList) {
            try {
               // ShouldProcess gives -WhatIf and -Confirm their effect per VM; a declined VM is
               // skipped and yields no task.
               if (ShouldProcess(vmToProcess.Name, _opName)) {
                  VmGuestService vmGuestService = client.VmGuestService;
                  // When ScriptType was never set, null is passed instead of the enum default;
                  // otherwise the value is passed as a nullable ScriptType.
                  TaskInterop task = vmGuestService.RunScriptInGuest(vmToProcess, _scriptText, _hostUser,
                     _hostPassword, _guestUser, _guestPassword, _toolsWaitSecs,
                     !_scriptTypeSpecified ? null : (ScriptType?) _scriptType);
                  // A null task is not added, so the returned list holds only real tasks.
                  if (task != null)
                     targetTasks.Add(task);
               }
            } catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex) {
               // Both handlers write non-terminating errors so the loop goes on to the next VM;
               // VimExceptions go through the instance message helper, and any other exception
               // goes through MessageHelper with the client's connection id.
               _messageHelper.WriteNonTerminatingError(ex);
            } catch (Exception ex) {
               MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
            }
         }

         return targetTasks;
      }

      /// <summary>
      /// Host credentials are validated only when HostCredential or HostUser was given, filling
      /// _hostUser and _hostPassword through ref. The guest merge runs every time, even when all
      /// guest parameters are null, and its results are the values DoWork later passes on.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing() {
         if (_hostCredential != null || _hostUser != null) {
            SharedParameterHelper.TryValidateCredential(_hostCredential, ref _hostUser, ref _hostPassword, "host", true, Host.UI);
         }

         SharedParameterHelper.MergeCredential(_guestCredential, ref _guestUser, ref _guestPassword, "guest");
      }

   }
}

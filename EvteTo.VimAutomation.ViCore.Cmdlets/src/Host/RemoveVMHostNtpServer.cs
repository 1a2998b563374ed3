/*
 * Removes NTP server entries from one or more hosts, asking for confirmation for each server and
 * host pair. GetMoListFromCmdletParameter converts the VMHost array into list form, and
 * ConnectionListFromParameter derives connections from the Server parameter. DoWork walks its list
 * of hosts. For each host it keeps only the server names the user approved and passes them in one
 * call to the system management service. A VimException for one host is written as a
 * non-terminating error, and the loop moves on to the next host.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Remove, "VMHostNtpServer",
            SupportsShouldProcess = true,
            ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new[] { typeof(void) })]
   public class RemoveVMHostNtpServer : BaseCmdlet
   {
      // Starts as the default host array value and is replaced when VMHost is bound by name, by
      // position or from the pipeline.
      private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;
      private string[] _ntpServer;
      private VIServer[] _server;

      #region Cmdlet parameters

      // Position 0 lets the server names come first, so a positional call reads as the servers
      // followed by the host.
      [Parameter(Position = 0,
          Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] NtpServer
      {
         get { return _ntpServer; }
         set { _ntpServer = value; }
      }

      [Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ProviderContext]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new Type[] { typeof(VMHost) })]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }


      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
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

      public override System.Collections.Generic.List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(_server);
         }
      }

      #endregion

      public RemoveVMHostNtpServer()
      {
         _opName = Resources.Strings.Core_RemoveVmHostNtpServer_Ctor_OperationName;
      }

      protected override Type[] AffectedObjectTypes { get { return null; } }

      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         isServerParameterObnOnly = false;
      }

      protected override System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string verbName = Resources.Strings.Core_RemoveVmHostNtpServer_DoWork_ActionCaption;
         string msgFormat = Resources.Strings.Core_RemoveVmHostNtpServer_DoWork_ActionMessage;
         List<String> filteredServers;
         // Example: NtpServer a and b with hosts h1 and h2 gives four prompts and two service
         // calls, and each call carries only the names approved for that host.
         foreach (var host in moList)
         {
            //Filter servers through ShouldProcess before calling the service
            filteredServers = new List<string>();
            // Under -WhatIf, ShouldProcess returns false for every name, so filteredServers stays
            // empty.
            foreach (string server in _ntpServer)
            {
               string msg = String.Format(msgFormat, server, ((VMHostInterop)host).Name);
               if (ShouldProcess(msg, msg, verbName))
                  filteredServers.Add(server);
            }

            try
            {
               // The call is made for every host even when filteredServers is empty. The cast to
               // VMHostInterop throws InvalidCastException for any other object type, and that
               // exception is not caught here.
               client.SystemManagementService.RemoveVmHostNtpServer(filteredServers.ToArray(), (VMHostInterop)host);
            }
            catch (VimException vimException)
            {
               _messageHelper.WriteNonTerminatingError(vimException);
            }
         }

         // This cmdlet does not return Task object(s)
         return (new System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>());
      }
   }
}

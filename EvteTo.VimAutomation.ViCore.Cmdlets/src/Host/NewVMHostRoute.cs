/*
 * Adds a static IP route to one host, with the destination, prefix length and gateway taken from
 * mandatory parameters and the host taken from the VMHost parameter or its context.
 * GetMoListFromCmdletParameter wraps that single host into a list and names VMHost as its source
 * parameter. DoWork takes the one host from the list it receives, asks for confirmation, calls the
 * system management service and writes whatever route objects come back to the pipeline. No task
 * objects are produced, so DoWork always returns an empty list.
 */
using System;
using System.Linq;
using System.Net;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10.ValidationAttributes;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet("New", "VMHostRoute",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new Type[] { typeof(VMHostRoute) })]
   public class NewVMHostRoute : BaseCmdlet
   {
      // Starts as DefaultVmHostValue.Instance and is replaced only when a VMHost value is bound.
      private VMHost _vmHost = DefaultVmHostValue.Instance;
      private IPAddress _destination;
      private IPAddress _gateway;
      private int _prefixLength;
      private VIServer[] _server;

      #region Cmdlet parameters

      [Parameter(Position = 0, Mandatory = false, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmptyAttribute]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new Type[] { typeof(VMHost) })]
      [ValidateNotDeprecatedArray()]
      public VMHost VMHost
      {
         set { _vmHost = value; }
         get { return _vmHost; }
      }

      [Parameter(Mandatory = true)]
      public IPAddress Destination
      {
         set { _destination = value; }
         get { return _destination; }
      }

      [Parameter(Mandatory = true)]
      public IPAddress Gateway
      {
         set { _gateway = value; }
         get { return _gateway; }
      }

      [Parameter(Mandatory = true)]
      public int PrefixLength
      {
         set { _prefixLength = value; }
         get { return _prefixLength; }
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

      #endregion


      protected override Type[] AffectedObjectTypes { get { return null; } }

      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = new System.Collections.Generic.List<VIObjectCoreInterop>();
         // Only one host is ever added, since VMHost is a single value rather than an array.
         moList.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost));

         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      protected override System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(
         EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client,
         System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string verbName = Resources.Strings.Core_NewVMHostRoute_DoWork_ActionCaption;
         // Single() throws InvalidOperationException when the list is empty or holds more than one
         // object, so this cmdlet acts on exactly one host per call; the cast assumes that object
         // is a host.
         var host = (ViCore.Interop.V1.Inventory.VMHostInterop)moList.Single();
         string msg = String.Format(Resources.Strings.Core_NewVMHostRoute_DoWork_ActionMessage, host.Name);

         // With ConfirmImpact.High, PowerShell prompts here by default, and under -WhatIf the
         // route is not created.
         if (ShouldProcess(msg, msg, verbName))
         {
            try
            {
               // The second argument true makes PowerShell enumerate the returned collection and
               // emit each route separately.
               WriteObject(client.SystemManagementService.NewVMHostRoute(host, _destination, _gateway, _prefixLength), true);
            }
            catch (VimException vimException)
            {
               // Only VimException is turned into a non-terminating error; any other exception
               // leaves DoWork.
               _messageHelper.WriteNonTerminatingError(vimException);
            }

         }

         // This cmdlet does not return Task object(s)
         return (new System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>());
      }
   }
}

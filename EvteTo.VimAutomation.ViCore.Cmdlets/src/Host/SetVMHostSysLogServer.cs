/*
 * Sets the syslog server endpoints on one or more hosts. The base class gets the hosts as managed
 * objects from GetMoListFromCmdletParameter. TryValidateParameterListEx_OnProcessRecord then
 * checks how SysLogServer and the obsolete SysLogServerPort were combined. For each host, DoWork
 * builds the final endpoint array through GetSysLogServer, asks ShouldProcess and calls the system
 * management service. Each parameter setter raises a flag that validation and GetSysLogServer read
 * later.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Services.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using Inventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   [Cmdlet(VerbsCommon.Set, "VMHostSysLogServer", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(NamedIPEndPoint))]
   public class SetVMHostSysLogServer : BaseCmdlet
   {
      #region ParameterDeclarations

      /// <summary>
      /// Holds the endpoints exactly as bound, before GetSysLogServer fills in a port. Null is an
      /// accepted bound value, so whether the parameter was given is tracked by
      /// _sysLogServerSpecified and not by a null check.
      /// </summary>
      private NamedIPEndPoint[] _sysLogServers;
      private int _sysLogServerPort;
      /// <summary>
      /// Set only by the SysLogServerPort setter. Validation and GetSysLogServer read it to tell an
      /// explicit port from the default 0.
      /// </summary>
      private bool _sysLogServerPortSpecified = false;
      private bool _sysLogServerSpecified = false;
      private VIServer[] _server;
      /// <summary>
      /// Starts as Framework.DefaultValue.DefaultVmHostValue.ArrayInstance rather than null, so
      /// VMHost has a value even when the parameter is not bound.
      /// </summary>
      private Inventory.VMHost[] _vmHost =
         Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;

      public SetVMHostSysLogServer()
         : base()
      {
         // Only SysLogServerPort goes on the parameter backup helper's skip list; the cmdlet's
         // other parameters stay off it.
         _parameterBackupHelper.SetPropertySkipList(
            new[] {
               "SysLogServerPort"
            }
         );
      }

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [NamedIPEndPointTransformation]
      public NamedIPEndPoint[] SysLogServer
      {
         get { return _sysLogServers; }
         set
         {
            _sysLogServers = value;
            _sysLogServerSpecified = true;
         }
      }

      [Parameter(Position = 1, ValueFromPipeline = true)]
      [VmHostContextParameter]
      [ProviderContext]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformationAttribute(typeof(Inventory.VMHost))]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      public Inventory.VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      [Parameter]
      [Obsolete("Specify the port through the SyslogServer parameter instead.")]
      [ValidateNotNullOrEmpty]
      [ValidateRange(1, 65535)]
      public int SysLogServerPort
      {
         get { return _sysLogServerPort; }
         // Besides storing the port, setting it marks it as given and registers the
         // obsolete-parameter warning. ValidateRange limits it to 1 through 65535.
         set
         {
            _sysLogServerPort = value;
            _sysLogServerPortSpecified = true;

            RegisterObsoleteWarning(Strings.Core_SetVMHostSysLogServer_SysLogServerPortObsolete, true);
         }
      }

      [Parameter]
      [ObnArgumentTransformationAttribute(typeof(VIServer), Critical = true)]
      [ValidateNotNullOrEmpty]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      /// <summary>
      /// Hands the bound hosts to the base class as managed objects and names VMHost as their
      /// source parameter. isServerParameterObnOnly is always true here.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         isServerParameterObnOnly = true;
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         parameterName = "VMHost";
      }
      
      #region Command steps

      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Checks the flag rather than the array, so an explicit null passes this test while an
         // unbound parameter fails it.
         if (!_sysLogServerSpecified) {
            throw new ParameterBindingException(Strings.Core_SetVMHostSysLogServer_TryValidateParameterList_UnspecifiedSysLogServer);
         }

         if (_sysLogServers != null) {
            // A separate port can apply to only one server. For example, -SysLogServer a,b
            // -SysLogServerPort 1514 is rejected here.
            if (_sysLogServers.Length > 1 && _sysLogServerPortSpecified) {
               throw new ParameterBindingException(Strings.Core_SetVMHostSysLogServer_TryValidateParameterList_MultipleSysLogServersAndPortSpecified);
            }

            foreach (NamedIPEndPoint endPoint in _sysLogServers) {
               // Each endpoint needs a host. When SysLogServerPort is also given, an endpoint that
               // carries its own port is rejected so the port is never set twice. For example,
               // a:1514 together with -SysLogServerPort 1514 fails.
               if (string.IsNullOrEmpty(endPoint.Host)) {
                  throw new ParameterBindingException(Strings.Core_SetVMHostSysLogServer_TryValidateParameterList_UnspecifiedSysLogServer);
               } else if (_sysLogServerPortSpecified) {
                  if (endPoint.Port != null) {
                     throw new ParameterBindingException(Strings.Core_SetVMHostSysLogServer_TryValidateParameterList_PortSpecifiedTwice);
                  }
               }
            }
         } else if (_sysLogServerPortSpecified) {
            // With no servers there is nothing for SysLogServerPort to apply to, so giving it is
            // an error.
            throw new ParameterBindingException(Strings.Core_SetVMHostSysLogServer_TryValidateParameterList_PortMustNotBeSpecified);
         }

         return true;
      }

      /// <summary>
      /// Runs once for each host in moList. It builds the endpoints, asks ShouldProcess with the
      /// host name and the comma-joined endpoints, then writes the enumerated result of
      /// SetVmHostSysLogServerEx. A VimException becomes a non-terminating error so the remaining
      /// hosts still run. The returned task list is always empty.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var action = Strings.Core_SetVMHostSysLogServer_DoWork_ActionCaption;

         foreach (var host in moList) {
            string endPointList = string.Empty;
            // The endpoint array is rebuilt from the parameters for every host.
            NamedIPEndPoint[] endPoints = GetSysLogServer();

            // When no servers were given, endPoints stays null and the confirmation message shows
            // an empty endpoint list.
            if (_sysLogServers != null) {
               endPointList = string.Join(",",
                  Array.ConvertAll<NamedIPEndPoint, string>(endPoints,
                     delegate(NamedIPEndPoint input) {
                        return input.ToString();
                     }));
            }

            var action_obj = string.Format(
                  Strings.Core_SetVMHostSysLogServer_DoWork_ActionMessage,
                  ((Sdk.Types.V1.VIObject)host).Name,
                  endPointList
            );
            if (ShouldProcess(action_obj, action_obj, action)) {
               try {
                  WriteObject(client.SystemManagementService.SetVmHostSysLogServerEx((VMHostInterop)host, endPoints), true);
               } catch (VimException vimException) {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }

         return new List<TaskInterop>();
      }

      #endregion

      /// <summary>
      /// Returns a copy of the bound array, so the parameter array itself is never modified, or
      /// null when the bound value is null. Only a single endpoint without a port is rewritten.
      /// With -SysLogServerPort 1514 the entry "logs" becomes logs:1514; without it, the entry is
      /// rebuilt from its host with a null port. Arrays of two or more endpoints come back as
      /// copied.
      /// </summary>
      private NamedIPEndPoint[] GetSysLogServer()
      {
         NamedIPEndPoint[] sysLogServers = null;
         if (_sysLogServers != null) {
            sysLogServers = (NamedIPEndPoint[])_sysLogServers.Clone();

            if (_sysLogServers != null && _sysLogServers.Length == 1 && _sysLogServers[0].Port == null) {
               if (_sysLogServerPortSpecified) {
                  sysLogServers[0] = new NamedIPEndPoint(_sysLogServers[0].Host, _sysLogServerPort);
               } else {
                  sysLogServers[0] = new NamedIPEndPoint(_sysLogServers[0].Host, null);
               }
            }
         }

         return sysLogServers;
      }
   }
}

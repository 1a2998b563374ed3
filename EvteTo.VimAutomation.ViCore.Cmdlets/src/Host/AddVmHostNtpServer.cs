using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.MessageHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datastore;
using EvteTo.VimAutomation.Sdk.Interop.V1.Datastore;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using System;
using System.Net;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Adds an NTP server on the specified VMHost.</para>
   /// <para type="description">The Add-VMHostNtpServer cmdlet adds a Network Time Protocol server on a specified VMHost. 
   /// If no VMHost is specified, the cmdlet will add the operation to the default server.</para>
   /// </summary>
   /// <example>
   ///   <para>C:\PS> Get-VMHost "host1.example" | Add-VMHostNtpServer -NtpServer "server1.example"</para>
   ///   <para>This command adds the ntp server "server1.example" to "host1.example".</para>
   /// </example>
   /// <para type="link">Remove-VMHostNtpServer</para>
   /// <para type="link">Get-VMHostNtpServer</para>
   [Cmdlet(VerbsCommon.Add, "VMHostNtpServer", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(String))]
   public class AddVmHostNtpServer : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">The NtpServer the should be added to the VMHost.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public string[] NtpServer
      {
         get { return _ntpServer; }
         set { _ntpServer = value; }
      }
      private string[] _ntpServer;

      /// <summary>
      /// <para type="description">VMHost where the ntp server should be added.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [VmHostContextParameter]
      [ProviderContext]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }
      /// <summary>
      /// The default stands for the host context of the current session and is replaced when the
      /// parameter is bound, so an unbound run still has a target list.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;


      /// <summary>
      /// <para type="description">Server on which to perform the action. If no value is passed to this parameter, the command runs against the default servers.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      #endregion
      /// <summary>
      /// <para type="description">Returns a list of all connections represented with VIServer objects.</para>
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return BaseCmdlet.GetConnectionListFromParameter(_server);
         }
      }
      /// <summary>
      /// Constructor
      /// </summary>
      public AddVmHostNtpServer()
      {
         _opName = Strings.Core_AddVmHostNtpServer_Ctor_OperationName;
      }

      #region Resolving parameters

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Only the VMHost values decide which objects are worked on; the server list is not
      /// restricted to name-only lookups here.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = nameof(VMHost);
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         isServerParameterObnOnly = false;
      }

      #endregion

      /// <summary>
      /// Main execution operation for the cmdlet when executing for each target server representing a separate connection.
      /// </summary>
      /// <param name="client">VIAutomation instance</param>
      /// <param name="moList">List of target objects in the current connection</param>
      /// <returns>A VIObject child instance or null for no output</returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string actionCaption = Strings.Core_AddVmHostNtpServer_DoWork_ActionCaption;

         // Each host is handled on its own, so a failure on one host does not stop the others.
         foreach (VMHostInterop vmHost in moList)
         {
            // Collects the servers approved for this host; it is rebuilt per host so a
            // confirmation given for one host is not reused for the next.
            List<string> servers = new List<string>();
            foreach (string ntpServer in _ntpServer)
            {
               string actionMessage = string.Format(Strings.Core_AddVmHostNtpServer_DoWork_ActionMessage, ntpServer, vmHost.Name);
               // A duplicate name in the input is skipped before ShouldProcess, so the user is
               // asked once per distinct server and the host never receives the same name twice in
               // one call.
               if (!servers.Contains(ntpServer)
                  && ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  servers.Add(ntpServer);
               }
            }
            // Skips the remote call when every server was declined under -WhatIf or -Confirm, or
            // the list held only duplicates.
            if (servers.Count > 0)
            {
               try
               {
                  // The second argument enumerates the returned collection, so each item reaches
                  // the pipeline separately.
                  WriteObject(client.SystemManagementService.AddVmHostNtpServer(servers.ToArray(), vmHost), true);
               }
               catch (VimException e)
               {
                  // A server-side failure is reported without ending the pipeline, so the
                  // remaining hosts are still processed.
                  _messageHelper.WriteNonTerminatingError(e);
               }
            }
         }
         // An empty list tells the base class there are no tasks to wait on; the output was
         // already written above.
         return new List<TaskInterop>();
      }
      /// <summary>
      /// Runs once before any host is processed, so one bad name rejects the whole call before
      /// anything is changed.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         List<string> validatedNtpServerList = new List<string>();
         foreach (string ntpServer in _ntpServer)
         {
            // Names longer than 63 characters are rejected outright, before the host name check; a
            // 64-character name fails even if it parses.
            if (ntpServer.Length > 63)
            {
               throw ExceptionHelper.NewInvalidArgument(
                  "Core_SetVmHostNetwork_TryValidateParameterList_TooLongNtpServer", nameof(NtpServer), ntpServer);
            }
            // Accepts a DNS name or an IPv4/IPv6 literal; the IPAddress check covers literals that
            // CheckHostName reports as Unknown.
            if (Uri.CheckHostName(ntpServer) != UriHostNameType.Unknown || IPAddress.TryParse(ntpServer, out _))
            {
               validatedNtpServerList.Add(ntpServer);
            }
            else
            {
               throw ExceptionHelper.NewInvalidArgument("Core_SetVmHostNetwork_TryValidateParameterList_InvalidNtpServer",
                  nameof(NtpServer), ntpServer);
            }
         }
         // Replaces the bound array with the checked copy; the entries and their order are
         // unchanged because any invalid entry has already thrown.
         _ntpServer = validatedNtpServerList.ToArray();
      }
   }
}

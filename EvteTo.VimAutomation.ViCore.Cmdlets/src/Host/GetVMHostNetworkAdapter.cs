/*
 * Implements a PowerShell cmdlet that lists a host's network adapters (physical, VMkernel and
 * service console), together with a worker that does the lookups for one connection. The cmdlet
 * gathers parameters. GetMoListFromCmdletParameter supplies the given switches and hosts as the
 * object list, and CreateWorker copies every filter into a GetVMHostNetworkAdapterWorker. In the
 * worker's DoWork, Id values that are distinguished names are resolved per parent host through
 * HandleUids. Remaining ids are then matched either per virtual switch (when a switch or port
 * group was given) or per host. After processing, the cmdlet reports any Name or Id value that
 * matched nothing.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Common.Interop.V1.VimAutomationInternal;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.VersionAdapter;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Plugins.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostNetworkAdapter", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(HostVirtualNic))]
   public class GetVMHostNetworkAdapter : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private Members

      /// <summary>
      /// The field starts at a shared placeholder array rather than null, so an unset VMHost still
      /// has a value that GetMoListFromCmdletParameter must detect with
      /// ParameterBinder.IsDefaultValue.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private SwitchParameter _physical;
      private SwitchParameter _vmKernel;
      private SwitchParameter _console;
      private string[] _name;
      private string[] _id;
      private VirtualSwitchBase[] _virtualSwitch;
      private VirtualPortGroupBase[] _portGroup;
      private VIServer[] _server;
      #endregion

      #region Parameters

      /// <summary>
      /// The host to return the physical network adapter for.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Alias(new string[] { "Host" })]
      [VmHostContextParameterAttribute()]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformationAttribute(new Type[] { typeof(VMHost) }, Critical = true)]
      [ProviderContext(SearchUp = true)]
      public VMHost[] VMHost
      {
         get
         {
            return _vmHost;
         }

         set
         {
            _vmHost = value;
         }
      }

      /// <summary>
      /// Accepts both distributed and standard switches. When it is set, the worker takes the
      /// per-switch path instead of the per-host path, and the switches are placed ahead of any
      /// hosts in the object list.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNull]
      [Alias(new string[] { "DistributedSwitch" })]
      [ObnArgumentTransformationAttribute(new Type[] { typeof(DistributedSwitch), typeof(VirtualSwitch) }, Critical = true)]
      public VirtualSwitchBase[] VirtualSwitch
      {
         get
         {
            return _virtualSwitch;
         }

         set
         {
            _virtualSwitch = value;
         }
      }

      /// <summary>
      /// Setting this alone also selects the worker's per-switch path. When no switch is given,
      /// each port group's own switch becomes one of the switches to query.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNull]
      [ObnArgumentTransformationAttribute(new Type[] { typeof(VirtualPortGroup), typeof(DistributedPortGroup) },
                                          ContextPrincipalName = "VirtualSwitch",
                                          ContextOptional = true,
                                          Critical = true)]
      public VirtualPortGroupBase[] PortGroup
      {
         get
         {
            return _portGroup;
         }

         set
         {
            _portGroup = value;
         }
      }

       /// <summary>
       /// Physical, VMKernel and Console act together. If none is present, the worker retrieves all
       /// three kinds. If any are present, it retrieves only those; for example, -VMKernel alone
       /// returns only VMkernel adapters.
       /// </summary>
       [Parameter]
      public SwitchParameter Physical
      {
         get
         {
            return _physical;
         }

         set
         {
            _physical = value;
         }
      }

      [Parameter]
      public SwitchParameter VMKernel
      {
         get
         {
            return _vmKernel;
         }

         set
         {
            _vmKernel = value;
         }
      }

      [Parameter]
      public SwitchParameter Console
      {
         get
         {
             return _console;
         }

         set
         {
             _console = value;
         }
      }

      /// <summary>
      /// Passed unchanged to every network service lookup as a name filter.
      /// EndProcessingErrorHandled reports each value that produced no output.
      /// </summary>
      [Parameter(Position = 1)]
      public string[] Name
      {
         get
         {
            return _name;
         }

         set
         {
            _name = value;
         }
      }

      /// <summary>
      /// Parameter representing the ids of the virtual nics
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// ConnectionListFromParameter turns these servers into the connections to work on.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformationAttribute(new Type[] { typeof(VIServer) }, Critical = true)]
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

      public GetVMHostNetworkAdapter()
      {
         _opName = Strings.Core_GetVMHostNetworkAdapter_OperationName;
         _uidDispatchHelper.SimplifyIds = false;        
      }

      /// <summary>
      /// Collects VirtualSwitch first and then VMHost into one list, and records in parameterName
      /// which of them contributed. With both given, parameterName is "VirtualSwitch, VMHost"; with
      /// only hosts, it is "VMHost".
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         var moListTmp = new List<VIObjectCore>();
         parameterName = "";
         if (VirtualSwitch != null)
         {
             moListTmp.AddRange(VirtualSwitch);
             parameterName = "VirtualSwitch";
         }

         // VMHost starts as the "not given" placeholder, which would make the whole list null.
         if (VMHost != null && !ParameterBinder.IsDefaultValue(VMHost))
         {
             moListTmp.AddRange(VMHost);
             parameterName = parameterName + (parameterName == "" ? "VMHost" : ", VMHost");
         }

         // When neither parameter contributed, the list is null rather than empty.
         moList = moListTmp.Count == 0 ? 
                     null : 
                     MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(moListTmp);
         isServerParameterObnOnly = false;
      }           

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// The cmdlet's own DoWork is never meant to run. The real work is done by the worker
      /// returned from CreateWorker.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostNetworkAdapterWorker class");
      }

      /// <summary>
      /// Runs after all output. It reports Name values and Id values that matched no written
      /// object, with Id compared through the HostNic Id property, and then lets the base class
      /// finish.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(Name);
         _outputHelper.ReportErrorIfNotFound(Id, typeof (HostNic).GetProperty("Id"));
         base.EndProcessingErrorHandled();
      }

      /// <summary>
      /// Builds one worker for the given connection. The object list is downcast to the ViCore
      /// interop type, and the flag is true when either VirtualSwitch or PortGroup was bound, which
      /// decides the worker's path.
      /// </summary>
      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         return new GetVMHostNetworkAdapterWorker(outputSink,
                                                  connectionId,
                                                  moList.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(),
                                                  _physical,
                                                  _vmKernel,
                                                  _console,
                                                  _name,
                                                  _virtualSwitch != null || _portGroup != null,
                                                  MoHelper.ConvertToVersion<VirtualPortGroupBaseInterop>(_portGroup),
                                                  _id);
      }

      /// <summary>
      /// Sends a single result object to the PowerShell pipeline through WriteObject.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
   }

   /// <summary>
   /// Helper class that constructs and holds all necessary parameters of the GetVMHostNetworkAdapter cmdlet, so that the cmdlet can be run asynchronously in a separate thread.
   /// </summary>
   public class GetVMHostNetworkAdapterWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly SwitchParameter _physical;
      private readonly SwitchParameter _vmKernel;
      private readonly SwitchParameter _console;
      private readonly string[] _name;
      /// <summary>
      /// Not readonly, because DoWork replaces it with only the ids that are not distinguished
      /// names before the switch or host lookups use it.
      /// </summary>
      private string[] _id;
      private readonly bool _switchOrPortGroupSpecified;
      private IList<VirtualPortGroupBaseInterop> _portGroup;

      public GetVMHostNetworkAdapterWorker(
             ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList,
             SwitchParameter physical,
             SwitchParameter vmKernel,
             SwitchParameter console,
             string[] name,
             bool switchOrPortGroupSpecified,
             IList<VirtualPortGroupBaseInterop> portGroup,
             string[] id)
         : base(outputSink, connectionId, moList)
      {
         _physical = physical;
         _id = id;
         _switchOrPortGroupSpecified = switchOrPortGroupSpecified;
         _name = name;
         _console = console;
         _vmKernel = vmKernel;
         _portGroup = portGroup;
      }

      /// <summary>
      /// Resolves the adapter kinds, handles distinguished-name ids, splits the object list into
      /// switches and hosts, runs the switch or host lookups, and writes all found adapters at
      /// once. It returns null, so no tasks are produced.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         bool retrievePhysicalNics, retrieveConsoleNics, retrieveVmKernelNics;
         var resultNics = new List<HostNicInterop>();
         var hostIdsWithoutSpecifiedIdProperty = new List<string>();
         if (_physical.IsPresent || _console.IsPresent || _vmKernel.IsPresent)
         {
             retrievePhysicalNics = _physical.IsPresent;
             retrieveConsoleNics = _console.IsPresent;
             retrieveVmKernelNics = _vmKernel.IsPresent;
         }
         else
         {
             retrievePhysicalNics = true;
             retrieveConsoleNics = true;
             retrieveVmKernelNics = true;
         }

         // Each Id is either a distinguished name, which is split into its VMHost value and its
         // own key for HandleUids, or it is kept for the later lookups. For example, two
         // distinguished names and one plain id give two pairs and one leftover id.
         if (_id != null)
         {
             // Return value of retrieving HostNics that can be identified with an 'id'
             var idListMap = new List<Pair<string, string>>();
             var uidNotSpecifiedParentHosts = new List<string>();
             foreach (var id in _id)
             {
                 if (DistinguishedName.IsDistinguishedName(id))
                 {
                     string parentHostId = DistinguishedName.GetRdnValue(id, "VMHost");
                     string vmNicKey = DistinguishedName.GetRdnValue(id);
                     idListMap.Add(new Pair<string, string>(parentHostId, vmNicKey));
                     // The same host id is added once per distinguished name, so two adapters on
                     // one host add that host twice to the list passed to GetVMHost.
                     uidNotSpecifiedParentHosts.Add(parentHostId);
                 }
                 else
                 {
                     hostIdsWithoutSpecifiedIdProperty.Add(id);
                 }
             }

             if (idListMap.Count > 0)
             {
                resultNics.AddRange(HandleUids(retrievePhysicalNics,
                                              retrieveVmKernelNics,
                                              retrieveConsoleNics,
                                              idListMap,
                                              uidNotSpecifiedParentHosts));
             }
         }

         var virtualSwitchList = new List<VirtualSwitchBaseInterop>();
         var hostList = new List<VMHostInterop> ();
         // Objects that are neither switches nor hosts are ignored here.
         if(moList != null)
         {
             foreach (var moObj in moList)
             {
                 if (moObj is VirtualSwitchBaseInterop)
                 {
                     virtualSwitchList.Add((VirtualSwitchBaseInterop)moObj);
                 }
                 else if (moObj is VMHostInterop)
                 {
                     hostList.Add((VMHostInterop)moObj);
                 }
             }
         }

         // The second phase runs when some ids were not distinguished names, or when _id is empty
         // as judged by IsEmpty. If every given id was a distinguished name, the HandleUids result
         // is all that is returned.
         if (hostIdsWithoutSpecifiedIdProperty.HasValue() || _id.IsEmpty())
         {
            // From here on, the switch and host lookups filter only by the leftover plain ids.
            // With no Id given, _id becomes an empty array.
            _id = hostIdsWithoutSpecifiedIdProperty.ToArray();
            
            if (_switchOrPortGroupSpecified)
            {
               resultNics.AddRange(DoWorkForSwitchOrPortGroup(
                  retrievePhysicalNics,
                  hostList,
                  retrieveConsoleNics,
                  retrieveVmKernelNics,
                  virtualSwitchList));
            }
            else
            {
               var isHostStateCheckPassed = false;

               // With no host given, every host is fetched and only Connected or Maintenance hosts
               // are kept. That filtering is why isHostStateCheckPassed becomes true, which lets
               // DoWorkForHost skip its own state check. Hosts given explicitly are instead
               // verified one at a time, and any failure is reported.
               if (hostList.Count == 0)
               {
                   hostList = Client.InventoryService.GetVMHost(null, null, null,
                       true, null, null, null, null, null);

                   // We need to filter the hosts by their state.
                   var hostListForProcessing = new List<VMHostInterop>();
                   foreach (VMHostInterop tempHostInterop in hostList)
                   {
                       if (tempHostInterop.ConnectionState == VMHostState.Connected ||
                           tempHostInterop.ConnectionState == VMHostState.Maintenance)
                       {
                           hostListForProcessing.Add(tempHostInterop);
                       }
                   }
                   hostList = hostListForProcessing;
                   isHostStateCheckPassed = true;
               }

               // Each host is queried separately. A failure on one host is reported inside
               // DoWorkForHost and does not stop the loop.
               foreach (VMHostInterop host in hostList)
               {
                   resultNics.AddRange(DoWorkForHost(
                       host,
                       _id,
                       retrievePhysicalNics,
                       retrieveConsoleNics,
                       retrieveVmKernelNics,
                       isHostStateCheckPassed));
               }
            }
         }
         
         if (resultNics.HasValue())
         {
            WriteOutput(resultNics, true);
         }

         return null;
      }

      /// <summary>
      /// Fetches the parent hosts named by the distinguished-name ids. For each host, it gathers
      /// the adapter keys whose host id matches and queries that host with those keys as the id
      /// filter. For example, pairs (h1,k1), (h1,k2) and (h2,k1) query h1 with {k1,k2} and h2 with
      /// {k1}.
      /// </summary>
      private List<HostNicInterop> HandleUids(bool retrievePhysicalNics, bool retrieveVmKernelNics,
                                              bool retrieveConsoleNics, List<Pair<string, string>> idParams, 
                                              List<string> parentHostIds)
      {
         // Return value of retrieving HostNics that can be identified with an 'id'
         var hostNicResult = new List<HostNicInterop>();

         foreach (VMHostInterop host in Client.InventoryService.GetVMHost(parentHostIds, null, null, true, null, null,
            null, null, null))
         {
             var specificNicsKeysToReturn = new List<string>();
             foreach (Pair<string, string> idParam in idParams)
             {
                 string parentHostId = idParam.Left;
                 string vmNicKey = idParam.Right;
                 if (host.Id == parentHostId)
                 {
                     specificNicsKeysToReturn.Add(vmNicKey);
                 }
             }

            // false is passed because these hosts were not filtered by state, so DoWorkForHost
            // verifies each one before querying it.
            hostNicResult.AddRange(DoWorkForHost(host,
               specificNicsKeysToReturn.ToArray(),
               retrievePhysicalNics,
               retrieveConsoleNics,
               retrieveVmKernelNics,
               false));
         }
         return hostNicResult;
      }

      /// <summary>
      /// Queries adapters once per virtual switch, optionally narrowed to the given port groups on
      /// that switch. Results from all switches are concatenated.
      /// </summary>
      private List<HostNicInterop> DoWorkForSwitchOrPortGroup(
         bool retrievePhysicalNics,
         List<VMHostInterop> hostList,
         bool retrieveConsoleNics,
         bool retrieveVmKernelNics,
         List<VirtualSwitchBaseInterop> virtualSwitchList)
      {
         var hostNicResult = new List<HostNicInterop>();

         // Bug442502: Do not remove VirtualSwitch from parameter list if DistriutedVirtualSwitch
         // is not connected. This way we will not lose the information for the PortGroup's VirtualSwitch.
         if (virtualSwitchList.IsEmpty())
         {
            // When no switch was given, the switches come from the port groups themselves. Port
            // groups without a switch are skipped, and switches are deduplicated by Uid, so three
            // port groups on one switch add that switch once.
            foreach (VirtualPortGroupBaseInterop portGroup in _portGroup)
            {
               if (portGroup.VirtualSwitch != null)
               {
                    VirtualSwitchBaseInterop portGroupSwitch =
                      MoHelper.ConvertToVersion<VirtualSwitchBaseInterop>(portGroup.VirtualSwitch);

                  if (virtualSwitchList.Find((VirtualSwitchBaseInterop vs) => { return vs.Uid == portGroupSwitch.Uid; }) == null)
                  {
                      virtualSwitchList.Add(portGroupSwitch);
                  }
               }
            }
         }

         //We need to get the physical and service console adapters now.
         foreach (var virtualSwitch in virtualSwitchList)
         {
            try
            {                  
               // A null filter means no port group filter for this switch. Otherwise the filter
               // keeps only the given port groups whose switch Uid equals this switch's Uid.
               List<VirtualPortGroupBaseInterop> portGroupFilterList = null;
               if (_portGroup.HasValue())
               {
                   var tempPortGroups = new List<VirtualPortGroupBaseInterop>(_portGroup);
                   portGroupFilterList =
                       tempPortGroups.FindAll(
                           (VirtualPortGroupBaseInterop pg) => { return pg.VirtualSwitch != null && pg.VirtualSwitch.Uid == virtualSwitch.Uid; });
               }

               // Check for empty list here to avoid the case when a list of no port groups 
               // is treated as 'not existing port group filter' and it is inadvertently considered
               // that all port groups are specified for filtering.
               if (portGroupFilterList != null && !portGroupFilterList.HasValue())
               {
                  continue;
               }

               HostNicInterop[] temp = Client.VirtualNetworkService.GetVMHostNetworkAdapter(virtualSwitch,
                  portGroupFilterList,
                  hostList,
                  retrievePhysicalNics,
                  retrieveConsoleNics,
                  retrieveVmKernelNics,
                  _name,
                  _id);

               // A null result from the service is treated as no adapters.
               if (temp != null)
               {
                  hostNicResult.AddRange(temp);
               }
            }
            catch (VimException e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }
            
         return hostNicResult;
      }

      /// <summary>
      /// Queries one host's adapters, filtered by kind, by _name and by the given ids. Unless the
      /// caller already filtered hosts by state, it first requires the host to be Connected or in
      /// Maintenance.
      /// </summary>
      private HostNicInterop[] DoWorkForHost(VMHostInterop host, string[] id,
         bool retrievePhysicalNics, bool retrieveConsoleNics,
         bool retrieveVmKernelNics, 
         bool isHostStateCheckPassed)
      {
         // Starting from an empty array means that a failed state check or a failed query returns
         // no adapters rather than null. The VimException is reported to the error service.
         var hostNics = new HostNicInterop[] { };
         try
         {
             if (!isHostStateCheckPassed)
             {
                 SharedParameterHelper.VerifyVmHostState(
                     host,
                     new VMHostState[] {VMHostState.Connected, VMHostState.Maintenance});
             }
             hostNics = Client.VirtualNetworkService.GetVMHostNetworkAdapter(host, retrievePhysicalNics,
                 retrieveConsoleNics,
                 retrieveVmKernelNics, _name, id);
         }
         catch (VimException e)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
         }

         return hostNics;
      }
   }
}

/*
 * Implements Get-EsxTop, which reads esxtop counter definitions, counter values or topology data
 * through the runtime data service. Three parameter sets choose the output, and the cmdlet passes
 * the set name together with the counter and topology filters to a GetEsxTopWorker for each
 * connection. When Server is not bound, only default servers whose API type is HostAgent are used.
 * The worker casts the service results to dictionaries keyed by counter or topology name, each
 * holding a list of row dictionaries, and turns the rows into extended PowerShell objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ObjectCustomization;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using ViCoreObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using ApiType = EvteTo.VimAutomation.ViCore.Interop.V1.ApiType;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "EsxTop", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false, DefaultParameterSetName = COUNTER_VALUES_PARAMETER_SET)]
   [OutputType(new [] {typeof(EvteTo.VimAutomation.ViCore.Types.V1.EsxTop.Counter)}, ParameterSetName = new []{COUNTER_PARAMETER_SET})]
   [OutputType(new [] {typeof(EvteTo.VimAutomation.ViCore.Types.V1.EsxTop.CounterValue)}, ParameterSetName = new []{COUNTER_VALUES_PARAMETER_SET})]
   [OutputType(new [] {typeof(EvteTo.VimAutomation.ViCore.Types.V1.EsxTop.TopologyInfo)}, ParameterSetName = new []{TOPOLOGY_PARAMETER_SET})]
   public class GetEsxTop : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      // These set names are internal so that GetEsxTopWorker can compare the forwarded set name
      // against them.
      internal const string COUNTER_PARAMETER_SET = "Counter";
      internal const string COUNTER_VALUES_PARAMETER_SET = "CounterValues";
      internal const string TOPOLOGY_PARAMETER_SET = "TopologyInfo";

      private string[] _counterName;
      private SwitchParameter _counter;
      private SwitchParameter _topologyInfo;
      private string[] _topology;
      private VIServer[] _server;

      [Parameter(Position = 0, ParameterSetName = COUNTER_PARAMETER_SET)]
      [Parameter(Position = 0, ParameterSetName = COUNTER_VALUES_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] CounterName { get { return _counterName; } set { _counterName = value; } }

      [Parameter(Mandatory = true, ParameterSetName = COUNTER_PARAMETER_SET)]
      public SwitchParameter Counter { get { return _counter; } set { _counter = value; } }

      [Parameter(Mandatory = true, ParameterSetName = TOPOLOGY_PARAMETER_SET)]
      public SwitchParameter TopologyInfo { get { return _topologyInfo; }  set { _topologyInfo = value; } }

      [Parameter(Position = 0, ParameterSetName = TOPOLOGY_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Topology { get { return _topology; } set { _topology = value; } }
      
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      [ValidateNotNullOrEmpty]
      public VIServer[] Server { get { return _server; } set { _server = value; } }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      // With no Server bound, the default servers filtered to host agents are used, and this can
      // be null when none qualify. A bound Server goes through the base logic.
      public override List<VIConnection> ConnectionListFromParameter { 
            get
            {
               if (_server == null)
                  return GetEsxConnectionList();
               return base.ConnectionListFromParameter;
            }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCoreObjectInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetEsxTopWorker class");
      }

      private List<VIConnection> GetEsxConnectionList()
      {
         var connectionList = new List<VIConnection>();
         // Reads the default servers from the session's PowerShell variable, and none are added
         // when it is null.
         var defaultServers = SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
         if (defaultServers != null)
         {
            foreach (var viServer in defaultServers)
            {
               // Each default server is asked for its API info, and only HostAgent connections are
               // kept, so connections with any other API type are dropped.
               if (viServer.GetClient().ConnectivityService.GetApiInfo().ApiType == ApiType.HostAgent)
               {
                  connectionList.Add(viServer);
               }
            }
         }
         // An empty match is returned as null rather than as an empty list.
         if (connectionList.Count > 0)
         {
            return connectionList;
         }
         return null;
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // The set name is forwarded so the worker can branch on it; the Counter and TopologyInfo
         // switches themselves are not passed.
         return new GetEsxTopWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(moList), _counterName, _topology, ParameterSetName);
      }

      public void WriteOutput(Object obj)
      {
         WriteObject(obj);
      }
   }

   public class GetEsxTopWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string _parameterSetName;
      private readonly string[] _counterName;
      private readonly string[] _topology;

      public GetEsxTopWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] counterName, string[] topology, string parameterSetName)
         : base (outputSink, connectionId, moList)
      {
         _counterName = counterName;
         _topology = topology;
         _parameterSetName = parameterSetName;
      }

      protected override List<TaskInterop> DoWork(List<ViCoreObjectInterop> moList)
      {
         // The last branch takes every set name other than Counter and CounterValues, which in
         // practice means TopologyInfo.
         if (_parameterSetName == GetEsxTop.COUNTER_PARAMETER_SET)
         {
            WriteOutput(Client.RuntimeDataService.GetEsxTopCounter(_counterName), true);
         }
         else if (_parameterSetName == GetEsxTop.COUNTER_VALUES_PARAMETER_SET)
         {
            // The cast expects the service to return a map from counter name to a list of value
            // rows.
            var counterValues = (Dictionary<string, List<Dictionary<string,object>>>)Client.RuntimeDataService.GetEsxTopCounterValue(_counterName);         
            WriteOutput(WrapCounterValues(counterValues, Client), true);         
         }
         else //GetEsxTop.TOPOLOGY_PARAMETER_SET
         {
            // Same shape as the counter values, keyed by topology name.
            var topologyList = (Dictionary<string, List<Dictionary<string, object>>>)Client.RuntimeDataService.GetEsxTopTopologyInfo(_topology);
            WriteOutput(WrapTopologyInfo(topologyList, Client), true);
         }
         return null;
      }

      /// <summary>
      /// Builds one TopologyInfo object per key and attaches its rows under "Entries". For example,
      /// {"A": [r1, r2]} gives one object for "A" whose Entries holds two wrapped rows, because
      /// WrapObject turns the row list into an array.
      /// </summary>
      private static PSObject[] WrapTopologyInfo(Dictionary<string, List<Dictionary<string, object>>> topologyList, VIAutomation client)
      {
         var psObjects = new List<PSObject>();

         foreach (var entry in topologyList)
         {
            var topology = client.RuntimeDataService.CreateTopologyInfo(entry.Key);
            var properties = new Dictionary<string, object>();
            properties.Add("Entries", entry.Value);
            psObjects.Add(WrapObject(topology, properties, client));
         }
         return psObjects.ToArray();
      }

      /// <summary>
      /// Recurses through the property map. A nested dictionary becomes a dynamic data object
      /// extended with its own entries, a list of dictionaries becomes an object array of such
      /// objects, and any other value is copied as is. For example, {"Entries": [{"x": 1}]} yields
      /// Entries as a one-element array whose item has property x = 1.
      /// </summary>
      private static PSObject WrapObject(Object obj, Dictionary<string, object> properties, VIAutomation client)
      {
         var modifiedProperties = new Dictionary<string, object>();
         foreach (var entry in properties)
         {
            if (entry.Value is Dictionary<string, object>)
            {
               var dynamic = client.RuntimeDataService.CreateDynamicDataObject();
               modifiedProperties.Add(entry.Key, WrapObject(dynamic, entry.Value as Dictionary<string, object>, client));
            }
            else if (entry.Value is List<Dictionary<string, object>>)
            {
               var valueList = new List<object>();
               var dynamicItems = entry.Value as List<Dictionary<string, object>>;
               foreach (var dynamicItem in dynamicItems)
               {
                  var dynamic = client.RuntimeDataService.CreateDynamicDataObject();
                  valueList.Add(WrapObject(dynamic, dynamicItem, client)); 
               }
               modifiedProperties.Add(entry.Key, valueList.ToArray());
            }
            else
               modifiedProperties.Add(entry.Key, entry.Value);
         }
         return ObjectCustomizationUtil.ExtendObject(obj, modifiedProperties);
      }

      /// <summary>
      /// Flattens all the rows into one list with one CounterValue per row. For example, {"C": [r1,
      /// r2, r3]} gives three objects created for "C". Rows are attached directly, without the
      /// nested wrapping that WrapObject applies.
      /// </summary>
      private static List<PSObject> WrapCounterValues(Dictionary<string, List<Dictionary<string, object>>> counterValues, VIAutomation client)
      {
         var psObjects = new List<PSObject>();
         foreach (var entry in counterValues)
         {
            foreach (var item in entry.Value)
            {             
               var value = client.RuntimeDataService.CreateCounterValue(entry.Key);
               psObjects.Add(ObjectCustomizationUtil.ExtendObject(value, item));
            }
         }
         return psObjects;
      }
   }
}

/*
 * Runs the views against a LoopbackServer that replies through Answer. Answer matches each request
 * body by substrings and faults on anything it doesn't expect, so a request written with wrong
 * arguments shows up as a fault. Each test connects through Connect, which reads the service
 * content that gives the root folder, the property collector and the performance manager. The
 * ReconfigVM test depends on _taskReads, which counts the reads of task-21, so the first poll sees
 * running and later ones see the error. The search test depends on Inventory, from which Answer
 * picks the objects of the requested type.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using EvteTo.Vim;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vim
{
   /// <summary>
   /// The views against a SOAP stand-in on 127.0.0.1: a task method, a method that waits for
   /// its task, a query with polymorphic typed data and the inventory search over three view types.
   /// </summary>
   public class VimViewsTests
   {
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
         "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      /// <summary>
      /// Wraps returnval in a &lt;method&gt;Response element in the urn:vim25 namespace with status
      /// 200.
      /// </summary>
      private static (int, string, string) Reply(string method, string returnval)
      {
         return (200, "text/xml; charset=utf-8", string.Format(Envelope,
            "<" + method + "Response xmlns=\"urn:vim25\">" + returnval + "</" + method + "Response>"));
      }

      /// <summary>
      /// Each row gives a type, an id, a name and extra propSet XML that goes after the name.
      /// Answer returns every row of the requested type, so filtering by name is up to the client:
      /// Datacenter yields DC-East and Lab, and the "^dc-" filter keeps only DC-East.
      /// </summary>
      private static readonly (string Type, string Id, string Name, string Extra)[] Inventory =
      {
         ("Folder", "group-d1", "Datacenters", "<propSet><name>childEntity</name><val xsi:type=\"ArrayOfManagedObjectReference\"><ManagedObjectReference type=\"Datacenter\">datacenter-2</ManagedObjectReference></val></propSet>"),
         ("Folder", "group-v3", "vm", ""),
         ("Datacenter", "datacenter-2", "DC-East", ""),
         ("Datacenter", "datacenter-5", "Lab", ""),
         ("VirtualMachine", "vm-1", "web-01", "<propSet><name>runtime.powerState</name><val xsi:type=\"VirtualMachinePowerState\">poweredOn</val></propSet>"),
         ("VirtualMachine", "vm-2", "db-01", "<propSet><name>runtime.powerState</name><val xsi:type=\"VirtualMachinePowerState\">poweredOff</val></propSet>"),
      };

      /// <summary>
      /// xUnit builds a new instance for each test, so the count starts at zero in every test.
      /// </summary>
      private int _taskReads;

      private (int, string, string) Answer(System.Net.HttpListenerRequest request, string body)
      {
         if (body.Contains("<RetrieveServiceContent"))
         {
            return Reply("RetrieveServiceContent", "<returnval><rootFolder type=\"Folder\">group-d1</rootFolder>" +
               "<propertyCollector type=\"PropertyCollector\">propertyCollector</propertyCollector>" +
               "<perfManager type=\"PerformanceManager\">PerfMgr</perfManager></returnval>");
         }
         // This matches only when the host argument host-9 is written with its type, which checks
         // how an optional reference argument is sent.
         if (body.Contains("<PowerOnVM_Task") && body.Contains("<_this type=\"VirtualMachine\">vm-1</_this>") && body.Contains("<host type=\"HostSystem\">host-9</host>"))
         {
            return Reply("PowerOnVM_Task", "<returnval type=\"Task\">task-12</returnval>");
         }
         // The spec must be written as name, then numCPUs, and nothing else.
         if (body.Contains("<ReconfigVM_Task") && body.Contains("<spec><name>web-02</name><numCPUs>2</numCPUs></spec>"))
         {
            return Reply("ReconfigVM_Task", "<returnval type=\"Task\">task-21</returnval>");
         }
         if (body.Contains("<RetrieveProperties") && body.Contains("<obj type=\"Task\">task-21</obj>"))
         {
            // The first read gives running, and every later read gives error with an InvalidName
            // fault; reads 1 and 2 are running and error, so the waiting method polls twice.
            var state = ++_taskReads == 1 ? "<state>running</state>" :
               "<state>error</state><error><fault xsi:type=\"InvalidName\"><name>web-02</name></fault>" +
               "<localizedMessage>The name 'web-02' is already in use.</localizedMessage></error>";
            return Reply("RetrieveProperties", "<returnval><obj type=\"Task\">task-21</obj><propSet><name>info</name>" +
               "<val xsi:type=\"TaskInfo\"><key>task-21</key>" + state + "<cancelable>false</cancelable></val></propSet></returnval>");
         }
         // csv format and no startTime element are required, so a StartTime that was never set
         // must be left out of the request.
         if (body.Contains("<QueryPerf") && body.Contains("<entity type=\"VirtualMachine\">vm-1</entity>") && body.Contains("<format>csv</format>") && !body.Contains("<startTime"))
         {
            // The xsi:type attributes on the return value and on each value tell the client which
            // subtype to build.
            return Reply("QueryPerf", "<returnval xsi:type=\"PerfEntityMetricCSV\"><entity type=\"VirtualMachine\">vm-1</entity>" +
               "<sampleInfoCSV>20,2026-01-02T03:04:05Z,20,2026-01-02T03:04:25Z</sampleInfoCSV>" +
               "<value xsi:type=\"PerfMetricSeriesCSV\"><id><counterId>6</counterId><instance></instance></id><value>310,295</value></value></returnval>");
         }
         // The inventory search is recognised by its traversal path childEntity.
         if (body.Contains("<RetrieveProperties") && body.Contains("<path>childEntity</path>"))
         {
            // the inventory search: the objects of the requested type, with their name and extra properties
            var type = Regex.Match(body, "<propSet><type>(\\w+)</type>").Groups[1].Value;
            // Each matching row becomes one returnval; a type with no rows gives an empty
            // response.
            var objects = string.Concat(Inventory.Where(o => o.Type == type).Select(o =>
               "<returnval><obj type=\"" + o.Type + "\">" + o.Id + "</obj><propSet><name>name</name><val xsi:type=\"xsd:string\">" + o.Name + "</val></propSet>" + o.Extra + "</returnval>"));
            return Reply("RetrieveProperties", objects);
         }
         return (500, "text/xml; charset=utf-8", string.Format(Envelope,
            "<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>Unexpected request</faultstring><detail></detail></soapenv:Fault>"));
      }

      /// <summary>
      /// Connect runs RetrieveServiceContent first, so ServiceContent.PerfManager is set before any
      /// test uses it.
      /// </summary>
      private static VimClientImpl Connect(LoopbackServer server)
      {
         var client = new VimClientImpl { ServiceUrl = server.Url("/sdk"), ServiceTimeout = 20000 };
         client.Connect();
         return client;
      }

      [Fact]
      public void TaskMethodReturnsTheTaskReference()
      {
         using (var server = new LoopbackServer(Answer))
         {
            var client = Connect(server);
            var vm = new VirtualMachine(client, new ManagedObjectReference("VirtualMachine-vm-1"));

            // The task method returns the task reference as-is, without waiting for the task.
            var task = vm.PowerOnVM_Task(new ManagedObjectReference("HostSystem-host-9"));

            Assert.Equal("Task", task.Type);
            Assert.Equal("task-12", task.Value);
         }
      }

      [Fact]
      public void WaitingMethodThrowsTheFaultOfTheFailedTask()
      {
         using (var server = new LoopbackServer(Answer))
         {
            var client = Connect(server);
            var vm = new VirtualMachine(client, new ManagedObjectReference("VirtualMachine-vm-1"));

            // ReconfigVM polls its task, and when the task fails the task's localizedMessage
            // becomes the exception message and its fault becomes the MethodFault.
            var error = Assert.Throws<VimException>(() => vm.ReconfigVM(new VirtualMachineConfigSpec { Name = "web-02", NumCPUs = 2 }));

            Assert.Equal("The name 'web-02' is already in use.", error.Message);
            Assert.Equal("web-02", Assert.IsType<InvalidName>(error.MethodFault).Name);
            // read while running, then once more when it had failed
            Assert.Equal(2, _taskReads);
         }
      }

      [Fact]
      public void QueryReturnsTypedData()
      {
         using (var server = new LoopbackServer(Answer))
         {
            var client = Connect(server);
            // The performance manager's reference comes from the service content (PerfMgr).
            var perfManager = new PerformanceManager(client, client.ServiceContent.PerfManager);

            // StartTime is left unset, which the QueryPerf branch requires.
            var metrics = perfManager.QueryPerf(new[]
            {
               new PerfQuerySpec { Entity = new ManagedObjectReference("VirtualMachine-vm-1"), MetricId = new[] { new PerfMetricId { CounterId = 6, Instance = "" } }, Format = "csv" }
            });

            var metric = Assert.IsType<PerfEntityMetricCSV>(Assert.Single(metrics));
            Assert.Equal("vm-1", metric.Entity.Value);
            var series = Assert.IsType<PerfMetricSeriesCSV>(Assert.Single(metric.Value));
            Assert.Equal(6, series.Id.CounterId);
            Assert.Equal("310,295", series.Value);
         }
      }

      [Fact]
      public void FindEntityViewsFiltersEachViewTypeByName()
      {
         using (var server = new LoopbackServer(Answer))
         {
            var client = Connect(server);

            // "^web" keeps web-01 and drops db-01, and Runtime.PowerState is filled from that
            // row's extra propSet.
            var vms = client.FindEntityViews(typeof(VirtualMachine), null, new NameValueCollection { { "Name", "^web" } }, new[] { "Runtime.PowerState" });
            var vm = Assert.IsType<VirtualMachine>(Assert.Single(vms));
            Assert.Equal("web-01", vm.Name);
            Assert.Equal(VirtualMachinePowerState.poweredOn, vm.Runtime.PowerState);

            // The lower-case key "name" and the pattern "^dc-" still select DC-East, so the filter
            // key and the pattern both match regardless of case; Lab is left out.
            var datacenter = Assert.IsType<Datacenter>(Assert.Single(client.FindEntityViews(typeof(Datacenter), null, new NameValueCollection { { "name", "^dc-" } }, null)));
            Assert.Equal("datacenter-2", datacenter.MoRef.Value);

            // "center" matches inside "Datacenters" but not "vm", and ChildEntity is filled from
            // the extra propSet of group-d1.
            var folder = Assert.IsType<Folder>(Assert.Single(client.FindEntityViews(typeof(Folder), null, new NameValueCollection { { "Name", "center" } }, new[] { "ChildEntity" })));
            Assert.Equal("datacenter-2", Assert.Single(folder.ChildEntity).Value);
         }
      }
   }
}

/*
 * Drives the service path of Export-VDSwitch against a LoopbackServer that answers just enough
 * vim25 SOAP. Answer matches each request body by substring and returns a canned envelope for the
 * service content, the switch properties, the export task call and the task's finished info, and a
 * SOAP fault for anything else. A real VimClientImpl connects to the server, and ViClientProxy
 * fills in the automation client interface so that VDClientImpl reaches that VimClient. The test
 * then checks that the returned file is the requested destination and that the archive holds the
 * entity from the task result.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using EvteTo.Vim;
using EvteTo.VimAutomation.Vds.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vds
{
   /// <summary>
   /// Export-VDSwitch's service call against a SOAP stand-in on 127.0.0.1: the switch is exported through the
   /// switch manager and the exported entities land in the backup zip at the destination.
   /// </summary>
   public class ExportVDSwitchTests : IDisposable
   {
      /// <summary>
      /// A format string with one placeholder for the body. The xsd and xsi namespaces are declared
      /// because the replies use xsi:type.
      /// </summary>
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
         "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      private readonly string _folder = Path.Combine(Path.GetTempPath(), "vds-export-" + Guid.NewGuid().ToString("N"));

      public void Dispose()
      {
         if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
      }

      /// <summary>
      /// Wraps returnval in an element named method plus "Response" in the urn:vim25 namespace, the
      /// shape each reply needs.
      /// </summary>
      private static (int, string, string) Reply(string method, string returnval)
      {
         return (200, "text/xml; charset=utf-8", string.Format(Envelope,
            "<" + method + "Response xmlns=\"urn:vim25\">" + returnval + "</" + method + "Response>"));
      }

      /// <summary>
      /// The two RetrieveProperties branches are told apart only by the object reference in the
      /// body, so each check pairs the method with its object.
      /// </summary>
      private static (int, string, string) Answer(System.Net.HttpListenerRequest request, string body)
      {
         if (body.Contains("<RetrieveServiceContent"))
         {
            // The service content has to expose the root folder, the property collector and the
            // switch manager that the later calls use.
            return Reply("RetrieveServiceContent", "<returnval><rootFolder type=\"Folder\">group-d1</rootFolder>" +
               "<propertyCollector type=\"PropertyCollector\">propertyCollector</propertyCollector>" +
               "<dvSwitchManager type=\"DistributedVirtualSwitchManager\">DVSManager</dvSwitchManager></returnval>");
         }
         // dvs-7 comes from the id passed to GetVDSwitchById. The uuid in the returned config is
         // what the export call has to send back.
         if (body.Contains("<RetrieveProperties") && body.Contains("<obj type=\"EvtetoDistributedVirtualSwitch\">dvs-7</obj>"))
         {
            return Reply("RetrieveProperties", "<returnval><obj type=\"EvtetoDistributedVirtualSwitch\">dvs-7</obj>" +
               "<propSet><name>name</name><val xsi:type=\"xsd:string\">vds-lab</val></propSet>" +
               "<propSet><name>config</name><val xsi:type=\"EvteToDVSConfigInfo\"><uuid>50 2a 7c</uuid><name>vds-lab</name>" +
               "<numPorts>8</numPorts><maxPorts>512</maxPorts><createTime>2026-01-02T03:04:05Z</createTime><maxMtu>1500</maxMtu></val></propSet></returnval>");
         }
         // Matches only when the export names the uuid read from the config, so a wrong selection
         // falls through to the fault.
         if (body.Contains("<DVSManagerExportEntity_Task") && body.Contains("<dvsUuid>50 2a 7c</dvsUuid>"))
         {
            return Reply("DVSManagerExportEntity_Task", "<returnval type=\"Task\">task-31</returnval>");
         }
         // Polling the task returns success at once with a single entity. Its configBlob is base64
         // text inside the XML.
         if (body.Contains("<RetrieveProperties") && body.Contains("<obj type=\"Task\">task-31</obj>"))
         {
            return Reply("RetrieveProperties", "<returnval><obj type=\"Task\">task-31</obj><propSet><name>info</name>" +
               "<val xsi:type=\"TaskInfo\"><key>task-31</key><state>success</state><cancelable>false</cancelable>" +
               "<result xsi:type=\"ArrayOfEntityBackupConfig\"><EntityBackupConfig><entityType>distributedVirtualSwitch</entityType>" +
               "<configBlob>AQID</configBlob><key>50 2a 7c</key><name>vds-lab</name><configVersion>4</configVersion></EntityBackupConfig>" +
               "</result></val></propSet></returnval>");
         }
         // An unexpected call gets a SOAP fault with status 500, so it surfaces as a server error
         // instead of an empty answer.
         return (500, "text/xml; charset=utf-8", string.Format(Envelope,
            "<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>Unexpected request</faultstring><detail></detail></soapenv:Fault>"));
      }

      /// <summary>Answers the two members the VDS services read from the ViCore client.</summary>
      public class ViClientProxy : DispatchProxy
      {
         /// <summary>
         /// Set right after creation, because DispatchProxy.Create cannot take constructor
         /// arguments.
         /// </summary>
         public VimClient Vim;

         protected override object Invoke(MethodInfo targetMethod, object[] args)
         {
            // Property reads arrive as calls to their get_ accessor methods.
            switch (targetMethod.Name)
            {
               case "get_ConnectionId": return "/VIServer=user@127.0.0.1:443/";
               case "get_ConnectivityService":
                  // The connectivity service is a second proxy of the same class that shares the
                  // VimClient, so its members resolve through this same switch.
                  var connectivity = DispatchProxy.Create<ConnectivityService, ViClientProxy>();
                  ((ViClientProxy)(object)connectivity).Vim = Vim;
                  return connectivity;
               case "get_ViNetClient": return Vim;
               // Any other member throws, so a new dependency of the services shows up as
               // NotSupportedException naming that member.
               default: throw new NotSupportedException(targetMethod.Name);
            }
         }
      }

      [Fact]
      public void SwitchIsExportedThroughTheSwitchManagerIntoTheBackupZip()
      {
         using (var server = new LoopbackServer(Answer))
         {
            var vim = new VimClientImpl { ServiceUrl = server.Url("/sdk"), ServiceTimeout = 20000 };
            // Connect sends RetrieveServiceContent, the first branch of Answer.
            vim.Connect();
            var viClient = DispatchProxy.Create<VIAutomation, ViClientProxy>();
            ((ViClientProxy)(object)viClient).Vim = vim;
            var service = new VDClientImpl(viClient).VDSwitchService;
            // The id joins type and value with a hyphen. It becomes the obj reference that Answer
            // matches.
            var vdSwitch = service.GetVDSwitchById(new[] { "EvtetoDistributedVirtualSwitch-dvs-7" }).Single();
            string destination = Path.Combine(_folder, "vds-lab.backup.zip");

            // The description "nightly" is stored in the archive and read back below.
            var file = service.ExportVDSwitch(vdSwitch, destination, false, "nightly", false);

            Assert.Equal(destination, file.FullName);
            string description;
            // The task returned exactly one entity, so the archive must hold exactly one.
            var entity = BackupArchive.Read(destination, out description).Single();
            Assert.Equal("nightly", description);
            Assert.Equal("vds-lab", entity.Name);
            Assert.Equal(new byte[] { 1, 2, 3 }, entity.ConfigBlob);
            // The export request has to carry its selection typed as DVSSelection.
            Assert.Contains(server.Requests, r => r.Body.Contains("xsi:type=\"DVSSelection\""));
         }
      }
   }
}

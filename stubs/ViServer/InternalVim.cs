// Stands in for the VI server's internal SOAP operations (urn:internalvim25 on /sdk): the internal service
// content, a host's dynamic type manager and managed method executer, and through them the host's
// virtual machine process handler ("list" the running machines' processes, "kill" one), which the
// client uses to end a machine without the power-off task; the other esxcli namespaces are in InternalVim.Cli.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;

namespace ViServer
{
   public static partial class InternalVim
   {
      public static readonly XNamespace Ns = "urn:internalvim25";

      /// <summary>The process handler the host's dynamic type manager holds, its type and wsdl name.</summary>
      public const string ProcessHandler = "ha-cli-handler-vm-process";
      private const string ProcessType = "vim.EsxCLI.vm.process";
      private const string ProcessWsdl = "VimEsxCLIvmprocess";
      private const string ProcessEntryType = "vim.EsxCLI.vm.process.list.VirtualMachine";

      private static XElement Ref(string name, string type, string value)
      {
         return new XElement(Ns + name, new XAttribute("type", type), value);
      }

      private static XElement El(string name, params object[] content)
      {
         return new XElement(Ns + name, content);
      }

      /// <summary>Answers an internal operation; the elements go into its response.</summary>
      public static IEnumerable<XElement> Invoke(string name, XElement operation, Inventory inventory)
      {
         var self = operation.Element(Ns + "_this");
         switch (name)
         {
            case "RetrieveInternalContent":
               return new[] { El("returnval", Ref("serviceDirectory", "ServiceDirectory", "ServiceDirectory")) };
            case "RetrieveDynamicTypeManager":
               return new[] { Ref("returnval", "InternalDynamicTypeManager", "ha-dynamic-type-manager-" + Host(self, inventory).Id) };
            case "RetrieveManagedMethodExecuter":
               return new[] { Ref("returnval", "ReflectManagedMethodExecuter", "ha-managed-method-executer-" + Host(self, inventory).Id) };
            case "DynamicTypeMgrQueryMoInstances":
               return new[] { El("returnval", El("id", ProcessHandler), El("moType", ProcessType)) }
                  .Concat(CliHandlers.Select(h => El("returnval", El("id", h.Id), El("moType", h.Type)))).ToArray();
            case "DynamicTypeMgrQueryTypeInfo":
               return new[] { El("returnval",
                  El("managedTypeInfo", El("name", ProcessType), El("wsdlName", ProcessWsdl),
                     El("method", El("name", "list"), El("returnTypeInfo", El("name", "result"), El("type", ProcessEntryType + "[]"))),
                     El("method", El("name", "kill"),
                        El("paramTypeInfo", El("name", "type"), El("type", "string")),
                        El("paramTypeInfo", El("name", "worldid"), El("type", "long")),
                        El("returnTypeInfo", El("name", "result"), El("type", "boolean")))),
                  CliHandlers.Select(h => h.ManagedTypeInfo),
                  CliHandlers.Select(h => h.DataTypeInfo(inventory)),
                  El("dataTypeInfo", El("name", ProcessEntryType),
                     new[] { "ConfigFile", "DisplayName", "ProcessID", "UUID", "VMXCartelID", "WorldID" }
                        .Select(p => El("property", El("name", p), El("type", p.EndsWith("ID") && p != "UUID" ? "long" : "string"))))) };
            case "ExecuteSoap":
               return new[] { El("returnval", ExecuteSoap(operation, inventory)) };
         }
         if (InvokeDrm(name, operation, inventory) is IEnumerable<XElement> answered)
         {
            return answered;
         }
         throw new VimFaultException("MethodFault", "The operation " + name + " is not supported by this server.");
      }

      private static HostData Host(XElement self, Inventory inventory)
      {
         var host = self == null ? null : inventory.Data.Hosts.FirstOrDefault(h => h.Id == self.Value);
         if (host == null)
         {
            throw new VimFaultException("ManagedObjectNotFound", "The object '" + (string)self + "' has already been deleted or has not been completely created");
         }
         return host;
      }

      /// <summary>A machine's process world id while it runs.</summary>
      private static long WorldId(VmData vm)
      {
         return 100000 + Math.Abs(vm.Uuid.GetHashCode() % 100000);
      }

      /// <summary>
      /// Runs a process handler method: "list" answers one DataObject per powered-on machine, "kill"
      /// ends the machine with that world id (it is powered off). A result with a fault when the
      /// handler, method or world is unknown.
      /// </summary>
      private static object[] ExecuteSoap(XElement operation, Inventory inventory)
      {
         var moid = (string)operation.Element(Ns + "moid");
         var method = (string)operation.Element(Ns + "method");
         var arguments = operation.Elements(Ns + "argument").ToDictionary(a => (string)a.Element(Ns + "name"),
            a => XElement.Parse((string)a.Element(Ns + "val")).Value);
         var cli = CliHandlers.FirstOrDefault(h => h.Id == moid);
         if (cli != null)
         {
            return ExecuteCli(cli, method, arguments, operation, inventory);
         }
         if (moid != ProcessHandler)
         {
            return Fault("The object '" + moid + "' is not known.");
         }
         var running = inventory.Data.Vms.Where(v => v.PowerState == "poweredOn").ToList();
         switch (method)
         {
            case ProcessType + ".list":
               return new object[] { El("response", string.Concat("<obj xmlns=\"urn:vim25\">", string.Concat(running.Select(v =>
                  "<DataObject><ConfigFile>" + SecurityElement.Escape("/vmfs/volumes/" + v.Datastore + "/" + v.Name + "/" + v.Name + ".vmx") + "</ConfigFile>" +
                  "<DisplayName>" + SecurityElement.Escape(v.Name) + "</DisplayName><ProcessID>0</ProcessID>" +
                  "<UUID>" + SecurityElement.Escape(v.Uuid) + "</UUID><VMXCartelID>" + (WorldId(v) + 1) + "</VMXCartelID>" +
                  "<WorldID>" + WorldId(v) + "</WorldID></DataObject>")), "</obj>")) };
            case ProcessType + ".kill":
               arguments.TryGetValue("worldid", out var world);
               var vm = running.FirstOrDefault(v => WorldId(v).ToString() == world);
               if (vm == null)
               {
                  return Fault("Unable to find a virtual machine with the world ID " + world + ".");
               }
               vm.PowerState = "poweredOff";
               return new object[] { El("response", "<obj xmlns=\"urn:vim25\">true</obj>") };
         }
         return Fault("The method '" + method + "' is not known.");
      }

      private static object[] Fault(string message)
      {
         return new object[] { El("fault", El("faultMsg", message)) };
      }
   }
}

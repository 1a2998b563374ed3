using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.SpecificConverter;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData
{
   /// <summary>
   /// The properties of a virtual machine that the inventory listing reads with the property
   /// collector, and the queries that read them. "Print" properties are the ones shown first (name,
   /// power state, CPU and memory); "Async" ones are read in a second pass.
   /// </summary>
   internal static class ApiVirtualMachine
   {
      private const string TypeName = "VirtualMachine";

      internal static readonly ApiPropertyData Name = new ApiPropertyData
      {
         ApiNameList = new[] { "name" },
         OutputName = "Name",
         Tag = new[] { ApiDataPropertyTag.Print },
         // Keeps the machine when its name matches any of the given names (wildcards allowed,
         // case ignored); no names keep every machine.
         Filter = (value, names) => names == null || names.Length == 0 ||
                                    names.Any(n => new WildcardPattern((string)n, WildcardOptions.IgnoreCase).IsMatch((string)value))
      };

      internal static readonly ApiPropertyData PowerState = new ApiPropertyData
      {
         ApiNameList = new[] { "runtime.powerState" },
         OutputName = "PowerState",
         Tag = new[] { ApiDataPropertyTag.Print },
         Transform = value => ToPowerState((VirtualMachinePowerState)value)
      };

      internal static readonly ApiPropertyData NumCpu = new ApiPropertyData
      {
         ApiNameList = new[] { "config.hardware.numCPU" },
         OutputName = "NumCpu",
         Tag = new[] { ApiDataPropertyTag.Print },
         Transform = value => (int)value
      };

      internal static readonly ApiPropertyData CoresPerSocket = new ApiPropertyData
      {
         ApiNameList = new[] { "config.hardware.numCoresPerSocket" },
         OutputName = "CoresPerSocket",
         Tag = new[] { ApiDataPropertyTag.Print },
         // A machine whose configuration does not set it has one core per socket.
         Transform = value => value == null ? 1 : (int)value
      };

      internal static readonly ApiPropertyData MemoryMB = new ApiPropertyData
      {
         ApiNameList = new[] { "config.hardware.memoryMB" },
         OutputName = "MemoryMB",
         Tag = new[] { ApiDataPropertyTag.Print },
         Transform = value => (int)value
      };

      internal static readonly ApiPropertyData Notes = new ApiPropertyData
      {
         ApiNameList = new[] { "config.annotation" },
         OutputName = "Notes",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData GuestId = new ApiPropertyData
      {
         ApiNameList = new[] { "config.guestId" },
         OutputName = "GuestId",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData HostMoRef = new ApiPropertyData
      {
         ApiNameList = new[] { "runtime.host" },
         OutputName = "VMHost",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData FolderMoRef = new ApiPropertyData
      {
         ApiNameList = new[] { "parent" },
         OutputName = "Folder",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData ResourcePoolMoRef = new ApiPropertyData
      {
         ApiNameList = new[] { "resourcePool" },
         OutputName = "ResourcePool",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData VAppMoRef = new ApiPropertyData
      {
         ApiNameList = new[] { "parentVApp" },
         OutputName = "VApp",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData DatastoreMoRef = new ApiPropertyData
      {
         ApiNameList = new[] { "datastore" },
         OutputName = "DatastoreIdList",
         Tag = new[] { ApiDataPropertyTag.Async },
         // No datastore gives an empty list rather than null.
         Transform = value => (ManagedObjectReference[])value ?? new ManagedObjectReference[0]
      };

      internal static readonly ApiPropertyData SwapfilePolicy = new ApiPropertyData
      {
         ApiNameList = new[] { "config.swapPlacement" },
         OutputName = "VMSwapfilePolicy",
         Tag = new[] { ApiDataPropertyTag.Async },
         Transform = value => value == null ? (VMSwapfilePolicy?)null : EnumConverter.Convert<VMSwapfilePolicy?>((string)value)
      };

      internal static readonly ApiPropertyData HardwareVersion = new ApiPropertyData
      {
         ApiNameList = new[] { "config.version" },
         OutputName = "HardwareVersion",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData PersistentId = new ApiPropertyData
      {
         ApiNameList = new[] { "config.instanceUuid" },
         OutputName = "PersistentId",
         Tag = new[] { ApiDataPropertyTag.Async }
      };

      internal static readonly ApiPropertyData UsedSpaceGB = new ApiPropertyData
      {
         ApiNameList = new[] { "summary.storage.committed" },
         OutputName = "UsedSpaceGB",
         Tag = new[] { ApiDataPropertyTag.Async },
         Transform = value => ToGB(value)
      };

      internal static readonly ApiPropertyData ProvisionedSpaceGB = new ApiPropertyData
      {
         // Provisioned space is what the machine uses now plus what it may still grow into.
         ApiNameList = new[] { "summary.storage.committed", "summary.storage.uncommitted" },
         OutputName = "ProvisionedSpaceGB",
         Tag = new[] { ApiDataPropertyTag.Async },
         Transform = properties => ToGB(properties["summary.storage.committed"]) + ToGB(properties["summary.storage.uncommitted"])
      };

      /// <summary>
      /// Every property definition of the type, the list ApiDataUtils maps "VirtualMachine" to.
      /// </summary>
      internal static readonly ApiPropertyData[] Properties =
      {
         Name, PowerState, NumCpu, CoresPerSocket, MemoryMB, Notes, GuestId, HostMoRef, FolderMoRef,
         ResourcePoolMoRef, VAppMoRef, DatastoreMoRef, SwapfilePolicy, HardwareVersion, PersistentId,
         UsedSpaceGB, ProvisionedSpaceGB
      };

      /// <summary>
      /// The server names of the "Print" properties, less those of <paramref name="exclude"/>.
      /// </summary>
      internal static string[] GetPrintProperties(params ApiPropertyData[] exclude)
      {
         return ApiDataUtils.GetObjectPropertyNamesWithTag(Properties, ApiDataPropertyTag.Print, exclude).Distinct().ToArray();
      }

      /// <summary>
      /// The server names of the "Async" properties.
      /// </summary>
      internal static string[] GetAsyncProperties()
      {
         return ApiDataUtils.GetObjectPropertyNamesWithTag(Properties, ApiDataPropertyTag.Async).Distinct().ToArray();
      }

      /// <summary>
      /// The server names of the properties a listing is filtered by.
      /// </summary>
      internal static string[] GetFilterProperties(params ApiPropertyData[] filterProperties)
      {
         return filterProperties.SelectMany(property => property.ApiNameList).Distinct().ToArray();
      }

      /// <summary>
      /// Reads <paramref name="properties"/> (none: only the references) of every virtual machine
      /// of the inventory, found from the root folder through folders, datacenters' VM folders and
      /// vApps; templates are left out, as the container listing leaves them.
      /// </summary>
      internal static ObjectContent[] GetAllVMPropertiesWithPropertyCollector(EvteTo.Vim.VimClient client, string[] properties = null)
      {
         var folderTSpec = new SelectionSpec { Name = "folderTSpec" };
         var datacenterTSpec = new SelectionSpec { Name = "datacenterTSpec" };
         var vAppTSpec = new SelectionSpec { Name = "vAppTSpec" };

         var folderTraversal = new TraversalSpec
         {
            Name = "folderTSpec",
            Type = "Folder",
            Path = "childEntity",
            Skip = false,
            SelectSet = new SelectionSpec[] { folderTSpec, datacenterTSpec, vAppTSpec }
         };
         var datacenterTraversal = new TraversalSpec
         {
            Name = "datacenterTSpec",
            Type = "Datacenter",
            Path = "vmFolder",
            Skip = false,
            SelectSet = new SelectionSpec[] { folderTSpec }
         };
         var vAppTraversal = new TraversalSpec
         {
            Name = "vAppTSpec",
            Type = "VirtualApp",
            Path = "vm",
            Skip = false
         };

         var objectSpec = new ObjectSpec
         {
            Obj = client.ServiceContent.RootFolder,
            Skip = true,
            SelectSet = new SelectionSpec[] { folderTraversal, datacenterTraversal, vAppTraversal }
         };

         var contents = Retrieve(client, new[] { objectSpec }, (properties ?? new string[0]).Concat(new[] { "config.template" }).ToArray());
         // A machine of a vApp inside a folder is reached twice; it is listed once.
         return contents.Where(content => content.Obj.Type == TypeName && Service.MoServiceImpl.GetTypeByObjectContent(content) != typeof(Inventory.TemplateImpl))
                        .GroupBy(content => content.Obj.Value)
                        .Select(group => group.First())
                        .ToArray();
      }

      /// <summary>
      /// Reads <paramref name="properties"/> of the given virtual machines.
      /// </summary>
      internal static ObjectContent[] GetVMPropertiesWithPropertyCollector(ManagedObjectReference[] vmMoRefList, string[] properties, EvteTo.Vim.VimClient client)
      {
         if (vmMoRefList == null || vmMoRefList.Length == 0)
         {
            return new ObjectContent[0];
         }
         var objectSpecs = vmMoRefList.Select(moRef => new ObjectSpec { Obj = moRef, Skip = false }).ToArray();
         return Retrieve(client, objectSpecs, properties);
      }

      private static ObjectContent[] Retrieve(EvteTo.Vim.VimClient client, ObjectSpec[] objectSpecs, string[] properties)
      {
         var propertySpec = new PropertySpec
         {
            Type = TypeName,
            All = false,
            PathSet = properties ?? new string[0]
         };
         var filterSpec = new PropertyFilterSpec
         {
            ObjectSet = objectSpecs,
            PropSet = new[] { propertySpec }
         };
         var propertyCollector = new PropertyCollector(client, client.ServiceContent.PropertyCollector);
         return propertyCollector.RetrieveProperties(new[] { filterSpec }) ?? new ObjectContent[0];
      }

      private static Types.V1.Inventory.PowerState ToPowerState(VirtualMachinePowerState state)
      {
         switch (state)
         {
            case VirtualMachinePowerState.poweredOn:
               return Types.V1.Inventory.PowerState.PoweredOn;
            case VirtualMachinePowerState.suspended:
               return Types.V1.Inventory.PowerState.Suspended;
            default:
               return Types.V1.Inventory.PowerState.PoweredOff;
         }
      }

      private static decimal ToGB(object bytes)
      {
         return bytes == null ? 0m : Convert.ToDecimal(bytes) / ApiDataUtils.BYTES_IN_GYGABYTE;
      }
   }
}

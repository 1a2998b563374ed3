/*
 * Tests how QueryServiceImpl builds property collector requests, reaching its internal methods
 * through Impl. Property specs keep only the paths whose API version the server supports. The
 * datastore cluster selection specs depend on the type of the starting object. A host's system
 * resource pool is reached by following parent links up to the compute resource. The last test
 * reads the name filter of the internal virtual machine API data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCore
{
   public class FilterBuildingTests
   {
      [Fact]
      public void OnlyPropertiesOfAVersionTheServerSupportsAreRequested()
      {
         // GetUninitializedObject skips the constructor, so only the version field that
         // CreatePropertySpec reads has to be set.
         var query = (QueryServiceImpl)RuntimeHelpers.GetUninitializedObject(typeof(QueryServiceImpl));
         // What the connectivity service reports for a 4.0 server: every version up to 4.0.
         typeof(QueryServiceImpl).GetField("_contentApiVersion", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(query, ApiVersion.Vim25Version | ApiVersion.Vim25Update9Version | ApiVersion.Vim40Version);

         // For each type, every path maps to the API versions it needs.
         var specs = (PropertySpec[])Impl.Call(query, "CreatePropertySpec", new Dictionary<string, Dictionary<string, ApiVersion>>
         {
            { "VirtualMachine", new Dictionary<string, ApiVersion> { { "name", ApiVersion.All }, { "config.instanceUuid", ApiVersion.V40 }, { "config.vFlashCacheReservation", ApiVersion.Vim55Version } } },
            { "HostSystem", new Dictionary<string, ApiVersion> { { "vsanState", ApiVersion.Nimbus } } },
         });

         // A type keeps its spec even when none of its paths survive, and the order follows the
         // input.
         Assert.Equal(new[] { "VirtualMachine", "HostSystem" }, specs.Select(s => s.Type));
         // config.vFlashCacheReservation needs Vim55Version, which is not reported, so it is
         // dropped, while the V40 path is kept.
         Assert.Equal(new[] { "name", "config.instanceUuid" }, specs[0].PathSet);
         // Nimbus is not among the reported versions, so HostSystem asks for no paths.
         Assert.Empty(specs[1].PathSet);
         // All stays false, so only the listed paths are fetched.
         Assert.All(specs, s => Assert.False(s.All));
      }

      [Fact]
      public void DatastoreClustersAreReachedDownFromContainersAndUpFromDatastoresAndVms()
      {
         // Local helper that turns the spec sequence for a type name into an array.
         SelectionSpec[] Specs(string type) =>
            ((IEnumerable<SelectionSpec>)Impl.Call(typeof(QueryServiceImpl), "GetDatastoreClusterSelectionSpecByType", type)).ToArray();

         Assert.Equal(new[] { "datacenterToDatastoreFolder", "folderToChild" }, Specs("Datacenter").Select(s => s.Name));
         // Lowercase folder gets the container specs as well, so the type name is matched without
         // case.
         Assert.Equal(new[] { "datacenterToDatastoreFolder", "folderToChild" }, Specs("folder").Select(s => s.Name));
         Assert.Equal(new[] { "datastoreToDatastoreCluster" }, Specs("Datastore").Select(s => s.Name));
         Assert.Equal(new[] { "datastoreToDatastoreCluster", "vmToDatastore" }, Specs("VirtualMachine").Select(s => s.Name));
         // A host has no route to datastore clusters here, so its list is empty.
         Assert.Empty(Specs("HostSystem"));

         // Folders name themselves, so nested folders are walked to any depth.
         var folder = (TraversalSpec)Specs("Folder")[1];
         Assert.Equal(("Folder", "childEntity"), (folder.Type, folder.Path));
         // The folder spec also hands over to datacenterToDatastoreFolder, so a datacenter found
         // under a folder continues into the datacenter spec.
         Assert.Equal(new[] { "folderToChild", "datacenterToDatastoreFolder" }, folder.SelectSet.Select(s => s.Name));
         var vm = (TraversalSpec)Specs("VirtualMachine")[1];
         // From a VM the walk goes to its datastores and then through datastoreToDatastoreCluster.
         Assert.Equal(("VirtualMachine", "datastore", "datastoreToDatastoreCluster"), (vm.Type, vm.Path, vm.SelectSet.Single().Name));
      }

      [Fact]
      public void AHostsSystemPoolIsReadFromTheComputeResourceAboveIt()
      {
         // The id HostSystem-host-12 is split at its first hyphen into the type HostSystem and the
         // value host-12.
         var spec = (PropertyFilterSpec)Impl.Call(typeof(QueryServiceImpl), "SetupSystemResourcePoolRetrievalSpec", "HostSystem-host-12");

         var start = spec.ObjectSet.Single();
         Assert.Equal(("HostSystem", "host-12", false), (start.Obj.Type, start.Obj.Value, start.Skip));
         var steps = start.SelectSet.Cast<TraversalSpec>().ToArray();
         Assert.Equal(new[] { ("HostSystem", "parent"), ("Folder", "parent") }, steps.Select(s => (s.Type, s.Path)));
         // The host step and the folder step both continue into the folder step, so parent links
         // through any number of folders are followed. Only ComputeResource objects yield the
         // resourcePool property.
         Assert.Equal(steps[1].Name, steps[0].SelectSet.Single().Name);
         Assert.Equal(steps[1].Name, steps[1].SelectSet.Single().Name);
         Assert.Equal(("ComputeResource", "resourcePool"), (spec.PropSet.Single().Type, spec.PropSet.Single().PathSet.Single()));
      }

      [Fact]
      public void TheVmNameFilterKeepsAMachineMatchingAnyPatternWithoutCase()
      {
         // Name is a static member of the internal ApiVirtualMachine type, and its Filter delegate
         // is read by reflection.
         var name = Impl.Get(Impl.Type("Util.ApiData.ApiVirtualMachine"), "Name");
         var filter = (Func<object, object[], bool>)Impl.Get(name, "Filter");

         Assert.True(filter("Web01", new object[] { "db*", "web*" }));
         Assert.False(filter("Web01", new object[] { "db*" }));
         // No patterns means no filtering, so the machine passes.
         Assert.True(filter("Web01", new object[0]));
      }
   }
}

// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): where the distributed switches and their port
// groups are: the network folder of the datacenter a switch was made in (its Folder; null for the main datacenter's),
// which lists them, and whose datacenter lists the port groups among its networks.
using System.Collections.Generic;
using System.Linq;

namespace ViServer
{
   public sealed partial class Inventory
   {
      /// <summary>The network folder holding a distributed switch or port group (the port group's switch's).</summary>
      public string NetworkFolderOf(EntityData entity)
      {
         var sw = entity as SwitchData ?? Data.DistributedSwitches.FirstOrDefault(d => d.Id == (entity as PortgroupData)?.Switch);
         return sw?.Folder ?? NetworkFolder;
      }

      /// <summary>The networks and port groups of a network folder (their names are unique in it).</summary>
      public IEnumerable<EntityData> NetworksIn(string folder)
      {
         return Data.Networks.Where(n => folder == NetworkFolder).Concat(Data.Portgroups.Where(g => NetworkFolderOf(g) == folder));
      }

      /// <summary>The networks and port groups of a network folder, as its datacenter lists them.</summary>
      private WireValue NetworkRefs(string folder)
      {
         return Refs(NetworksIn(folder).Select(n => new Ref(n is PortgroupData ? PortgroupType : "Network", n.Id)));
      }

      /// <summary>The switches and port groups a network folder holds.</summary>
      private IEnumerable<Ref> DistributedChildren(string folder)
      {
         return Data.DistributedSwitches.Where(d => NetworkFolderOf(d) == folder).Select(d => new Ref(SwitchType, d.Id))
            .Concat(Data.Portgroups.Where(g => NetworkFolderOf(g) == folder).Select(g => new Ref(PortgroupType, g.Id)));
      }

      /// <summary>The distributed switches the hosts are members of and their port groups, as a config target lists them.</summary>
      private void DistributedTargets(Data target, List<HostData> hosts)
      {
         var switches = Data.DistributedSwitches.Where(d => d.Hosts.Any(h => hosts.Any(x => x.Id == h))).ToList();
         target.Set("distributedVirtualSwitch", new Arr("DistributedVirtualSwitchInfo", switches.Select(d => (WireValue)new Data("DistributedVirtualSwitchInfo")
               .Set("switchName", WireValue.Str(d.Name)).Set("switchUuid", WireValue.Str(d.Uuid)).Set("distributedVirtualSwitch", new Ref(SwitchType, d.Id)))))
            .Set("distributedVirtualPortgroup", new Arr("DistributedVirtualPortgroupInfo", Data.Portgroups.Where(g => switches.Any(d => d.Id == g.Switch)).Select(g => (WireValue)new Data("DistributedVirtualPortgroupInfo")
               .Set("switchName", WireValue.Str(switches.First(d => d.Id == g.Switch).Name)).Set("switchUuid", WireValue.Str(switches.First(d => d.Id == g.Switch).Uuid))
               .Set("portgroupName", WireValue.Str(g.Name)).Set("portgroupKey", WireValue.Str(g.Id)).Set("portgroupType", WireValue.Str(g.Type))
               .Set("uplinkPortgroup", WireValue.Bool(g.Uplink)).Set("portgroup", new Ref(PortgroupType, g.Id)))));
      }
   }
}

// Stands in for the cloud (CI) server's data an organization user works with beyond the inventory's own entries:
// the vApps' networks, the access users are given to vApps and catalogs, and the VMs' network cards, read from
// inventory.json with the rest.
using System.Collections.Generic;

namespace CiServer
{
   public sealed class VAppNetworkEntry
   {
      /// <summary>A GUID; the network's id is urn:vcloud:network:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      /// <summary>bridged (straight on the parent), natRouted (behind a router on the parent) or isolated.</summary>
      public string FenceMode { get; set; } = "isolated";
      /// <summary>The name of the organization network (or organization VDC network) it connects to, if any.</summary>
      public string ParentNetwork { get; set; }
      /// <summary>Whether the IP settings are the parent network's.</summary>
      public bool IsInherited { get; set; }
      public string Gateway { get; set; }
      public string Netmask { get; set; }
      public string Dns1 { get; set; }
      public string Dns2 { get; set; }
      public string DnsSuffix { get; set; }
      /// <summary>The static IP pool: ranges of "first - last" addresses.</summary>
      public List<string> IpRanges { get; set; } = new List<string>();
      /// <summary>Whether the network's NAT and firewall services are on.</summary>
      public bool NatEnabled { get; set; }
      public bool FirewallEnabled { get; set; }
   }

   public sealed class AccessEntry
   {
      /// <summary>The name of the user (of the entity's organization) given the access.</summary>
      public string User { get; set; }
      /// <summary>ReadOnly, Change or FullControl.</summary>
      public string AccessLevel { get; set; }
   }

   public sealed class NicEntry
   {
      /// <summary>The name of the network the NIC connects to, or "none".</summary>
      public string Network { get; set; }
      public bool Connected { get; set; } = true;
      public string MacAddress { get; set; }
      public string IpAddress { get; set; }
      /// <summary>DHCP, POOL, MANUAL or NONE.</summary>
      public string AllocationMode { get; set; }
   }
}

// Stands in for the cloud (CI) server's provider side data: the System organization the system administrator
// logs in to, the provider VDCs, network pools, datastores, roles, organization VDC networks and VI servers,
// read from inventory.json.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CiServer
{
   public sealed partial class Inventory
   {
      /// <summary>The System organization; its users (org "System") are system administrators.</summary>
      public OrgEntry SystemOrg { get; set; }
      public List<ProviderVdcEntry> ProviderVdcs { get; set; } = new List<ProviderVdcEntry>();
      public List<DatastoreEntry> Datastores { get; set; } = new List<DatastoreEntry>();
      public List<RoleEntry> Roles { get; set; } = new List<RoleEntry>();
      public List<OrgVdcNetworkEntry> OrgVdcNetworks { get; set; } = new List<OrgVdcNetworkEntry>();
      public List<NetworkPoolEntry> NetworkPools { get; set; } = new List<NetworkPoolEntry>();
      /// <summary>The networks outside the cloud that organization networks connect to directly.</summary>
      public List<OrgVdcNetworkEntry> ExternalNetworks { get; set; } = new List<OrgVdcNetworkEntry>();
      /// <summary>The VI servers the cloud draws on (their datastores are added to provider VDCs).</summary>
      public List<VimServerEntry> VimServers { get; set; } = new List<VimServerEntry>();
      /// <summary>The API versions the server lists; when none are given, 1.5 and 5.1 (the client then speaks 5.1).</summary>
      public List<string> ApiVersions { get; set; }

      public ProviderVdcEntry FindProviderVdc(string idOrName)
      {
         return ProviderVdcs.FirstOrDefault(p => string.Equals(p.Id, idOrName, StringComparison.OrdinalIgnoreCase)
                                                 || string.Equals(p.Name, idOrName, StringComparison.OrdinalIgnoreCase));
      }
   }

   public sealed class ProviderVdcEntry
   {
      /// <summary>A GUID; the provider VDC's id is urn:vcloud:providervdc:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public bool Enabled { get; set; } = true;
      /// <summary>CPU in MHz, memory and storage in MB.</summary>
      public CapacityEntry Cpu { get; set; } = new CapacityEntry();
      public CapacityEntry Memory { get; set; } = new CapacityEntry();
      public CapacityEntry Storage { get; set; } = new CapacityEntry();
      /// <summary>The names of the datastores that back it.</summary>
      public List<string> Datastores { get; set; } = new List<string>();
      /// <summary>The name of its network pool.</summary>
      public string NetworkPool { get; set; }
   }

   public sealed class DatastoreEntry
   {
      /// <summary>A GUID; the datastore's id is urn:vcloud:datastore:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>VMFS5, NFS and the like.</summary>
      public string Type { get; set; }
      public bool Enabled { get; set; } = true;
      public long CapacityMB { get; set; }
      public long UsedMB { get; set; }
      /// <summary>The datastore's managed object id on the VI server (datastore-N).</summary>
      public string Moref { get; set; }
      /// <summary>Whether it was added to the cloud (Add-CIDatastore); one not added is only on the VI server.</summary>
      public bool Added { get; set; } = true;
   }

   public sealed class NetworkPoolEntry
   {
      /// <summary>A GUID; the pool's id is urn:vcloud:networkpool:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      /// <summary>How many networks it can hold.</summary>
      public int FenceIdCount { get; set; }
   }

   public sealed class VimServerEntry
   {
      /// <summary>A GUID; the VI server's id is urn:vcloud:vimserver:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      public string Url { get; set; }
      /// <summary>The VI server's instance uuid (the about info of the VI stand-in's data).</summary>
      public string Uuid { get; set; }
   }

   public sealed class RoleEntry
   {
      /// <summary>A GUID; the role's id is urn:vcloud:role:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public bool ReadOnly { get; set; }
      public List<string> Rights { get; set; } = new List<string>();
   }

   public sealed class OrgVdcNetworkEntry
   {
      /// <summary>A GUID; the network's id is urn:vcloud:network:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>The names of the organization and the VDC it belongs to.</summary>
      public string Org { get; set; }
      public string Vdc { get; set; }
      public string Description { get; set; }
      public string Gateway { get; set; }
      public string Netmask { get; set; }
      public string Dns1 { get; set; }
      public string Dns2 { get; set; }
      public string DnsSuffix { get; set; }
      /// <summary>isolated, bridged or natRouted.</summary>
      public string FenceMode { get; set; } = "isolated";
      public bool Shared { get; set; }
   }
}

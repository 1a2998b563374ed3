// Stands in for the cloud (CI) server's data: the users, organizations, VDCs, catalogs (with the vApp templates
// their items hold), vApps (with their VMs) and organization networks the REST API stand-in serves, read from
// inventory.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace CiServer
{
   public sealed partial class Inventory
   {
      public List<UserEntry> Users { get; set; } = new List<UserEntry>();
      public List<OrgEntry> Orgs { get; set; } = new List<OrgEntry>();
      public List<VAppEntry> VApps { get; set; } = new List<VAppEntry>();
      public List<VdcEntry> Vdcs { get; set; } = new List<VdcEntry>();
      public List<CatalogEntry> Catalogs { get; set; } = new List<CatalogEntry>();
      public List<OrgNetworkEntry> OrgNetworks { get; set; } = new List<OrgNetworkEntry>();

      public static Inventory Load(string path)
      {
         return Parse(File.ReadAllText(path));
      }

      public static Inventory Parse(string json)
      {
         return JsonSerializer.Deserialize<Inventory>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
      }

      /// <summary>The user whose name, organization and password all match, or null.</summary>
      public UserEntry FindUser(string name, string org, string password)
      {
         return Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase)
                                          && string.Equals(u.Org, org, StringComparison.OrdinalIgnoreCase)
                                          && u.Password == password);
      }

      public OrgEntry FindOrg(string idOrName)
      {
         return Orgs.FirstOrDefault(o => string.Equals(o.Id, idOrName, StringComparison.OrdinalIgnoreCase)
                                         || string.Equals(o.Name, idOrName, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>The catalog item holding the vApp template of that id and its catalog, or nulls.</summary>
      public (CatalogEntry Catalog, CatalogItemEntry Item) FindTemplate(string id)
      {
         foreach (CatalogEntry catalog in Catalogs)
         {
            CatalogItemEntry item = catalog.Items.FirstOrDefault(i => string.Equals(i.TemplateId, id, StringComparison.OrdinalIgnoreCase));
            if (item != null)
            {
               return (catalog, item);
            }
         }
         return (null, null);
      }

      public OrgNetworkEntry FindOrgNetwork(string id)
      {
         return OrgNetworks.FirstOrDefault(n => string.Equals(n.Id, id, StringComparison.OrdinalIgnoreCase));
      }

      public CatalogEntry FindCatalog(string id)
      {
         return Catalogs.FirstOrDefault(c => string.Equals(c.Id, id, StringComparison.OrdinalIgnoreCase));
      }

      public UserEntry FindUserById(string id)
      {
         return Users.FirstOrDefault(u => string.Equals(u.Id, id, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>The user of that name in that organization, or null.</summary>
      public UserEntry FindUserByName(string name, string org)
      {
         return Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase)
                                          && string.Equals(u.Org, org, StringComparison.OrdinalIgnoreCase));
      }

      public VdcEntry FindVdc(string id)
      {
         return Vdcs.FirstOrDefault(d => string.Equals(d.Id, id, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>The VM of that id and the vApp holding it, or nulls.</summary>
      public (VAppEntry VApp, VmEntry Vm) FindVm(string id)
      {
         foreach (VAppEntry vApp in VApps)
         {
            VmEntry vm = vApp.Vms.FirstOrDefault(m => string.Equals(m.Id, id, StringComparison.OrdinalIgnoreCase));
            if (vm != null)
            {
               return (vApp, vm);
            }
         }
         return (null, null);
      }

      public VAppEntry FindVApp(string id)
      {
         return VApps.FirstOrDefault(v => string.Equals(v.Id, id, StringComparison.OrdinalIgnoreCase));
      }
   }

   public sealed class VdcEntry
   {
      /// <summary>A GUID; the VDC's id is urn:vcloud:vdc:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>The name of the organization the VDC belongs to.</summary>
      public string Org { get; set; }
      public string Description { get; set; }
      /// <summary>AllocationVApp, AllocationPool or ReservationPool.</summary>
      public string AllocationModel { get; set; }
      public bool Enabled { get; set; } = true;
      /// <summary>CPU in MHz.</summary>
      public CapacityEntry Cpu { get; set; } = new CapacityEntry();
      /// <summary>Memory in MB.</summary>
      public CapacityEntry Memory { get; set; } = new CapacityEntry();
      /// <summary>Storage in MB.</summary>
      public CapacityEntry Storage { get; set; } = new CapacityEntry();
      public int VmQuota { get; set; }
      public int NetworkQuota { get; set; }
      public int NicQuota { get; set; }
      /// <summary>The name of the provider VDC it draws on.</summary>
      public string ProviderVdc { get; set; }
      /// <summary>The share of the allocated memory and CPU guaranteed (0 to 1), a virtual CPU's speed in MHz, thin and fast
      /// provisioning, and the name of the network pool its networks draw on.</summary>
      public double GuaranteedMemory { get; set; } = 1;
      public double GuaranteedCpu { get; set; }
      public long VCpuMhz { get; set; } = 1000;
      public bool ThinProvision { get; set; }
      public bool FastProvisioning { get; set; }
      public string NetworkPool { get; set; }
   }

   public sealed class CapacityEntry
   {
      public long Allocated { get; set; }
      public long Limit { get; set; }
      public long Reserved { get; set; }
      public long Used { get; set; }
      public long Overhead { get; set; }
   }

   public sealed class OrgNetworkEntry
   {
      /// <summary>A GUID; the network's id is urn:vcloud:network:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>The name of the organization the network belongs to.</summary>
      public string Org { get; set; }
      public string Description { get; set; }
      public string Gateway { get; set; }
      public string Netmask { get; set; }
      public string Dns1 { get; set; }
      public string Dns2 { get; set; }
      public string DnsSuffix { get; set; }
      /// <summary>The server's link type and whether the network is linked to another (the records' linkType, isLinked).</summary>
      public int LinkType { get; set; }
      public bool IsLinked { get; set; }
      /// <summary>The name of the network pool it draws on (networks the system administrator created).</summary>
      public string NetworkPool { get; set; }
      /// <summary>The name of the external network it connects to (a direct or routed network), and its static IP pool ("first - last").</summary>
      public string ExternalNetwork { get; set; }
      public List<string> IpRanges { get; set; } = new List<string>();
   }

   public sealed class CatalogEntry
   {
      /// <summary>A GUID; the catalog's id is urn:vcloud:catalog:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>The name of the organization the catalog belongs to.</summary>
      public string Org { get; set; }
      public string Description { get; set; }
      public bool Published { get; set; }
      public bool Shared { get; set; }
      /// <summary>The name of the owning user (of the catalog's organization).</summary>
      public string Owner { get; set; }
      public DateTime Created { get; set; }
      /// <summary>The access everyone in the organization has when the catalog is shared, and single users' access.</summary>
      public string EveryoneAccessLevel { get; set; } = "ReadOnly";
      public List<AccessEntry> AccessSettings { get; set; } = new List<AccessEntry>();
      public List<CatalogItemEntry> Items { get; set; } = new List<CatalogItemEntry>();
   }

   public sealed class CatalogItemEntry
   {
      /// <summary>A GUID; the item's id is urn:vcloud:catalogitem:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>A GUID: the vApp template the item holds is urn:vcloud:vapptemplate:&lt;TemplateId&gt;.</summary>
      public string TemplateId { get; set; }
      public string Description { get; set; }
      /// <summary>The name of the VDC (of the catalog's organization) storing the template.</summary>
      public string Vdc { get; set; }
      public long StorageKB { get; set; }
      /// <summary>How long the template may be stored, in seconds; 0 is for ever.</summary>
      public int StorageLeaseSeconds { get; set; }
      /// <summary>The template's VMs (a vApp instantiated from it gets copies).</summary>
      public List<VmEntry> Vms { get; set; } = new List<VmEntry>();
   }

   public sealed class UserEntry
   {
      /// <summary>A GUID; the user's id is urn:vcloud:user:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string FullName { get; set; }
      public string Email { get; set; }
      public bool Enabled { get; set; } = true;
      /// <summary>The most VMs the user may store and run; 0 is unlimited.</summary>
      public int StoredVmQuota { get; set; }
      public int DeployedVmQuota { get; set; }
      public string Name { get; set; }
      public string Password { get; set; }
      /// <summary>The name of the organization the user belongs to.</summary>
      public string Org { get; set; }
      /// <summary>The name of the user's role.</summary>
      public string Role { get; set; }
   }

   public sealed class OrgEntry
   {
      /// <summary>A GUID; the organization's id is urn:vcloud:org:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      public string FullName { get; set; }
      public string Description { get; set; }
      public bool Enabled { get; set; } = true;
   }

   public sealed class VAppEntry
   {
      /// <summary>A GUID; the vApp's id is urn:vcloud:vapp:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>The name of the organization holding the vApp.</summary>
      public string Org { get; set; }
      public string Description { get; set; }
      /// <summary>The server's status code: 1 resolved, 4 powered on, 8 powered off.</summary>
      public int Status { get; set; } = 8;
      public bool Deployed { get; set; }
      public string Owner { get; set; }
      /// <summary>The name of the VDC holding the vApp.</summary>
      public string Vdc { get; set; }
      public bool SharedToEveryone { get; set; }
      /// <summary>The access everyone in the organization has when shared to everyone (ReadOnly, Change, FullControl).</summary>
      public string EveryoneAccessLevel { get; set; } = "ReadOnly";
      public List<AccessEntry> AccessSettings { get; set; } = new List<AccessEntry>();
      /// <summary>How long the vApp may run once deployed and be stored once stopped, in seconds; 0 is for ever.</summary>
      public int RuntimeLeaseSeconds { get; set; }
      public int StorageLeaseSeconds { get; set; }
      public List<VAppNetworkEntry> Networks { get; set; } = new List<VAppNetworkEntry>();
      public List<VmEntry> Vms { get; set; } = new List<VmEntry>();
   }

   public sealed class VmEntry
   {
      /// <summary>A GUID; the VM's id is urn:vcloud:vm:&lt;Id&gt;.</summary>
      public string Id { get; set; }
      public string Name { get; set; }
      /// <summary>The server's status code, as for vApps.</summary>
      public int Status { get; set; } = 8;
      public string GuestOs { get; set; }
      public int Cpus { get; set; } = 1;
      public int MemoryMB { get; set; } = 1024;
      public int HardwareVersion { get; set; } = 14;
      public string IpAddress { get; set; }
      public List<NicEntry> Nics { get; set; } = new List<NicEntry>();
      /// <summary>The VM's start group in its vApp, its start action (powerOn, none) and stop action (powerOff, guestShutdown), delays in seconds.</summary>
      public int StartOrder { get; set; }
      public string StartAction { get; set; } = "powerOn";
      public int StartDelay { get; set; }
      public string StopAction { get; set; } = "powerOff";
      public int StopDelay { get; set; }
   }
}

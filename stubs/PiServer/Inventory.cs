// Stands in for the PI server's data: the users, the subscription services with their datacenters, and the
// on-demand catalog (plans, service groups, instances) the REST API stand-in serves, read from inventory.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace PiServer
{
   public sealed class Inventory
   {
      public List<UserEntry> Users { get; set; } = new List<UserEntry>();
      public List<ServiceEntry> Services { get; set; } = new List<ServiceEntry>();
      public List<ServiceGroupEntry> ServiceGroups { get; set; } = new List<ServiceGroupEntry>();
      public List<PlanEntry> Plans { get; set; } = new List<PlanEntry>();
      public List<InstanceEntry> Instances { get; set; } = new List<InstanceEntry>();

      public static Inventory Load(string path)
      {
         return Parse(File.ReadAllText(path));
      }

      public static Inventory Parse(string json)
      {
         return JsonSerializer.Deserialize<Inventory>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
      }

      /// <summary>The user whose name (any case) and password match, or null.</summary>
      public UserEntry FindUser(string name, string password)
      {
         return Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase) && u.Password == password);
      }

      public ServiceEntry FindService(string id)
      {
         return Services.FirstOrDefault(s => string.Equals(s.Id, id, StringComparison.OrdinalIgnoreCase));
      }
   }

   public sealed class UserEntry
   {
      public string Name { get; set; }
      public string Password { get; set; }
   }

   /// <summary>A subscription service; its datacenters are what Get-PIDatacenter lists.</summary>
   public sealed class ServiceEntry
   {
      public string Id { get; set; }
      /// <summary>The service type, e.g. compute:dedicatedcloud.</summary>
      public string Type { get; set; }
      public List<DatacenterEntry> Datacenters { get; set; } = new List<DatacenterEntry>();

      public DatacenterEntry FindDatacenter(string id)
      {
         return Datacenters.FirstOrDefault(d => string.Equals(d.Id, id, StringComparison.OrdinalIgnoreCase));
      }
   }

   public sealed class DatacenterEntry
   {
      public string Id { get; set; }
      public string Name { get; set; }
      public string Status { get; set; }
   }

   public sealed class ServiceGroupEntry
   {
      public string Id { get; set; }
      public string DisplayName { get; set; }
      public string BillingCurrency { get; set; }
   }

   /// <summary>An on-demand plan; instances of plans whose service name is the compute one are compute instances.</summary>
   public sealed class PlanEntry
   {
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public string Region { get; set; }
      public string ServiceName { get; set; }
      public string PlanVersion { get; set; }
   }

   public sealed class InstanceEntry
   {
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public string Region { get; set; }
      public string PlanId { get; set; }
      public string ServiceGroupId { get; set; }
      /// <summary>The organization the instance's own endpoint logs users into (user@org).</summary>
      public string Org { get; set; }
      public string InstanceVersion { get; set; }
   }
}

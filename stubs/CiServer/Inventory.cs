// Stands in for the cloud (CI) server's data: the users, organizations and vApps the REST API stand-in
// serves, read from inventory.json, plus the sessions the logins open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace CiServer
{
   public sealed class Inventory
   {
      public List<UserEntry> Users { get; set; } = new List<UserEntry>();
      public List<OrgEntry> Orgs { get; set; } = new List<OrgEntry>();
      public List<VAppEntry> VApps { get; set; } = new List<VAppEntry>();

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

      public VAppEntry FindVApp(string id)
      {
         return VApps.FirstOrDefault(v => string.Equals(v.Id, id, StringComparison.OrdinalIgnoreCase));
      }
   }

   public sealed class UserEntry
   {
      public string Name { get; set; }
      public string Password { get; set; }
      /// <summary>The name of the organization the user belongs to.</summary>
      public string Org { get; set; }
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
      public bool SharedToEveryone { get; set; }
   }
}

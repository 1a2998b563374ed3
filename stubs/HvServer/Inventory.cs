// Stands in for the Hv connection server's data: the users who may log in, and the roles, access groups
// and permissions the SOAP stand-in lists, read from inventory.json, plus the sessions the logins open.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace HvServer
{
   public sealed class Inventory
   {
      public List<UserEntry> Users { get; set; } = new List<UserEntry>();
      public List<RoleEntry> Roles { get; set; } = new List<RoleEntry>();
      public List<AccessGroupEntry> AccessGroups { get; set; } = new List<AccessGroupEntry>();
      public List<PermissionEntry> Permissions { get; set; } = new List<PermissionEntry>();

      /// <summary>Open sessions: session cookie value to the user logged in.</summary>
      public ConcurrentDictionary<string, UserEntry> Sessions { get; } = new ConcurrentDictionary<string, UserEntry>();

      public static Inventory Load(string path)
      {
         return JsonSerializer.Deserialize<Inventory>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
      }

      /// <summary>The user whose name and domain (case-insensitive) and password all match, or null.</summary>
      public UserEntry FindUser(string name, string domain, string password)
      {
         return Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase)
                                          && string.Equals(u.Domain, domain, StringComparison.OrdinalIgnoreCase)
                                          && u.Password == password);
      }

      public RoleEntry FindRole(string id)
      {
         return Roles.FirstOrDefault(r => r.Id == id);
      }

      /// <summary>The ids of the permissions that grant the role or apply on the access group.</summary>
      public IEnumerable<string> PermissionsOf(Func<PermissionEntry, string> key, string id)
      {
         return Permissions.Where(p => key(p) == id).Select(p => p.Id);
      }
   }

   public sealed class UserEntry
   {
      public string Name { get; set; }
      public string Password { get; set; }
      public string Domain { get; set; }
      public string Sid { get; set; }
   }

   public sealed class RoleEntry
   {
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public List<string> Privileges { get; set; } = new List<string>();
      public bool Builtin { get; set; }
   }

   public sealed class AccessGroupEntry
   {
      public string Id { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public string Parent { get; set; }
   }

   public sealed class PermissionEntry
   {
      public string Id { get; set; }
      public string UserOrGroup { get; set; }
      public string Role { get; set; }
      public string AccessGroup { get; set; }
   }
}

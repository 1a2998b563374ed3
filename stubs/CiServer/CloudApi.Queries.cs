// Stands in for the cloud (CI) server's query service on the record types both kinds of user read beside the ones
// of CloudApi.cs and CloudApi.Provider.cs: roles, organization VDC networks, the relations of vApps to the
// organization networks their networks connect to, and (for a system administrator) all vApps' networks, provider
// VDCs and external networks, each record built from the inventory's entries; and the roles and rights every user reads.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
      #region More query types

      /// <summary>The records of the query types this part answers; false for any other type.</summary>
      private bool MoreRecords(string type, UserEntry user, string api, bool ids, out string recordType, out List<Dictionary<string, string>> records)
      {
         bool admin = IsSystemAdmin(user);
         IEnumerable<Dictionary<string, string>> found = null;
         switch (type)
         {
            case "role":
               found = _inventory.Roles.Select(r => Record(ids, "role", r.Id, api + "admin/role/" + r.Id,
                  ("name", r.Name), ("isReadOnly", r.ReadOnly ? "true" : "false")));
               break;
            case "orgVdcNetwork":
               found = _inventory.OrgVdcNetworks.Where(n => InOrg(user, n.Org)).Select(n => OrgVdcNetworkRecord(n, api));
               break;
            case "vAppOrgNetworkRelation":
               found = from v in _inventory.VApps.Where(v => InOrg(user, v.Org))
                       from n in v.Networks
                       let parent = _inventory.OrgNetworks.FirstOrDefault(o => SameName(o.Name, n.ParentNetwork) && SameName(o.Org, v.Org))
                       where parent != null
                       select Record(ids, "vapp", v.Id, api + "vApp/vapp-" + v.Id, ("name", v.Name), ("orgNetwork", api + "network/" + parent.Id),
                          ("orgNetworkName", parent.Name), ("configurationType", n.FenceMode ?? ""), ("status", StatusName(v.Status)),
                          ("ownerName", v.Owner ?? ""), ("org", api + "org/" + _inventory.FindOrg(v.Org)?.Id));
               break;
            case "adminVAppNetwork" when admin:
               found = _inventory.VApps.SelectMany(v => v.Networks.Select(n =>
               {
                  Dictionary<string, string> record = VAppNetworkRecord(v, n, api, ids);
                  record["vappName"] = v.Name;
                  record["org"] = api + "org/" + _inventory.FindOrg(v.Org)?.Id;
                  return record;
               }));
               break;
            case "providerVdc" when admin:
               // isBusy and status are fixed here as false and READY for every provider VDC,
               // whereas the real server reports each one's current state.
               found = _inventory.ProviderVdcs.Select(p => Record(ids, "providervdc", p.Id, api + "admin/extension/providervdc/" + p.Id,
                  ("name", p.Name), ("isEnabled", p.Enabled ? "true" : "false"), ("isBusy", "false"), ("status", "READY"),
                  ("numberOfDatastores", p.Datastores.Count.ToString(CultureInfo.InvariantCulture)),
                  ("numberOfVdcs", _inventory.Vdcs.Count(d => SameName(d.ProviderVdc, p.Name)).ToString(CultureInfo.InvariantCulture)),
                  ("cpuLimitMhz", p.Cpu.Limit.ToString(CultureInfo.InvariantCulture)), ("cpuUsedMhz", p.Cpu.Used.ToString(CultureInfo.InvariantCulture)),
                  ("memoryLimitMB", p.Memory.Limit.ToString(CultureInfo.InvariantCulture)), ("memoryUsedMB", p.Memory.Used.ToString(CultureInfo.InvariantCulture)),
                  ("storageLimitMB", p.Storage.Limit.ToString(CultureInfo.InvariantCulture)), ("storageUsedMB", p.Storage.Used.ToString(CultureInfo.InvariantCulture))));
               break;
            case "externalNetwork" when admin:
               // isBusy is always false here, whereas the real server reports whether each
               // external network is busy.
               found = _inventory.ExternalNetworks.Select(n => Record(ids, "network", n.Id, api + "admin/extension/externalnet/" + n.Id,
                  ("name", n.Name), ("gateway", n.Gateway ?? ""), ("netmask", n.Netmask ?? ""), ("dns1", n.Dns1 ?? ""), ("dns2", n.Dns2 ?? ""),
                  ("dnsSuffix", n.DnsSuffix ?? ""), ("isBusy", "false")));
               break;
         }
         recordType = found == null ? null : "QueryResult" + (type == "providerVdc" ? "VELLATROProviderVdc" : type == "externalNetwork" ? "Network"
            : char.ToUpperInvariant(type[0]) + type.Substring(1)) + "RecordType";
         records = found?.ToList();
         return found != null;
      }

      /// <summary>GET admin/role/&lt;id&gt; and admin/right/&lt;n&gt;, which every user reads; null for any other call.</summary>
      private ApiResponse RoleCall(ApiRequest request, string[] segments, string api)
      {
         if (segments.Length != 3 || segments[0] != "admin" || request.Method != "GET")
         {
            return null;
         }
         if (segments[1] == "role")
         {
            RoleEntry role = _inventory.Roles.FirstOrDefault(r => SameName(r.Id, segments[2]));
            return role == null ? NotFound(request) : Ok(RoleMedia, RoleElement(role, api));
         }
         if (segments[1] == "right" && int.TryParse(segments[2], out int right) && right >= 0 && right < Rights.Count)
         {
            return Ok(RightMedia, new XElement(VCloud + "Right", new XAttribute("name", Rights[right]),
               new XAttribute("id", "urn:vcloud:right:" + right), new XAttribute("type", RightMedia), new XAttribute("href", api + string.Join("/", segments)),
               new XElement(VCloud + "Description", Rights[right]), new XElement(VCloud + "Category", Rights[right].Split(':')[0])));
         }
         return null;
      }

      /// <summary>A record of those attributes and href, with the id (urn:vcloud:kind:id) in the idrecords format.</summary>
      private static Dictionary<string, string> Record(bool ids, string kind, string id, string href, params (string Name, string Value)[] attributes)
      {
         Dictionary<string, string> record = attributes.ToDictionary(a => a.Name, a => a.Value);
         record["href"] = href;
         if (ids)
         {
            record["id"] = "urn:vcloud:" + kind + ":" + id;
         }
         return record;
      }

      #endregion
   }
}

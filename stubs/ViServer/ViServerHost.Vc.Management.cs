// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: its custom fields manager (the custom
// attribute definitions, held in the data file, and the values set on entities, kept in their customValue),
// authorization manager (privileges, roles and permissions; a host's too), alarm manager and customization spec manager.
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      // ---- custom attributes ---------------------------------------------------------------------

      private JsonArray CustomFields(Ref self)
      {
         var manager = Held(self, "CustomFieldsManager");
         return (manager["field"] as JsonObject)?["items"] as JsonArray ?? throw new VimFaultException("NotSupported", "The server has no custom fields.");
      }

      private static JsonObject CustomField(JsonArray fields, XElement operation)
      {
         var key = (string)operation.Element(Vim + "key");
         return fields.OfType<JsonObject>().FirstOrDefault(f => f["key"].ToString() == key)
            ?? throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: key", ("invalidProperty", WireValue.Str("key")));
      }

      /// <summary>Refuses a name that another field of the same object type has (a field of no type is of every type).</summary>
      private static void UniqueFieldName(JsonArray fields, string name, string moType, JsonObject self = null)
      {
         if (fields.OfType<JsonObject>().Any(f => f != self && (string)f["name"] == name
            && ((string)f["managedObjectType"] ?? "") is var type && (type == moType || type == "" || moType == "")))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
      }

      [Operation("AddCustomFieldDef")]
      private WireValue AddCustomFieldDef(Ref self, XElement operation, Session session)
      {
         var fields = CustomFields(self);
         var name = (string)operation.Element(Vim + "name");
         UniqueFieldName(fields, name, (string)operation.Element(Vim + "moType") ?? "");
         var field = new JsonObject { ["_type"] = "CustomFieldDef", ["key"] = fields.OfType<JsonObject>().Select(f => (long)f["key"]).DefaultIfEmpty(100).Max() + 1,
            ["name"] = name, ["type"] = "string" };
         if ((string)operation.Element(Vim + "moType") is string moType && moType != "")
         {
            field["managedObjectType"] = moType;
         }
         fields.Add(field);
         return Json.ToWire(field);
      }

      [Operation("RenameCustomFieldDef", "RemoveCustomFieldDef")]
      private WireValue ChangeCustomFieldDef(Ref self, XElement operation, Session session)
      {
         var fields = CustomFields(self);
         var field = CustomField(fields, operation);
         if (operation.Name.LocalName == "RenameCustomFieldDef")
         {
            UniqueFieldName(fields, (string)operation.Element(Vim + "name"), (string)field["managedObjectType"] ?? "", field);
            field["name"] = (string)operation.Element(Vim + "name");
            return null;
         }
         fields.Remove(field);
         var entities = Inventory.Data.Vms.Cast<EntityData>().Concat(Inventory.Data.Hosts).Concat(Inventory.Data.Folders).Concat(Inventory.Data.Datacenters)
            .Concat(Inventory.Data.ResourcePools).Concat(Inventory.Data.ComputeResources).Concat(new[] { Inventory.Data.Datacenter, Inventory.Data.ComputeResource });
         foreach (var values in entities.Select(e => (e?.Props["customValue"] as JsonObject)?["items"] as JsonArray).Where(v => v != null))
         {
            values.Remove(values.OfType<JsonObject>().FirstOrDefault(v => (long)v["key"] == (long)field["key"]));
         }
         return null;
      }

      /// <summary>Sets (an empty value clears) a custom field's value on an entity: its customValue (props of the data file).</summary>
      [Operation("SetField", "setCustomValue")]
      private WireValue SetField(Ref self, XElement operation, Session session)
      {
         var setField = operation.Name.LocalName == "SetField";
         var entityRef = setField ? FilterSpec.ParseRef(operation.Element(Vim + "entity")) : self;
         var managerRef = Inventory.ServiceContent().Member("customFieldsManager") as Ref;
         var fields = CustomFields(managerRef);
         var field = setField ? CustomField(fields, operation)
            : fields.OfType<JsonObject>().FirstOrDefault(f => (string)f["name"] == (string)operation.Element(Vim + "key"))
               ?? throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: key", ("invalidProperty", WireValue.Str("key")));
         var entity = Inventory.FindEntity(entityRef) ?? throw NotFound(entityRef);
         if (!(entity.Props["customValue"] is JsonObject list))
         {
            entity.Props["customValue"] = list = new JsonObject { ["_arrayOf"] = "CustomFieldValue", ["items"] = new JsonArray() };
         }
         var items = (JsonArray)list["items"];
         items.Remove(items.OfType<JsonObject>().FirstOrDefault(v => (long)v["key"] == (long)field["key"]));
         var value = (string)operation.Element(Vim + "value") ?? "";
         if (value != "")
         {
            items.Add(new JsonObject { ["_type"] = "CustomFieldStringValue", ["key"] = (long)field["key"], ["value"] = value });
         }
         return null;
      }

      // ---- roles and permissions -----------------------------------------------------------------

      private JsonArray Roles(Ref self)
      {
         return (Held(self, "AuthorizationManager")["roleList"] as JsonObject)?["items"] as JsonArray
            ?? throw new VimFaultException("NotSupported", "The server has no roles.");
      }

      private static JsonObject Role(JsonArray roles, string id)
      {
         return roles.OfType<JsonObject>().FirstOrDefault(r => r["roleId"].ToString() == id)
            ?? throw new VimFaultException("NotFound", "The role '" + id + "' was not found.");
      }

      /// <summary>The privileges named in a request, each one the manager knows; the system ones every role has added.</summary>
      private JsonArray PrivilegeIds(Ref self, XElement operation)
      {
         var known = ((Held(self, "AuthorizationManager")["privilegeList"] as JsonObject)?["items"] as JsonArray ?? new JsonArray())
            .OfType<JsonObject>().Select(p => (string)p["privId"]).ToList();
         var ids = operation.Elements(Vim + "privIds").Select(e => e.Value).Concat(new[] { "System.Anonymous", "System.Read", "System.View" }).Distinct().OrderBy(i => i).ToList();
         var unknown = ids.FirstOrDefault(i => !known.Contains(i));
         if (unknown != null)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: privIds " + unknown, ("invalidProperty", WireValue.Str("privIds")));
         }
         return new JsonArray(ids.Select(i => (JsonNode)i).ToArray());
      }

      private static void UniqueRoleName(JsonArray roles, string name, JsonObject except)
      {
         if (roles.OfType<JsonObject>().Any(r => r != except && (string)r["name"] == name))
         {
            throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
      }

      [Operation("AddAuthorizationRole")]
      private WireValue AddAuthorizationRole(Ref self, XElement operation, Session session)
      {
         var roles = Roles(self);
         var name = (string)operation.Element(Vim + "name");
         UniqueRoleName(roles, name, null);
         var id = roles.OfType<JsonObject>().Select(r => (long)r["roleId"]).DefaultIfEmpty(10).Max() + 1;
         roles.Add(new JsonObject { ["_type"] = "AuthorizationRole", ["roleId"] = id, ["system"] = false, ["name"] = name,
            ["info"] = new JsonObject { ["_type"] = "Description", ["label"] = name, ["summary"] = name },
            ["privilege"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = PrivilegeIds(self, operation) } });
         return WireValue.Int(id);
      }

      [Operation("UpdateAuthorizationRole", "RemoveAuthorizationRole")]
      private WireValue ChangeAuthorizationRole(Ref self, XElement operation, Session session)
      {
         var roles = Roles(self);
         var role = Role(roles, (string)operation.Element(Vim + "roleId"));
         if ((bool)role["system"])
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: roleId", ("invalidProperty", WireValue.Str("roleId")));
         }
         if (operation.Name.LocalName == "UpdateAuthorizationRole")
         {
            var name = (string)operation.Element(Vim + "newName");
            UniqueRoleName(roles, name, role);
            role["name"] = name;
            role["info"]["label"] = name;
            role["privilege"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = PrivilegeIds(self, operation) };
            return null;
         }
         var permissions = Permissions(self);
         var used = permissions.OfType<JsonObject>().Where(p => (long)p["roleId"] == (long)role["roleId"]).ToList();
         if (used.Count > 0 && ((bool?)operation.Element(Vim + "failIfUsed") ?? false))
         {
            throw new VimFaultException("RemoveFailed", "The role is used by " + used.Count + " permission(s).");
         }
         used.ForEach(p => permissions.Remove(p));
         roles.Remove(role);
         return null;
      }

      private JsonArray Permissions(Ref self)
      {
         return Held(self, "AuthorizationManager")["_permissions"] as JsonArray ?? throw new VimFaultException("NotSupported", "The server keeps no permissions.");
      }

      private static string RefText(JsonNode reference)
      {
         return (string)reference?["_ref"];
      }

      private static Arr PermissionList(System.Collections.Generic.IEnumerable<JsonObject> permissions)
      {
         return new Arr("Permission", permissions.Select(p => Json.ToWire(p)).ToList());
      }

      [Operation("RetrieveAllPermissions", "RetrieveEntityPermissions", "RetrieveRolePermissions")]
      private WireValue RetrievePermissions(Ref self, XElement operation, Session session)
      {
         var permissions = Permissions(self).OfType<JsonObject>();
         switch (operation.Name.LocalName)
         {
            case "RetrieveRolePermissions":
               return PermissionList(permissions.Where(p => p["roleId"].ToString() == (string)operation.Element(Vim + "roleId")));
            case "RetrieveEntityPermissions":
               var entity = Entity(operation, "entity");
               var own = permissions.Where(p => RefText(p["entity"]) == entity.Type + ":" + entity.Value).ToList();
               if ((bool?)operation.Element(Vim + "inherited") ?? false)
               {
                  for (var parent = Inventory.Properties(entity)?.FirstOrDefault(p => p.Name == "parent").Value as Ref; parent != null;
                     parent = Inventory.Properties(parent)?.FirstOrDefault(p => p.Name == "parent").Value as Ref)
                  {
                     own.AddRange(permissions.Where(p => RefText(p["entity"]) == parent.Type + ":" + parent.Value && (bool)p["propagate"]
                        && own.All(o => (string)o["principal"] != (string)p["principal"])));
                  }
               }
               return PermissionList(own);
            default:
               return PermissionList(permissions);
         }
      }

      /// <summary>Sets the permissions given on an entity (one per principal, replacing one the principal had there).</summary>
      [Operation("SetEntityPermissions", "RemoveEntityPermission")]
      private WireValue SetEntityPermissions(Ref self, XElement operation, Session session)
      {
         var permissions = Permissions(self);
         var entity = Entity(operation, "entity");
         var entityText = entity.Type + ":" + entity.Value;
         JsonObject Given(string principal, bool group) => permissions.OfType<JsonObject>()
            .FirstOrDefault(p => RefText(p["entity"]) == entityText && (string)p["principal"] == principal && (bool)p["group"] == group);
         if (operation.Name.LocalName == "RemoveEntityPermission")
         {
            var user = (string)operation.Element(Vim + "user");
            permissions.Remove(Given(user, (bool)operation.Element(Vim + "isGroup"))
               ?? throw new VimFaultException("NotFound", "The permission of '" + user + "' on '" + entity.Value + "' was not found."));
            return null;
         }
         foreach (var given in operation.Elements(Vim + "permission"))
         {
            // Any principal name is taken here without a lookup, unlike vCenter, which refuses a
            // user or group it cannot find with UserNotFound.
            var principal = (string)given.Element(Vim + "principal");
            var group = (bool)given.Element(Vim + "group");
            Role(Roles(self), (string)given.Element(Vim + "roleId"));
            permissions.Remove(Given(principal, group));
            permissions.Add(new JsonObject { ["_type"] = "Permission", ["entity"] = new JsonObject { ["_ref"] = entityText }, ["principal"] = principal,
               ["group"] = group, ["roleId"] = (long)given.Element(Vim + "roleId"), ["propagate"] = (bool)given.Element(Vim + "propagate") });
         }
         return null;
      }

      // ---- alarms --------------------------------------------------------------------------------

      /// <summary>The alarms (held objects "Alarm:id") defined on an entity, or all of them without one.</summary>
      [Operation("GetAlarm")]
      private WireValue GetAlarm(Ref self, XElement operation, Session session)
      {
         Held(self, "AlarmManager");
         var entity = Entity(operation, "entity");
         var alarms = Inventory.Data.Objects.Where(o => o.Key.StartsWith("Alarm:")
            && (entity == null || RefText(o.Value["info"]?["entity"]) == entity.Type + ":" + entity.Value));
         return new Arr("ManagedObjectReference", alarms.Select(o => (WireValue)new Ref("Alarm", o.Key.Substring(6))).ToList());
      }

      /// <summary>Replaces an alarm's settings with those of the spec; a name another alarm of its entity has is refused.</summary>
      [Operation("ReconfigureAlarm")]
      private WireValue ReconfigureAlarm(Ref self, XElement operation, Session session)
      {
         var info = (JsonObject)Held(self, "Alarm")["info"];
         var spec = (JsonObject)WithTypes("alarm", Json.FromXml(operation.Element(Vim + "spec")));
         var name = (string)spec["name"];
         if (Inventory.Data.Objects.Any(o => o.Key.StartsWith("Alarm:") && o.Key != "Alarm:" + self.Value
            && (string)o.Value["info"]?["name"] == name && RefText(o.Value["info"]?["entity"]) == RefText(info["entity"])))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
         foreach (var field in new[] { "name", "systemName", "description", "enabled", "expression", "action", "actionFrequency", "setting" })
         {
            info.Remove(field);
            if (spec[field] != null)
            {
               info[field] = spec[field].DeepClone();
            }
         }
         info["lastModifiedTime"] = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = System.DateTime.UtcNow.ToString("o") };
         info["lastModifiedUser"] = session?.UserName ?? "";
         return null;
      }

      // ---- customization specs -------------------------------------------------------------------

      /// <summary>The data types of a customization or alarm spec's members that a request writes without their xsi:type.</summary>
      private static readonly System.Collections.Generic.Dictionary<string, string> SpecMemberTypes = new System.Collections.Generic.Dictionary<string, string>
      {
         ["info"] = "CustomizationSpecInfo", ["spec"] = "CustomizationSpec", ["globalIPSettings"] = "CustomizationGlobalIPSettings",
         ["nicSettingMap"] = "CustomizationAdapterMapping", ["adapter"] = "CustomizationIPSettings", ["guiUnattended"] = "CustomizationGuiUnattended",
         ["password"] = "CustomizationPassword", ["domainAdminPassword"] = "CustomizationPassword", ["userData"] = "CustomizationUserData",
         ["guiRunOnce"] = "CustomizationGuiRunOnce", ["identification"] = "CustomizationIdentification",
         ["licenseFilePrintData"] = "CustomizationLicenseFilePrintData", ["ipV6Spec"] = "CustomizationIPSettingsIpV6AddressSpec",
         ["metric"] = "PerfMetricId", ["setting"] = "AlarmSetting", ["transitionSpecs"] = "AlarmTriggeringActionTransitionSpec",
         ["comparisons"] = "EventAlarmExpressionComparison"
      };

      private static JsonNode WithTypes(string name, JsonNode node)
      {
         if (node is JsonArray array)
         {
            foreach (var item in array.ToList())
            {
               WithTypes(name, item);
            }
         }
         else if (node is JsonObject obj && obj["_ref"] == null && obj["_prim"] == null)
         {
            if (obj["_type"] == null && SpecMemberTypes.TryGetValue(name, out var type))
            {
               obj["_type"] = type;
            }
            foreach (var field in obj.Where(f => !f.Key.StartsWith("_")).ToList())
            {
               WithTypes(field.Key, field.Value);
            }
         }
         return node;
      }

      private (JsonArray Infos, JsonObject Specs) CustomizationSpecs(Ref self)
      {
         var manager = Held(self, "CustomizationSpecManager");
         return ((manager["info"] as JsonObject)?["items"] as JsonArray ?? throw new VimFaultException("NotSupported", "The server keeps no customization specs."),
            manager["_specs"] as JsonObject);
      }

      private static JsonObject SpecInfo(JsonArray infos, string name, bool mustExist)
      {
         var info = infos.OfType<JsonObject>().FirstOrDefault(i => (string)i["name"] == name);
         if (info == null && mustExist)
         {
            throw new VimFaultException("NotFound", "The customization spec '" + name + "' was not found.");
         }
         if (info != null && !mustExist)
         {
            throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
         return info;
      }

      [Operation("GetCustomizationSpec", "DoesCustomizationSpecExist")]
      private WireValue GetCustomizationSpec(Ref self, XElement operation, Session session)
      {
         var (infos, specs) = CustomizationSpecs(self);
         var name = (string)operation.Element(Vim + "name");
         if (operation.Name.LocalName == "DoesCustomizationSpecExist")
         {
            return WireValue.Bool(infos.OfType<JsonObject>().Any(i => (string)i["name"] == name));
         }
         var info = SpecInfo(infos, name, true);
         return new Data("CustomizationSpecItem").Set("info", Json.ToWire(info)).Set("spec", Json.ToWire(specs[name]));
      }

      /// <summary>Creates, overwrites (the spec of the item's name), deletes, renames or duplicates a customization spec.</summary>
      [Operation("CreateCustomizationSpec", "OverwriteCustomizationSpec", "DeleteCustomizationSpec", "RenameCustomizationSpec", "DuplicateCustomizationSpec")]
      private WireValue ChangeCustomizationSpec(Ref self, XElement operation, Session session)
      {
         var (infos, specs) = CustomizationSpecs(self);
         var name = (string)operation.Element(Vim + "name");
         var newName = (string)operation.Element(Vim + "newName");
         var stamp = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = System.DateTime.UtcNow.ToString("o") };
         switch (operation.Name.LocalName)
         {
            case "CreateCustomizationSpec":
            case "OverwriteCustomizationSpec":
               var item = (JsonObject)WithTypes("item", Json.FromXml(operation.Element(Vim + "item")));
               var info = (JsonObject)item["info"];
               var creating = operation.Name.LocalName == "CreateCustomizationSpec";
               var old = SpecInfo(infos, (string)info["name"], !creating);
               infos.Remove(old);
               // The changeVersion the request's item carries is overwritten with the stored one
               // plus one, never compared, unlike vCenter, which refuses an overwrite whose
               // changeVersion is not the current one with ConcurrentAccess.
               info["changeVersion"] = int.Parse((string)old?["changeVersion"] ?? "0") + 1 + "";
               info["lastUpdateTime"] = stamp;
               infos.Add(info.DeepClone());
               specs[(string)info["name"]] = item["spec"].DeepClone();
               break;
            case "DeleteCustomizationSpec":
               infos.Remove(SpecInfo(infos, name, true));
               specs.Remove(name);
               break;
            default:
               var source = SpecInfo(infos, name, true);
               SpecInfo(infos, newName, false);
               var renamed = (JsonObject)source.DeepClone();
               renamed["name"] = newName;
               renamed["lastUpdateTime"] = stamp;
               infos.Add(renamed);
               specs[newName] = specs[name].DeepClone();
               if (operation.Name.LocalName == "RenameCustomizationSpec")
               {
                  infos.Remove(source);
                  specs.Remove(name);
               }
               break;
         }
         return null;
      }
   }
}

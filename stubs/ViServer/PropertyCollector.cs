// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): its property collector. It walks a
// PropertyFilterSpec's object specs and traversal specs over the inventory and reads the requested
// properties (whole or by dotted path) of the objects reached; its filters answer WaitForUpdates with
// what changed since the version the client last saw.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ViServer
{
   /// <summary>A request's PropertyFilterSpec, read from its XML.</summary>
   public sealed class FilterSpec
   {
      public List<(string Type, bool All, List<string> Paths)> PropSet = new List<(string, bool, List<string>)>();
      public List<(Ref Obj, bool Skip, List<XElement> SelectSet)> ObjectSet = new List<(Ref, bool, List<XElement>)>();

      public static FilterSpec Parse(XElement spec)
      {
         var vim = WireValue.Vim;
         var result = new FilterSpec();
         foreach (var propSet in spec.Elements(vim + "propSet"))
         {
            result.PropSet.Add(((string)propSet.Element(vim + "type"),
               (bool?)propSet.Element(vim + "all") ?? false,
               propSet.Elements(vim + "pathSet").Select(p => p.Value).ToList()));
         }
         foreach (var objectSet in spec.Elements(vim + "objectSet"))
         {
            result.ObjectSet.Add((ParseRef(objectSet.Element(vim + "obj")),
               (bool?)objectSet.Element(vim + "skip") ?? false,
               objectSet.Elements(vim + "selectSet").ToList()));
         }
         return result;
      }

      public static Ref ParseRef(XElement element)
      {
         return element == null ? null : new Ref((string)element.Attribute("type"), element.Value);
      }
   }

   /// <summary>A fault the server answers with: the fault type and its message.</summary>
   public sealed class VimFaultException : Exception
   {
      public VimFaultException(string faultType, string message, params (string Name, WireValue Value)[] fields) : base(message)
      {
         FaultType = faultType;
         Fields = fields;
      }

      public string FaultType { get; }

      public (string Name, WireValue Value)[] Fields { get; }
   }

   public sealed class PropertyCollector
   {
      /// <summary>The managed object types and the types they derive from.</summary>
      private static readonly Dictionary<string, string> BaseTypes = new Dictionary<string, string>
      {
         { "Folder", "ManagedEntity" },
         { "Datacenter", "ManagedEntity" },
         { "ComputeResource", "ManagedEntity" },
         { "ClusterComputeResource", "ComputeResource" },
         { "HostSystem", "ManagedEntity" },
         { "ResourcePool", "ManagedEntity" },
         { "VirtualApp", "ResourcePool" },
         { "VirtualMachine", "ManagedEntity" },
         { "Datastore", "ManagedEntity" },
         { "StoragePod", "Folder" },
         { "Network", "ManagedEntity" },
         { "DistributedVirtualSwitch", "ManagedEntity" },
         { Inventory.SwitchType, "DistributedVirtualSwitch" },
         { Inventory.PortgroupType, "Network" },
      };

      private readonly Inventory _inventory;

      public PropertyCollector(Inventory inventory)
      {
         _inventory = inventory;
      }

      public static bool IsA(string type, string wanted)
      {
         for (var t = type; t != null; t = BaseTypes.TryGetValue(t, out var b) ? b : null)
         {
            if (t == wanted)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// The ObjectContents of a spec: each object reached and its requested properties, as
      /// (object, [(path, value)]).
      /// </summary>
      public List<(Ref Obj, List<(string Path, WireValue Value)> Props)> Retrieve(FilterSpec spec)
      {
         var result = new List<(Ref, List<(string, WireValue)>)>();
         foreach (var obj in Reach(spec))
         {
            var wanted = spec.PropSet.Where(p => IsA(obj.Type, p.Type)).ToList();
            if (wanted.Count == 0)
            {
               continue;
            }
            var properties = _inventory.Properties(obj).Where(p => p.Value != null).ToList();
            var props = new List<(string, WireValue)>();
            foreach (var propSpec in wanted)
            {
               var paths = propSpec.All ? properties.Select(p => p.Name) : propSpec.Paths;
               foreach (var path in paths)
               {
                  if (props.Any(p => p.Item1 == path))
                  {
                     continue;
                  }
                  var value = Read(properties, path);
                  if (value != null)
                  {
                     props.Add((path, value));
                  }
               }
            }
            result.Add((obj, props));
         }
         return result;
      }

      /// <summary>The value at a dotted path; null when unset. A step <c>name["k"]</c> takes the item of the array whose key is k.</summary>
      private static WireValue Read(List<(string Name, WireValue Value)> properties, string path)
      {
         var steps = System.Text.RegularExpressions.Regex.Matches(path, @"(\w+)(?:\[""([^""]*)""\])?").Cast<System.Text.RegularExpressions.Match>().ToList();
         var value = properties.Where(p => p.Name == steps[0].Groups[1].Value).Select(p => p.Value).FirstOrDefault();
         for (var i = 0; i < steps.Count && value != null; i++)
         {
            value = i == 0 ? value : value.Member(steps[i].Groups[1].Value);
            if (steps[i].Groups[2].Success)
            {
               value = (value as Arr)?.Items.FirstOrDefault(item => item.Member("key") is Ref r ? r.Value == steps[i].Groups[2].Value : (item.Member("key") as Prim)?.Text == steps[i].Groups[2].Value);
            }
         }
         return value;
      }

      /// <summary>
      /// The objects a spec reaches: each starting object (unless skipped) and those its selection
      /// specs lead to, each once.
      /// </summary>
      private List<Ref> Reach(FilterSpec spec)
      {
         var reached = new List<Ref>();
         foreach (var objectSpec in spec.ObjectSet)
         {
            if (objectSpec.Obj == null || !_inventory.Exists(objectSpec.Obj))
            {
               throw new VimFaultException("ManagedObjectNotFound",
                  "The object '" + objectSpec.Obj + "' has already been deleted or has not been completely created",
                  ("obj", objectSpec.Obj));
            }
            // Named traversal specs are found anywhere in the object spec's selection tree.
            var named = new Dictionary<string, XElement>();
            CollectNamed(objectSpec.SelectSet, named);
            if (!objectSpec.Skip && !reached.Contains(objectSpec.Obj))
            {
               reached.Add(objectSpec.Obj);
            }
            var visited = new HashSet<string>();
            Follow(objectSpec.Obj, objectSpec.SelectSet, named, reached, visited);
         }
         return reached;
      }

      private static void CollectNamed(IEnumerable<XElement> selectSet, Dictionary<string, XElement> named)
      {
         foreach (var selection in selectSet)
         {
            if (selection.Element(WireValue.Vim + "path") != null)
            {
               var name = (string)selection.Element(WireValue.Vim + "name");
               if (!string.IsNullOrEmpty(name) && !named.ContainsKey(name))
               {
                  named[name] = selection;
               }
               CollectNamed(selection.Elements(WireValue.Vim + "selectSet"), named);
            }
         }
      }

      private void Follow(Ref obj, IEnumerable<XElement> selectSet, Dictionary<string, XElement> named, List<Ref> reached, HashSet<string> visited)
      {
         var vim = WireValue.Vim;
         foreach (var selection in selectSet)
         {
            var traversal = selection;
            if (traversal.Element(vim + "path") == null)
            {
               // a SelectionSpec: the traversal spec of that name
               if (!named.TryGetValue((string)selection.Element(vim + "name") ?? "", out traversal))
               {
                  continue;
               }
            }
            var type = (string)traversal.Element(vim + "type");
            var path = (string)traversal.Element(vim + "path");
            if (!IsA(obj.Type, type))
            {
               continue;
            }
            var key = obj + "|" + ((string)traversal.Element(vim + "name") ?? type + "." + path);
            if (!visited.Add(key))
            {
               continue;
            }
            var skip = (bool?)traversal.Element(vim + "skip") ?? false;
            var properties = _inventory.Properties(obj);
            var value = properties == null ? null : Read(properties.Where(p => p.Value != null).ToList(), path);
            foreach (var next in Refs(value))
            {
               if (!_inventory.Exists(next))
               {
                  continue;
               }
               if (!skip && !reached.Contains(next))
               {
                  reached.Add(next);
               }
               Follow(next, traversal.Elements(vim + "selectSet"), named, reached, visited);
            }
         }
      }

      private static IEnumerable<Ref> Refs(WireValue value)
      {
         if (value is Ref single)
         {
            return new[] { single };
         }
         if (value is Arr array)
         {
            return array.Items.OfType<Ref>();
         }
         return Enumerable.Empty<Ref>();
      }
   }

   /// <summary>
   /// A property filter of one session (CreateFilter): the spec, and the values the client was given
   /// for each object it reaches at each version of the session, so WaitForUpdates can report what
   /// changed since the version a caller gives.
   /// </summary>
   public sealed class PropertyFilter
   {
      public string Id;
      public FilterSpec Spec;
      public Dictionary<int, Dictionary<Ref, Dictionary<string, (WireValue Value, string Xml)>>> Reported = new Dictionary<int, Dictionary<Ref, Dictionary<string, (WireValue, string)>>>();
   }
}

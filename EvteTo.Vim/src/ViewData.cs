using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Moves property values between the server's property paths ("config.hardware.device") and the
   /// .NET properties of views and data objects. A segment matches a property by its wire name (the
   /// XmlElement name, else the property name with a lower-case first letter) or by its .NET name,
   /// both without regard to case.
   /// </summary>
   internal static class ViewData
   {
      private const string LinkedViewProperty = "LinkedView";

      private static readonly ConcurrentDictionary<Type, PropertyInfo[]> _properties = new ConcurrentDictionary<Type, PropertyInfo[]>();

      /// <summary>
      /// A caller's path split into what is read from the object itself (<see cref="Local"/>) and,
      /// when it runs through a reference, the linked part: the .NET path to the reference's owner,
      /// the reference member, the rest of the path and the optional type filter.
      /// </summary>
      internal sealed class PathPlan
      {
         public string Local;
         public string[] OwnerPath;
         public string Member;
         public string Remainder;
         public string TypeFilter;

         public bool IsLinked
         {
            get { return Member != null; }
         }
      }

      internal static string WireName(PropertyInfo property)
      {
         var element = property.GetCustomAttribute<XmlElementAttribute>();
         if (element != null && !string.IsNullOrEmpty(element.ElementName))
         {
            return element.ElementName;
         }
         return LowerFirst(property.Name);
      }

      private static string LowerFirst(string name)
      {
         return string.IsNullOrEmpty(name) ? name : char.ToLowerInvariant(name[0]) + name.Substring(1);
      }

      private static PropertyInfo[] Properties(Type type)
      {
         return _properties.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetIndexParameters().Length == 0 && p.Name != LinkedViewProperty)
            .Where(p => p.DeclaringType != typeof(ViewBase))
            .Where(p => p.GetCustomAttribute<XmlIgnoreAttribute>() == null)
            .ToArray());
      }

      internal static PropertyInfo FindProperty(Type type, string segment)
      {
         var properties = Properties(type);
         return properties.FirstOrDefault(p => WireName(p) == segment)
            ?? properties.FirstOrDefault(p => string.Equals(p.Name, segment, StringComparison.OrdinalIgnoreCase))
            ?? properties.FirstOrDefault(p => string.Equals(WireName(p), segment, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// Resolves a path against the view type: its wire spelling, and where a segment that is not the
      /// last holds a reference (or references), the linked part behind it.
      /// </summary>
      internal static PathPlan Plan(Type rootType, string path)
      {
         var plan = new PathPlan();
         if (path.StartsWith("["))
         {
            var end = path.IndexOf(']');
            if (end > 0)
            {
               plan.TypeFilter = path.Substring(1, end - 1);
               path = path.Substring(end + 1);
            }
         }
         var segments = path.Split('.');
         var wire = new List<string>();
         var owner = new List<string>();
         var type = rootType;
         for (int i = 0; i < segments.Length; i++)
         {
            var property = type != null ? FindProperty(type, segments[i]) : null;
            if (property == null)
            {
               wire.Add(LowerFirst(segments[i]));
               type = null;
               continue;
            }
            wire.Add(WireName(property));
            var propertyType = property.PropertyType;
            var element = propertyType.IsArray ? propertyType.GetElementType() : propertyType;
            if (element == typeof(ManagedObjectReference) && i < segments.Length - 1)
            {
               plan.Local = string.Join(".", wire);
               plan.OwnerPath = owner.ToArray();
               plan.Member = property.Name;
               plan.Remainder = string.Join(".", segments.Skip(i + 1));
               return plan;
            }
            owner.Add(property.Name);
            type = Nullable.GetUnderlyingType(element) ?? element;
         }
         plan.Local = string.Join(".", wire);
         return plan;
      }

      /// <summary>
      /// Reads the paths (all properties when none are given) of the view's object and sets them on the
      /// view, then loads the linked views the paths ask for.
      /// </summary>
      internal static void Update(ViewBase view, string[] properties)
      {
         var paths = properties == null ? new string[0] : properties.Where(p => !string.IsNullOrEmpty(p)).ToArray();
         var plans = paths.Select(p => Plan(view.GetType(), p)).ToList();
         var content = Retrieve(view.Client, view.MoRef, paths.Length == 0, plans.Select(p => p.Local).Distinct().ToArray());
         if (content != null)
         {
            Set(view, content);
         }
         foreach (var plan in plans.Where(p => p.IsLinked))
         {
            SetLinkedView(view, plan);
         }
      }

      private static ObjectContent Retrieve(VimClient client, ManagedObjectReference moRef, bool all, string[] paths)
      {
         var spec = new PropertyFilterSpec
         {
            PropSet = new[] { new PropertySpec { Type = moRef.Type, All = all, PathSet = all ? null : paths } },
            ObjectSet = new[] { new ObjectSpec { Obj = moRef, Skip = false } }
         };
         var collector = new PropertyCollector(client, client.ServiceContent.PropertyCollector);
         var contents = collector.RetrieveProperties(new[] { spec });
         if (contents == null)
         {
            return null;
         }
         return contents.FirstOrDefault(c => moRef.Equals(c.Obj)) ?? contents.FirstOrDefault();
      }

      /// <summary>
      /// Loads the views the reference member of the plan points to (only those of the filter type,
      /// when one is given) with the rest of the path, into the owner's LinkedView.
      /// </summary>
      private static void SetLinkedView(ViewBase view, PathPlan plan)
      {
         object owner = view;
         foreach (var name in plan.OwnerPath)
         {
            var property = owner.GetType().GetProperty(name);
            owner = property == null ? null : property.GetValue(owner);
            if (owner == null)
            {
               return;
            }
         }
         var member = owner.GetType().GetProperty(plan.Member);
         var value = member == null ? null : member.GetValue(owner);
         var moRefs = value is ManagedObjectReference[] array ? array : value is ManagedObjectReference single ? new[] { single } : new ManagedObjectReference[0];
         if (plan.TypeFilter != null)
         {
            moRefs = moRefs.Where(m => m != null && string.Equals(m.Type, plan.TypeFilter, StringComparison.OrdinalIgnoreCase)).ToArray();
         }
         var linkedProperty = owner.GetType().GetProperty(LinkedViewProperty);
         if (linkedProperty == null)
         {
            return;
         }
         var linked = linkedProperty.GetValue(owner);
         if (linked == null)
         {
            linked = Activator.CreateInstance(linkedProperty.PropertyType);
            linkedProperty.SetValue(owner, linked);
         }
         var target = linked.GetType().GetProperty(plan.Member);
         if (target == null)
         {
            return;
         }
         var views = moRefs.Length == 0 ? new List<ViewBase>() : view.Client.GetViews(moRefs, new[] { plan.Remainder });
         if (target.PropertyType.IsArray)
         {
            var elementType = target.PropertyType.GetElementType();
            var matching = views.Where(elementType.IsInstanceOfType).ToArray();
            var typed = Array.CreateInstance(elementType, matching.Length);
            Array.Copy(matching, typed, matching.Length);
            target.SetValue(linked, typed);
         }
         else
         {
            target.SetValue(linked, views.FirstOrDefault(target.PropertyType.IsInstanceOfType));
         }
      }

      /// <summary>
      /// Sets every property of the collector result on the object by its path; intermediate data
      /// objects are created where they are still null.
      /// </summary>
      internal static void Set(object target, ObjectContent content)
      {
         if (content == null || content.PropSet == null)
         {
            return;
         }
         foreach (var property in content.PropSet)
         {
            if (property != null && !string.IsNullOrEmpty(property.Name))
            {
               SetPath(target, property.Name, property.Val);
            }
         }
      }

      internal static void SetPath(object target, string path, object value)
      {
         var segments = path.Split('.');
         var current = target;
         for (int i = 0; i < segments.Length - 1; i++)
         {
            var property = FindProperty(current.GetType(), segments[i]);
            if (property == null || !property.CanRead)
            {
               return;
            }
            var next = property.GetValue(current);
            if (next == null)
            {
               var type = property.PropertyType;
               if (!property.CanWrite || type.IsAbstract || type.IsArray || type == typeof(string) || type.IsValueType || type.GetConstructor(Type.EmptyTypes) == null)
               {
                  return;
               }
               next = Activator.CreateInstance(type);
               property.SetValue(current, next);
            }
            current = next;
         }
         var last = FindProperty(current.GetType(), segments[segments.Length - 1]);
         if (last == null || !last.CanWrite)
         {
            return;
         }
         object converted;
         if (TryConvert(value, last.PropertyType, out converted))
         {
            last.SetValue(current, converted);
         }
      }

      /// <summary>
      /// Fits a wire value to a property type: ArrayOf wrappers become arrays, arrays take the element
      /// type, enum names and text become the enum or primitive.
      /// </summary>
      internal static bool TryConvert(object value, Type type, out object result)
      {
         value = VimSerializer.UnwrapArrays(value);
         result = null;
         var target = Nullable.GetUnderlyingType(type) ?? type;
         if (value == null)
         {
            if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
            {
               result = Activator.CreateInstance(type);
            }
            return true;
         }
         if (type.IsInstanceOfType(value) || target.IsInstanceOfType(value))
         {
            result = value;
            return true;
         }
         try
         {
            if (target.IsArray && value is Array array)
            {
               var elementType = target.GetElementType();
               var typed = Array.CreateInstance(elementType, array.Length);
               for (int i = 0; i < array.Length; i++)
               {
                  object item;
                  if (!TryConvert(array.GetValue(i), elementType, out item))
                  {
                     return false;
                  }
                  typed.SetValue(item, i);
               }
               result = typed;
               return true;
            }
            if (target.IsEnum && value is string name)
            {
               result = Enum.Parse(target, name, true);
               return true;
            }
            if (target == typeof(bool) && value is string text)
            {
               result = XmlConvert.ToBoolean(text);
               return true;
            }
            if (target.IsPrimitive || target == typeof(decimal) || target == typeof(string))
            {
               result = Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
               return true;
            }
         }
         catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException || e is OverflowException)
         {
         }
         return false;
      }
   }
}

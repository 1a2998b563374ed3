using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// The extension properties users add to the ViCore object types for the session
   /// (New-VIProperty). A property is computed either by a script block, which gets the object
   /// as $args[0], or from a path into the object's ExtensionData (for example
   /// "Config.Hardware.NumCPU"), optionally ending in an aggregating function (Sum, Average,
   /// Minimum, Maximum or Count) applied to the values the path gives. Objects of an extended
   /// type are written to the pipeline wrapped with their extension properties.
   /// </summary>
   public static class CustomizationMetadataRepository
   {
      private static readonly string[] AggregatingFunctions = { "Sum", "Average", "Minimum", "Maximum", "Count" };

      private static readonly object s_lock = new object();
      private static readonly Dictionary<Type, Dictionary<string, VIPropertyImpl>> s_properties =
         new Dictionary<Type, Dictionary<string, VIPropertyImpl>>();

      /// <summary>
      /// The public interfaces of the ViCore types whose name (or full name) matches one of the
      /// wildcard patterns, all of them for none; no match is an invalid-argument error.
      /// </summary>
      public static List<Type> GetTypeListValidForExtending(IEnumerable<string> objectTypes)
      {
         var patterns = (objectTypes == null || !objectTypes.Any() ? new[] { "*" } : objectTypes)
            .Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
         var result = typeof(VIProperty).Assembly.GetExportedTypes()
            .Where(t => t.IsInterface && patterns.Any(p => p.IsMatch(t.Name) || p.IsMatch(t.FullName)))
            .ToList();

         if (result.Count == 0)
         {
            var names = String.Join(", ", objectTypes ?? new string[0]);
            throw new InvalidArgument("ViCore_CustomizationMetadataRepository_NoTypeToExtend", ErrorCategory.InvalidArgument,
               String.Format(CultureInfo.CurrentCulture, "No object type matches '{0}'.", names),
               VimExceptionSeverity.Error, names, null, null, null, null, null, "ObjectType");
         }
         return result;
      }

      /// <summary>
      /// The extended types whose name (or full name) matches one of the wildcard patterns; every
      /// extended type for none.
      /// </summary>
      public static List<Type> GetExtendedTypeList(IEnumerable<string> objectTypes)
      {
         lock (s_lock)
         {
            var types = s_properties.Where(p => p.Value.Count > 0).Select(p => p.Key);
            if (objectTypes == null)
               return types.ToList();

            var patterns = objectTypes.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
            return types.Where(t => patterns.Any(p => p.IsMatch(t.Name) || p.IsMatch(t.FullName))).ToList();
         }
      }

      /// <summary>
      /// Adds a property computed by <paramref name="value"/> to each type; an existing property
      /// of that name is replaced only with <paramref name="force"/>.
      /// </summary>
      public static VIProperty[] RegisterExtensionProperty(List<Type> types, string name, ScriptBlock value, string[] basedOnExtensionProperty, bool force)
      {
         return Register(types, name, value == null ? String.Empty : value.ToString(), value, null, basedOnExtensionProperty, force);
      }

      /// <summary>
      /// Adds a property read from the path <paramref name="valueFromExtensionProperty"/> of the
      /// ExtensionData of the objects.
      /// </summary>
      public static VIProperty[] RegisterExtensionProperty(List<Type> types, string name, string valueFromExtensionProperty, string[] basedOnExtensionProperty, bool force)
      {
         return Register(types, name, valueFromExtensionProperty, null, valueFromExtensionProperty, basedOnExtensionProperty, force);
      }

      /// <summary>
      /// The extension properties of the types whose name matches one of the patterns (all for
      /// none); without <paramref name="declaredOnly"/> a type also shows the properties added to
      /// the types it derives from.
      /// </summary>
      public static List<VIProperty> GetExtensionProperty(List<Type> types, string[] names, bool declaredOnly)
      {
         var patterns = names == null ? null : names.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
         var result = new List<VIProperty>();
         lock (s_lock)
         {
            foreach (var type in types ?? new List<Type>())
            {
               foreach (var property in PropertiesOf(type, declaredOnly))
               {
                  if (patterns == null || patterns.Any(p => p.IsMatch(property.Name)))
                     result.Add(property.For(type));
               }
            }
         }
         return result;
      }

      public static void RemoveExtensionProperty(List<Type> types, params string[] names)
      {
         var patterns = (names ?? new string[0]).Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
         lock (s_lock)
         {
            foreach (var type in types ?? new List<Type>())
            {
               Dictionary<string, VIPropertyImpl> declared;
               if (!s_properties.TryGetValue(type, out declared))
                  continue;

               foreach (var key in declared.Keys.Where(k => patterns.Any(p => p.IsMatch(k))).ToList())
                  declared.Remove(key);
            }
         }
      }

      /// <summary>
      /// True when the type, or one it derives from, has extension properties.
      /// </summary>
      public static bool IsTypeExtended(Type type)
      {
         if (type == null)
            return false;

         lock (s_lock)
         {
            return PropertiesOf(type, false).Any();
         }
      }

      /// <summary>
      /// The object with the extension properties of its type added.
      /// </summary>
      public static PSObject WrapObject(object obj)
      {
         var wrapped = PSObject.AsPSObject(obj);
         List<VIPropertyImpl> properties;
         lock (s_lock)
         {
            properties = PropertiesOf(obj.GetType(), false).ToList();
         }

         foreach (var property in properties)
         {
            if (wrapped.Properties[property.Name] != null)
               wrapped.Properties.Remove(property.Name);
            wrapped.Properties.Add(new PSScriptProperty(property.Name, property.CreateGetter()));
         }
         return wrapped;
      }

      /// <summary>
      /// Takes a trailing aggregating function off an extension data path; returns the function
      /// (null when the path has none).
      /// </summary>
      public static string ExtractAggregatingFunction(ref string extensionPropertyPath)
      {
         if (String.IsNullOrEmpty(extensionPropertyPath))
            return null;

         var dot = extensionPropertyPath.LastIndexOf('.');
         var last = dot < 0 ? extensionPropertyPath : extensionPropertyPath.Substring(dot + 1);
         var function = AggregatingFunctions.FirstOrDefault(f => String.Equals(f, last, StringComparison.OrdinalIgnoreCase));
         if (function == null || dot < 0)
            return null;

         extensionPropertyPath = extensionPropertyPath.Substring(0, dot);
         return function;
      }

      /// <summary>
      /// The extension data paths the extension properties of the type (and those it derives
      /// from) are based on; null when the type has no extension properties.
      /// </summary>
      internal static List<string> GetHintPaths(Type type)
      {
         if (type == null)
            return null;

         lock (s_lock)
         {
            var properties = PropertiesOf(type, false).ToList();
            if (properties.Count == 0)
               return null;

            return properties.SelectMany(p => p.HintPaths).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
         }
      }

      private static VIProperty[] Register(List<Type> types, string name, string valueText, ScriptBlock script, string path,
         string[] basedOn, bool force)
      {
         var result = new List<VIProperty>();
         lock (s_lock)
         {
            foreach (var type in types ?? new List<Type>())
            {
               Dictionary<string, VIPropertyImpl> declared;
               if (!s_properties.TryGetValue(type, out declared))
               {
                  declared = new Dictionary<string, VIPropertyImpl>(StringComparer.OrdinalIgnoreCase);
                  s_properties[type] = declared;
               }

               if (declared.ContainsKey(name) && !force)
               {
                  throw new InvalidArgument("ViCore_CustomizationMetadataRepository_PropertyExists", ErrorCategory.ResourceExists,
                     String.Format(CultureInfo.CurrentCulture, "The type '{0}' already has a property '{1}'. Use Force to replace it.", type.Name, name),
                     VimExceptionSeverity.Error, name, null, null, null, null, null, "Name");
               }

               var property = new VIPropertyImpl(name, type, type, valueText, script, path, basedOn);
               declared[name] = property;
               result.Add(property);
            }
         }
         return result.ToArray();
      }

      private static IEnumerable<VIPropertyImpl> PropertiesOf(Type type, bool declaredOnly)
      {
         var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
         var candidates = declaredOnly ? new[] { type } : new[] { type }.Concat(type.GetInterfaces());
         foreach (var candidate in candidates)
         {
            Dictionary<string, VIPropertyImpl> declared;
            if (!s_properties.TryGetValue(candidate, out declared))
               continue;
            foreach (var property in declared.Values)
            {
               if (seen.Add(property.Name))
                  yield return property;
            }
         }
      }

      private sealed class VIPropertyImpl : VIPropertyInterop
      {
         private readonly Type _retrievingType;
         private readonly Type _declaringType;
         private readonly ScriptBlock _script;
         private readonly string _path;
         private readonly string[] _basedOn;

         public VIPropertyImpl(string name, Type retrievingType, Type declaringType, string value, ScriptBlock script, string path, string[] basedOn)
         {
            Name = name;
            Value = value;
            _retrievingType = retrievingType;
            _declaringType = declaringType;
            _script = script;
            _path = path;
            _basedOn = basedOn;
         }

         public string Name { get; private set; }

         public string RetrievingType
         {
            get { return _retrievingType.Name; }
         }

         public string DeclaringType
         {
            get { return _declaringType.Name; }
         }

         public string Value { get; private set; }

         /// <summary>
         /// The extension data paths the property reads.
         /// </summary>
         public IEnumerable<string> HintPaths
         {
            get { return _basedOn ?? new string[0]; }
         }

         public VIPropertyImpl For(Type retrievingType)
         {
            return new VIPropertyImpl(Name, retrievingType, _declaringType, Value, _script, _path, _basedOn);
         }

         /// <summary>
         /// The getter of the script property: the user's script with the object as $args[0],
         /// or the extension data path with its aggregating function.
         /// </summary>
         public ScriptBlock CreateGetter()
         {
            if (_script != null)
               return ScriptBlock.Create("& {" + _script + "} $this");

            var path = _path;
            var function = ExtractAggregatingFunction(ref path);
            var valueExpression = "$this.ExtensionData." + path;
            if (function == null)
               return ScriptBlock.Create(valueExpression);
            if (function == "Count")
               return ScriptBlock.Create("@(" + valueExpression + ").Count");
            return ScriptBlock.Create("(" + valueExpression + " | Measure-Object -" + function + ")." + function);
         }
      }
   }
}

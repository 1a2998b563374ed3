using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Looks up the objects a cmdlet's parameters name (object by name): every name wrapper in a
   /// parameter with <see cref="ObnArgumentTransformationAttribute"/> is replaced by the objects
   /// of the attribute's types whose name matches it (wildcards allowed), found on the
   /// connections of <see cref="GetConnectionListFromDispatchableParameters"/> and within the
   /// objects of the context parameter. A name that matches nothing is reported and left out; in a
   /// critical parameter it makes the record fail.
   /// </summary>
   public class ObnSelector
   {
      private readonly BaseCmdlet _baseCmdlet;

      public ObnSelector(BaseCmdlet cmdlet)
      {
         if (cmdlet == null)
         {
            throw new ArgumentNullException("cmdlet");
         }
         _baseCmdlet = cmdlet;
      }

      protected BaseCmdlet Cmdlet
      {
         get { return _baseCmdlet; }
      }

      /// <summary>
      /// The connections names are looked up on: those of -Server, else (also while -Server still
      /// holds names, which are looked up first) every open connection.
      /// </summary>
      protected virtual List<VIConnection> GetConnectionListFromDispatchableParameters()
      {
         var fromParameter = _baseCmdlet.ConnectionListFromParameter;
         if (fromParameter != null && !fromParameter.OfType<StringWrapper>().Any())
         {
            return fromParameter;
         }
         return new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
      }

      /// <summary>
      /// Replaces the name wrappers in the cmdlet's object-by-name parameters by the objects
      /// they name. Parameters without a context go first, so a context parameter is resolved
      /// before the parameters that are looked up in it, and -Server before them all, so the
      /// others are looked up on its connections.
      /// </summary>
      public virtual void ResolveParameters()
      {
         var properties = _baseCmdlet.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
            .Select(p => new { Property = p, Attribute = p.GetCustomAttribute<ObnArgumentTransformationAttribute>(true) })
            .Where(p => p.Attribute != null)
            .OrderBy(p => p.Attribute.ContextPrincipalName == null ? 0 : 1)
            .ThenBy(p => p.Property.Name == "Server" ? 0 : 1)
            .ToList();
         if (properties.Count == 0)
         {
            return;
         }
         foreach (var item in properties)
         {
            var value = item.Property.GetValue(_baseCmdlet, null);
            var values = ToList(value);
            if (!values.OfType<StringWrapper>().Any())
            {
               continue;
            }
            var connections = GetConnectionListFromDispatchableParameters() ?? new List<VIConnection>();
            var connectionIds = connections.Where(c => c != null).Select(c => c.Id).ToList();
            var resolved = Resolve(item.Property, item.Attribute, values, connectionIds);
            item.Property.SetValue(_baseCmdlet, ToPropertyValue(resolved, item.Property.PropertyType), null);
         }
      }

      private List<object> Resolve(PropertyInfo property, ObnArgumentTransformationAttribute attribute,
         List<object> values, List<string> connectionIds)
      {
         var critical = attribute.Critical ||
                        property.GetCustomAttributes<ViParameterAttribute>(true).Any(a => a.Critical);
         var names = values.OfType<StringWrapper>().Select(w => w.String).ToList();
         List<object> contextList = null;
         if (attribute.ContextPrincipalName != null)
         {
            var contextProperty = _baseCmdlet.GetType().GetProperty(attribute.ContextPrincipalName,
               BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (contextProperty != null)
            {
               contextList = ToList(contextProperty.GetValue(_baseCmdlet, null)).Where(c => !(c is StringWrapper)).ToList();
               if (contextList.Count == 0)
               {
                  contextList = null;
               }
            }
         }
         var coreService = CoreServiceFactory.CoreService;
         var found = coreService.GetObn(connectionIds, names, attribute.Types.ToList(), contextList,
            attribute.ContextRelationName);
         var elementType = property.PropertyType.IsArray ? property.PropertyType.GetElementType() : property.PropertyType;
         var result = new List<object>();
         foreach (var value in values)
         {
            var wrapper = value as StringWrapper;
            if (wrapper == null)
            {
               result.Add(value);
               continue;
            }
            var pattern = new WildcardPattern(wrapper.String ?? string.Empty, WildcardOptions.IgnoreCase);
            var matches = found.Where(o => o != null && o.Name != null && pattern.IsMatch(o.Name))
               .Select(o => ConvertToType(o, elementType))
               .Where(o => o != null)
               .ToList();
            if (matches.Count > 0)
            {
               result.AddRange(matches.Where(m => !result.Contains(m)));
               continue;
            }
            if (WildcardPattern.ContainsWildcardCharacters(wrapper.String))
            {
               // A pattern that matches nothing is no error, as with the Name filters.
               continue;
            }
            var error = new VimException("Sdk_Obn_ObjectNotFound", ErrorCategory.ObjectNotFound,
               ResourceHelper.Format("Sdk_Obn_ObjectNotFound", ObnArgumentTransformationAttribute.TypeNames(attribute.Types), wrapper.String),
               VimExceptionSeverity.Error, wrapper.String);
            if (critical)
            {
               throw error;
            }
            coreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
         }
         return result;
      }

      internal static List<object> ToList(object value)
      {
         var result = new List<object>();
         if (value == null)
         {
            return result;
         }
         if (value is IEnumerable && !(value is string) && !(value is IDictionary))
         {
            foreach (var item in (IEnumerable)value)
            {
               if (item != null)
               {
                  result.Add(item is PSObject ? ((PSObject)item).BaseObject : item);
               }
            }
            return result;
         }
         result.Add(value is PSObject ? ((PSObject)value).BaseObject : value);
         return result;
      }

      /// <summary>
      /// The list as a value of the property's type: an array of the element type, or its first
      /// item (null when it is empty).
      /// </summary>
      internal static object ToPropertyValue(List<object> values, Type propertyType)
      {
         if (propertyType.IsArray)
         {
            var elementType = propertyType.GetElementType();
            var array = Array.CreateInstance(elementType, values.Count);
            for (int i = 0; i < values.Count; i++)
            {
               array.SetValue(values[i], i);
            }
            return array;
         }
         if (values.Count == 0)
         {
            return null;
         }
         if (!propertyType.IsInstanceOfType(values[0]) && typeof(IList).IsAssignableFrom(propertyType) &&
             propertyType.IsGenericType)
         {
            var list = (IList)Activator.CreateInstance(propertyType);
            foreach (var value in values)
            {
               list.Add(value);
            }
            return list;
         }
         return values[0];
      }

      /// <summary>
      /// The object as the type: itself when it is one, else its version of that type; null when
      /// it has none.
      /// </summary>
      internal static object ConvertToType(object obj, Type type)
      {
         if (obj == null || type.IsInstanceOfType(obj))
         {
            return obj;
         }
         var versioned = obj as VersionedObjectInterop;
         if (versioned != null && versioned.IsConvertableTo(type))
         {
            var method = typeof(VersionedObjectInterop).GetMethod("ConvertToVersion").MakeGenericMethod(type);
            return method.Invoke(versioned, null);
         }
         return null;
      }
   }
}

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Builds and caches the XmlSerializers of the wire types. Every serializer knows all vim25 types of
   /// this assembly (data objects, faults, enums, ArrayOf wrappers), so an <c>xsi:type</c> anywhere in a
   /// body (a property value, a task result, a derived spec) resolves to its class.
   /// </summary>
   internal static class VimSerializer
   {
      private static readonly ConcurrentDictionary<string, XmlSerializer> _serializers = new ConcurrentDictionary<string, XmlSerializer>();
      private static Type[] _knownTypes;

      /// <summary>
      /// The vim25 wire types of this assembly: classes and enums carrying an XmlType in urn:vim25,
      /// except the request bodies and open generic types.
      /// </summary>
      internal static Type[] KnownTypes
      {
         get
         {
            if (_knownTypes == null)
            {
               _knownTypes = typeof(VimSerializer).Assembly.GetTypes()
                  .Where(t => t.IsPublic && !t.IsGenericTypeDefinition)
                  .Where(t => !typeof(VimRequest).IsAssignableFrom(t))
                  .Where(t =>
                  {
                     var xmlType = t.GetCustomAttribute<XmlTypeAttribute>(false);
                     return xmlType != null && xmlType.Namespace == VimNamespace.Vim25;
                  })
                  .ToArray();
            }
            return _knownTypes;
         }
      }

      private static readonly object _prepareLock = new object();
      private static bool _prepared;

      /// <summary>
      /// The serializer of <paramref name="type"/> written or read as the element
      /// <paramref name="elementName"/> in urn:vim25.
      /// </summary>
      /// <remarks>
      /// Generating a serializer costs about the same whatever the number of mappings, as each one
      /// carries every known type. So on first use the serializers of all operations (each request type
      /// as <c>{Method}</c>, and <see cref="VimResponse{T}"/> of its result type as
      /// <c>{Method}Response</c>) are generated together in one step; only a pair not declared that
      /// way is generated alone.
      /// </remarks>
      internal static XmlSerializer Get(Type type, string elementName)
      {
         Prepare();
         return _serializers.GetOrAdd(Key(type, elementName), key =>
            XmlSerializer.FromMappings(new XmlMapping[] { Importer().ImportTypeMapping(type, Root(elementName), VimNamespace.Vim25) }, type)[0]);
      }

      /// <summary>
      /// Starts the one-step generation in the background, so that it overlaps with the caller's set-up
      /// before the first request; a failure shows again at that request.
      /// </summary>
      internal static void PrepareInBackground()
      {
         if (!_prepared)
         {
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
               try
               {
                  Prepare();
               }
               catch (Exception)
               {
               }
            });
         }
      }

      private static void Prepare()
      {
         if (_prepared)
         {
            return;
         }
         lock (_prepareLock)
         {
            if (_prepared)
            {
               return;
            }
            var importer = Importer();
            var keys = new List<string>();
            var mappings = new List<XmlMapping>();
            foreach (var requestType in typeof(VimSerializer).Assembly.GetTypes()
               .Where(t => t.IsPublic && !t.IsAbstract && typeof(VimRequest).IsAssignableFrom(t)))
            {
               var method = VimRequest.MethodName(requestType);
               keys.Add(Key(requestType, method));
               mappings.Add(importer.ImportTypeMapping(requestType, Root(method), VimNamespace.Vim25));
               var resultType = ResultType(requestType);
               if (resultType != null)
               {
                  var responseType = typeof(VimResponse<>).MakeGenericType(resultType);
                  keys.Add(Key(responseType, method + "Response"));
                  mappings.Add(importer.ImportTypeMapping(responseType, Root(method + "Response"), VimNamespace.Vim25));
               }
            }
            keys.Add(Key(typeof(MethodFault), "MethodFault"));
            mappings.Add(importer.ImportTypeMapping(typeof(MethodFault), Root("MethodFault"), VimNamespace.Vim25));
            var serializers = XmlSerializer.FromMappings(mappings.ToArray(), typeof(VimSerializer));
            for (int i = 0; i < keys.Count; i++)
            {
               _serializers.TryAdd(keys[i], serializers[i]);
            }
            _prepared = true;
         }
      }

      /// <summary>
      /// TResult of the VimRequest&lt;TResult&gt; the request type derives from; null for a method
      /// without result.
      /// </summary>
      private static Type ResultType(Type requestType)
      {
         for (var t = requestType; t != null; t = t.BaseType)
         {
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(VimRequest<>))
            {
               return t.GetGenericArguments()[0];
            }
         }
         return null;
      }

      private static XmlReflectionImporter Importer()
      {
         var importer = new XmlReflectionImporter(VimNamespace.Vim25);
         foreach (var knownType in KnownTypes)
         {
            importer.IncludeType(knownType);
         }
         return importer;
      }

      private static XmlRootAttribute Root(string elementName)
      {
         return new XmlRootAttribute(elementName) { Namespace = VimNamespace.Vim25 };
      }

      private static string Key(Type type, string elementName)
      {
         return type.AssemblyQualifiedName + "|" + elementName;
      }

      /// <summary>
      /// Replaces, inside a deserialized object graph, every ArrayOf wrapper held by an object-typed
      /// member (an xsd:anyType such as a property value or a task result) with the plain array it
      /// carries, so callers read <c>ManagedObjectReference[]</c> rather than
      /// <c>ArrayOfManagedObjectReference</c>.
      /// </summary>
      internal static object UnwrapArrays(object value)
      {
         return Unwrap(value, 0);
      }

      private static object Unwrap(object value, int depth)
      {
         if (value == null || depth > 64)
         {
            return value;
         }
         if (value is IVimArray wrapper)
         {
            return Unwrap(wrapper.Items, depth + 1);
         }
         var type = value.GetType();
         if (type.IsArray)
         {
            var array = (Array)value;
            if (!type.GetElementType().IsValueType && type.GetElementType() != typeof(string))
            {
               for (int i = 0; i < array.Length; i++)
               {
                  var item = array.GetValue(i);
                  var unwrapped = Unwrap(item, depth + 1);
                  if (!ReferenceEquals(item, unwrapped) && type.GetElementType().IsInstanceOfType(unwrapped))
                  {
                     array.SetValue(unwrapped, i);
                  }
               }
            }
            return value;
         }
         if (type.Assembly != typeof(VimSerializer).Assembly || !type.IsClass || value is ManagedObjectReference)
         {
            return value;
         }
         foreach (var property in WireProperties(type))
         {
            var current = property.GetValue(value);
            if (current == null)
            {
               continue;
            }
            var unwrapped = Unwrap(current, depth + 1);
            if (!ReferenceEquals(current, unwrapped) && property.PropertyType.IsInstanceOfType(unwrapped))
            {
               property.SetValue(value, unwrapped);
            }
         }
         return value;
      }

      private static readonly ConcurrentDictionary<Type, PropertyInfo[]> _wireProperties = new ConcurrentDictionary<Type, PropertyInfo[]>();

      /// <summary>
      /// The read/write properties of a wire type that may hold nested wire objects.
      /// </summary>
      private static PropertyInfo[] WireProperties(Type type)
      {
         return _wireProperties.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
            .Where(p => !p.PropertyType.IsValueType && p.PropertyType != typeof(string))
            .Where(p => p.GetCustomAttribute<XmlIgnoreAttribute>() == null)
            .ToArray());
      }
   }

   /// <summary>
   /// An ArrayOf wrapper: the element the server sends for an array held by an xsd:anyType
   /// (<c>&lt;val xsi:type="ArrayOfString"&gt;&lt;string&gt;a&lt;/string&gt;&lt;/val&gt;</c>).
   /// </summary>
   public interface IVimArray
   {
      Array Items { get; }
   }
}

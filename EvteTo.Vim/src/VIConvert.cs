/*
 * Copies an object graph made of same-named types from another assembly into this assembly's
 * types, member by member, using reflection. ToVim starts Convert with no declared type. Convert
 * returns primitives, strings, dates, decimals and byte arrays unchanged, rebuilds arrays and
 * enums, and for any other object creates the matching type and fills its writable properties
 * found through ViewData.FindProperty. A source member whose "...Specified" partner reads false is
 * skipped, so the target keeps its default for that member. Type lookups by simple name are cached
 * in a shared concurrent dictionary.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace EvteTo.Vim
{
   /// <summary>
   /// Converts objects of another binding of the VI API (a generated proxy's data and fault classes,
   /// lower-case fields with *Specified flags) into the EvteTo.Vim class of the same name, member by
   /// member.
   /// </summary>
   public static class VIConvert
   {
      /// <summary>
      /// Keyed by simple type name only, so two source types with the same Name share one entry,
      /// and a failed lookup is cached as null.
      /// </summary>
      private static readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>();

      public static object ToVim(object source)
      {
         return Convert(source, null);
      }

      private static object Convert(object source, Type declared)
      {
         if (source == null)
         {
            return null;
         }
         var sourceType = source.GetType();
         if (sourceType.IsPrimitive || source is string || source is DateTime || source is decimal || source is byte[])
         {
            return source;
         }
         if (sourceType.IsArray)
         {
            var array = (Array)source;
            // The declared array type wins when present. Otherwise the mapped element type is
            // used, or object if no type of that name exists here.
            var elementType = declared != null && declared.IsArray ? declared.GetElementType() : VimType(sourceType.GetElementType()) ?? typeof(object);
            var result = Array.CreateInstance(elementType, array.Length);
            for (int i = 0; i < array.Length; i++)
            {
               result.SetValue(Convert(array.GetValue(i), elementType), i);
            }
            return result;
         }
         if (sourceType.IsEnum)
         {
            var enumType = declared != null && (Nullable.GetUnderlyingType(declared) ?? declared).IsEnum ? Nullable.GetUnderlyingType(declared) ?? declared : VimType(sourceType);
            return enumType != null ? Enum.Parse(enumType, source.ToString(), true) : source;
         }
         var targetType = VimType(sourceType);
         // Falls back to returning the source object itself, so the result can contain foreign
         // objects wherever no same-named, concrete type with a parameterless constructor exists.
         if (targetType == null || targetType.IsAbstract || targetType.GetConstructor(Type.EmptyTypes) == null)
         {
            return source;
         }
         var target = Activator.CreateInstance(targetType);
         var members = sourceType.GetMembers(BindingFlags.Public | BindingFlags.Instance)
            .Where(m => m is FieldInfo || m is PropertyInfo p && p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
         foreach (var member in members)
         {
            if (member.Name.EndsWith("Specified"))
            {
               continue;
            }
            var specified = members.FirstOrDefault(m => m.Name == member.Name + "Specified");
            // For example, a member "port" whose "portSpecified" reads false is not copied, and
            // the target's property keeps its default.
            if (specified != null && !(bool)Read(specified, source))
            {
               continue;
            }
            var property = ViewData.FindProperty(targetType, member.Name);
            if (property == null || !property.CanWrite)
            {
               continue;
            }
            object value;
            // The nested value is converted against the property's declared type, so arrays and
            // enums take the target's types. If TryConvert fails, the property is left unset.
            if (ViewData.TryConvert(Convert(Read(member, source), property.PropertyType), property.PropertyType, out value))
            {
               property.SetValue(target, value);
            }
         }
         return target;
      }

      private static object Read(MemberInfo member, object source)
      {
         return member is FieldInfo field ? field.GetValue(source) : ((PropertyInfo)member).GetValue(source);
      }

      private static Type VimType(Type sourceType)
      {
         if (sourceType.Assembly == typeof(VIConvert).Assembly)
         {
            return sourceType;
         }
         return _types.GetOrAdd(sourceType.Name, name => typeof(VIConvert).Assembly.GetType(typeof(VIConvert).Namespace + "." + name));
      }
   }
}

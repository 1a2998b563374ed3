using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace EvteTo.Vsan65.Views
{
    /// <summary>
    /// Converts between the view objects (EvteTo.Vsan.Views, EvteTo.Vim) and the generated
    /// VsanApi_650 types. A type maps to the type of the same name on the other side (a type with no
    /// twin maps as its nearest base that has one); members are matched by name without regard to
    /// case. A nullable member that is null leaves the binding member unset (its xxxSpecified flag
    /// false); a binding member whose xxxSpecified flag is false reads back as null. Arrays and
    /// nested objects are converted element by element; strings, numbers, dates and enums pass
    /// unchanged.
    /// </summary>
    internal static class VsanConvert
    {
        private const string BindingNamespace = "VsanApi_650";
        private const string VsanViewNamespace = "EvteTo.Vsan.Views";
        private const string VimNamespace = "EvteTo.Vim";

        private static readonly Assembly BindingAssembly = typeof(VsanApi_650.DynamicData).Assembly;
        private static readonly Assembly ViewAssembly = typeof(VsanConvert).Assembly;
        private static readonly Assembly VimAssembly = typeof(EvteTo.Vim.DynamicData).Assembly;

        private static readonly ConcurrentDictionary<(Type, bool), Type> TypeMap = new ConcurrentDictionary<(Type, bool), Type>();
        private static readonly ConcurrentDictionary<(Type, Type), MemberPair[]> MemberMap = new ConcurrentDictionary<(Type, Type), MemberPair[]>();

        private sealed class MemberPair
        {
            public PropertyInfo Source;
            public PropertyInfo SourceSpecified;
            public PropertyInfo Target;
            public PropertyInfo TargetSpecified;
        }

        public static object ToBinding(object viewObject)
        {
            return Convert(viewObject, true, null);
        }

        public static object ToView(object bindingObject)
        {
            return Convert(bindingObject, false, null);
        }

        private static object Convert(object value, bool toBinding, Type target)
        {
            if (value == null)
            {
                return null;
            }
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is DateTime || value is decimal || value is byte[])
            {
                return value;
            }
            if (type.IsArray)
            {
                Type elementType = target != null && target.IsArray ? target.GetElementType() : MapType(type.GetElementType(), toBinding);
                Array source = (Array)value;
                Array result = Array.CreateInstance(elementType, source.Length);
                for (int i = 0; i < source.Length; i++)
                {
                    result.SetValue(Convert(source.GetValue(i), toBinding, elementType), i);
                }
                return result;
            }
            Type targetType = MapType(type, toBinding);
            if (targetType == type)
            {
                // Not a type of either side (for example a plain object value).
                return value;
            }
            object converted = Activator.CreateInstance(targetType);
            foreach (MemberPair pair in Members(type, targetType))
            {
                if (pair.SourceSpecified != null && !(bool)pair.SourceSpecified.GetValue(value))
                {
                    continue;
                }
                object memberValue = pair.Source.GetValue(value);
                if (memberValue == null)
                {
                    continue;
                }
                Type memberTarget = Nullable.GetUnderlyingType(pair.Target.PropertyType) ?? pair.Target.PropertyType;
                pair.Target.SetValue(converted, Convert(memberValue, toBinding, memberTarget));
                if (pair.TargetSpecified != null)
                {
                    pair.TargetSpecified.SetValue(converted, true);
                }
            }
            return converted;
        }

        /// <summary>
        /// The type of the same name on the other side (or of the nearest base that has one), or
        /// the type itself when there is none.
        /// </summary>
        private static Type MapType(Type type, bool toBinding)
        {
            return TypeMap.GetOrAdd((type, toBinding), key =>
            {
                Type t = key.Item1;
                if (t.IsArray)
                {
                    return MapType(t.GetElementType(), key.Item2).MakeArrayType();
                }
                for (Type candidate = t; candidate != null && candidate != typeof(object); candidate = candidate.BaseType)
                {
                    Type twin = key.Item2 ? BindingTwin(candidate) : ViewTwin(candidate);
                    if (twin != null)
                    {
                        return twin;
                    }
                }
                return t;
            });
        }

        private static Type BindingTwin(Type viewType)
        {
            if (viewType.Namespace != VsanViewNamespace && viewType.Namespace != VimNamespace)
            {
                return null;
            }
            return BindingAssembly.GetType(BindingNamespace + "." + viewType.Name);
        }

        private static Type ViewTwin(Type bindingType)
        {
            if (bindingType.Namespace != BindingNamespace || bindingType.Assembly != BindingAssembly)
            {
                return null;
            }
            return ViewAssembly.GetType(VsanViewNamespace + "." + bindingType.Name)
                ?? VimAssembly.GetType(VimNamespace + "." + bindingType.Name);
        }

        private static MemberPair[] Members(Type source, Type target)
        {
            return MemberMap.GetOrAdd((source, target), key =>
            {
                PropertyInfo[] sourceProps = key.Item1.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                PropertyInfo[] targetProps = key.Item2.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                return targetProps
                    .Where(t => t.CanWrite && t.GetIndexParameters().Length == 0 && !IsSpecifiedFlag(t, targetProps))
                    .Select(t => new MemberPair
                    {
                        Target = t,
                        TargetSpecified = Find(targetProps, t.Name + "Specified"),
                        Source = sourceProps.FirstOrDefault(s => s.CanRead && s.GetIndexParameters().Length == 0
                            && string.Equals(s.Name, t.Name, StringComparison.OrdinalIgnoreCase) && !IsSpecifiedFlag(s, sourceProps)),
                    })
                    .Where(p => p.Source != null)
                    .Select(p => { p.SourceSpecified = Find(sourceProps, p.Source.Name + "Specified"); return p; })
                    .ToArray();
            });
        }

        private static PropertyInfo Find(PropertyInfo[] props, string name)
        {
            return props.FirstOrDefault(p => p.Name == name && p.PropertyType == typeof(bool));
        }

        /// <summary>
        /// xxxSpecified beside a member xxx is the serializer's presence flag, not data.
        /// </summary>
        private static bool IsSpecifiedFlag(PropertyInfo prop, PropertyInfo[] props)
        {
            return prop.Name.EndsWith("Specified") && prop.PropertyType == typeof(bool)
                && props.Any(p => p.Name == prop.Name.Substring(0, prop.Name.Length - "Specified".Length));
        }
    }
}

namespace EvteTo.Hv {
   using System;
   using System.Collections.Concurrent;
   using System.Linq;
   using System.Reflection;
   using System.Runtime.InteropServices;

   /// <summary>
   /// Converts between the client-side objects of this namespace and the ViewApi wire contracts.
   /// A type maps to the type of the same name on the other side; members are matched by name
   /// without regard to case (Name and name). Arrays, nested objects and MapEntry values are
   /// converted element by element. A nullable member that is null leaves the wire member unset
   /// (its xxxSpecified flag false); a wire member whose xxxSpecified flag is false reads back as
   /// null. Strings, numbers, dates and byte arrays pass unchanged.
   /// </summary>
   public static class VIConvert {
      private const string WsdlNamespace = "ViewApi";
      private const string VimNamespace = "EvteTo.Hv";

      private static readonly Assembly WsdlAssembly = typeof(ViewApi.DynamicData).Assembly;
      private static readonly Assembly VimAssembly = typeof(VIConvert).Assembly;

      private static readonly ConcurrentDictionary<(Type, bool), Type> TypeMap = new ConcurrentDictionary<(Type, bool), Type>();
      private static readonly ConcurrentDictionary<(Type, Type), MemberPair[]> MemberMap = new ConcurrentDictionary<(Type, Type), MemberPair[]>();

      private sealed class MemberPair {
         public PropertyInfo Source;
         public PropertyInfo SourceSpecified;
         public PropertyInfo Target;
         public PropertyInfo TargetSpecified;
      }

      /// <summary>
      /// Converts a client-side object (or array of them) to its ViewApi contract.
      /// </summary>
      public static object ToWsdlType(object vimObject) {
         return Convert(vimObject, true, null);
      }

      /// <summary>
      /// Converts a ViewApi contract (or array of them) to its client-side object.
      /// </summary>
      public static object ToVim(object wsdlObject) {
         return Convert(wsdlObject, false, null);
      }

      private static object Convert(object value, bool toWsdl, Type target) {
         if (value == null) {
            return null;
         }
         Type type = value.GetType();
         if (type.IsPrimitive || type.IsEnum || value is string || value is DateTime || value is decimal || value is byte[]) {
            return value;
         }
         if (value is System.Security.SecureString secure) {
            // A system SecureString goes on the wire as the UTF-8 bytes of its text.
            return toWsdl ? new ViewApi.SecureString { utf8String = System.Text.Encoding.UTF8.GetBytes(ToPlainText(secure)) } : value;
         }
         if (type.IsArray) {
            Type elementType = target != null && target.IsArray ? target.GetElementType() : MapType(type.GetElementType(), toWsdl);
            Array source = (Array)value;
            Array result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++) {
               result.SetValue(Convert(source.GetValue(i), toWsdl, elementType), i);
            }
            return result;
         }
         if (value is ViewApi.LocalizedMethodFault localized && !toWsdl) {
            // The client side keeps only the fault itself.
            return Convert(localized.fault, false, null);
         }
         if (toWsdl && target == typeof(ViewApi.LocalizedMethodFault) && value is MethodFault) {
            return new ViewApi.LocalizedMethodFault { fault = (ViewApi.MethodFault)Convert(value, true, null) };
         }
         if (!toWsdl && target == typeof(System.Security.SecureString) && value is ViewApi.SecureString wireSecret) {
            var result = new System.Security.SecureString();
            foreach (char c in System.Text.Encoding.UTF8.GetString(wireSecret.utf8String ?? new byte[0])) {
               result.AppendChar(c);
            }
            return result;
         }
         Type targetType = MapType(type, toWsdl);
         if (targetType == type) {
            // Not a contract of either side (for example a plain object in a MapEntry value).
            return value;
         }
         object converted = Activator.CreateInstance(targetType);
         foreach (MemberPair pair in Members(type, targetType)) {
            if (pair.SourceSpecified != null && !(bool)pair.SourceSpecified.GetValue(value)) {
               continue;
            }
            object memberValue = pair.Source.GetValue(value);
            if (memberValue == null) {
               continue;
            }
            Type memberTarget = Nullable.GetUnderlyingType(pair.Target.PropertyType) ?? pair.Target.PropertyType;
            pair.Target.SetValue(converted, Convert(memberValue, toWsdl, memberTarget));
            if (pair.TargetSpecified != null) {
               pair.TargetSpecified.SetValue(converted, true);
            }
         }
         return converted;
      }

      /// <summary>
      /// The type of the same name on the other side, or the type itself when there is none.
      /// </summary>
      private static Type MapType(Type type, bool toWsdl) {
         return TypeMap.GetOrAdd((type, toWsdl), key => {
            Type t = key.Item1;
            if (t.IsArray) {
               return MapType(t.GetElementType(), key.Item2).MakeArrayType();
            }
            if (t == typeof(System.Security.SecureString)) {
               return key.Item2 ? typeof(ViewApi.SecureString) : t;
            }
            if (t == typeof(ViewApi.LocalizedMethodFault)) {
               return typeof(MethodFault);
            }
            if (key.Item2 && t.Namespace == VimNamespace && t.Assembly == VimAssembly) {
               return WsdlAssembly.GetType(WsdlNamespace + "." + t.Name) ?? t;
            }
            if (!key.Item2 && t.Namespace == WsdlNamespace && t.Assembly == WsdlAssembly) {
               return VimAssembly.GetType(VimNamespace + "." + t.Name) ?? t;
            }
            return t;
         });
      }

      private static MemberPair[] Members(Type source, Type target) {
         return MemberMap.GetOrAdd((source, target), key => {
            PropertyInfo[] sourceProps = key.Item1.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] targetProps = key.Item2.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            return targetProps
               .Where(t => t.CanWrite && t.GetIndexParameters().Length == 0 && !IsSpecifiedFlag(t, targetProps))
               .Select(t => new MemberPair {
                  Target = t,
                  TargetSpecified = Find(targetProps, t.Name + "Specified"),
                  Source = sourceProps.FirstOrDefault(s => s.CanRead && s.GetIndexParameters().Length == 0
                     && string.Equals(s.Name, t.Name, StringComparison.OrdinalIgnoreCase) && !IsSpecifiedFlag(s, sourceProps)),
                  SourceSpecified = null,
               })
               .Where(p => p.Source != null)
               .Select(p => { p.SourceSpecified = Find(sourceProps, p.Source.Name + "Specified"); return p; })
               .ToArray();
         });
      }

      private static PropertyInfo Find(PropertyInfo[] props, string name) {
         return props.FirstOrDefault(p => p.Name == name && p.PropertyType == typeof(bool));
      }

      private static bool IsSpecifiedFlag(PropertyInfo p, PropertyInfo[] all) {
         return p.PropertyType == typeof(bool) && p.Name.EndsWith("Specified")
            && all.Any(o => o != p && o.Name == p.Name.Substring(0, p.Name.Length - "Specified".Length));
      }

      private static string ToPlainText(System.Security.SecureString secure) {
         IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(secure);
         try {
            return Marshal.PtrToStringUni(ptr);
         }
         finally {
            Marshal.ZeroFreeGlobalAllocUnicode(ptr);
         }
      }
   }
}

/*
 * Describes a managed object type: its name, its CLR type, its distinguished name key, and a map
 * from property name to ApiVersion flags that marks which API versions carry each property. All
 * three query methods use one rule. ApiVersion.None means the property is in every version.
 * Otherwise the property matches a requested version only when their flags share a bit.
 * MoGetterHelper uses GetPropertiesByApiVersion to limit which properties it asks the server for.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   internal class ManagedClassInfo
   {
      /// <summary>
      /// Set only by the constructor and exposed read-only.
      /// </summary>
      private ApiVersion _introducedInVersion;
      private Dictionary<string, ApiVersion> _properties;
      private string _typeName;
      private Type _type;
      private readonly string _distinguishedNameKey;

      /// <summary>
      /// Defaults the introduced version to ApiVersion.Vim25.
      /// </summary>
      public ManagedClassInfo(string typeName, Type type, string distinguishedNameKey, Dictionary<string, ApiVersion> props)
         : this(typeName, type, distinguishedNameKey, props, ApiVersion.Vim25)
      {
      }

      public ManagedClassInfo(string typeName, Type type, string distinguishedNameKey, Dictionary<string, ApiVersion> props, ApiVersion introducedInVersion)
      {
         // The dictionary is stored by reference, so a caller that later changes it changes what
         // the query methods see.
         _properties = props;
         _introducedInVersion = introducedInVersion;
         _typeName = typeName;
         _type = type;
         _distinguishedNameKey = distinguishedNameKey;
      }

      /// <summary>
      /// The setter replaces the whole map, and later queries read the new one.
      /// </summary>
      public Dictionary<string, ApiVersion> Properties
      {
         [DebuggerStepThrough]
         get
         {
            return _properties;
         }
         [DebuggerStepThrough]
         set
         {
            _properties = value;
         }
      }

      public string TypeName
      {
         [DebuggerStepThrough]
         get
         {
            return _typeName;
         }
         [DebuggerStepThrough]
         set
         {
            _typeName = value;
         }
      }

      public Type Type
      {
         [DebuggerStepThrough]
         get
         {
            return _type;
         }
         [DebuggerStepThrough]
         set
         {
            _type = value;
         }
      }

      public ApiVersion IntroducedInVersion
      {
         [DebuggerStepThrough]
         get
         {
            return _introducedInVersion;
         }
      }

      public string DistinguishedNameKey
      {
         [DebuggerStepThrough]
         get
         {
            return _distinguishedNameKey;
         }
      }

      /// <summary>
      /// A property is included if it names no version or its flags share any bit with version,
      /// so a combined version value matches properties from any of its members.
      /// </summary>
      public string[] GetPropertiesByApiVersion(ApiVersion version)
      {
         var ret = new List<string>();

         foreach (var kvp in _properties)
         {
            // A property mapped to None is always included, whatever version is asked for.
            if (kvp.Value == ApiVersion.None || (kvp.Value & version) != ApiVersion.None)
            {
               ret.Add(kvp.Key);
            }
         }

         return ret.ToArray();
      }

      /// <summary>
      /// True only if every property names no version or shares at least one bit with version; an
      /// empty property set gives true.
      /// </summary>
      public bool AllPropertiesSupportVersion(ApiVersion version)
      {
         var supported = true;

         foreach (var propVersion in _properties.Values)
         {
            if (propVersion != ApiVersion.None && (propVersion & version) == ApiVersion.None)
            {
               supported = false;
               // Stops at the first unsupported property, because one is enough to make the answer
               // false.
               break;
            }
         }

         return supported;
      }

      public bool IsPropertySupportedInApiVersion(string name, ApiVersion version)
      {
         ApiVersion propVersion;
         // A name that is not in the map gives false, even though a property mapped to None counts
         // as present in every version.
         return _properties.TryGetValue(name, out propVersion) && (propVersion == ApiVersion.None || (propVersion & version) != ApiVersion.None);
      }
   }
}

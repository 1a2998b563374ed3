using System;
using System.Collections.Concurrent;

namespace EvteTo.VimAutomation.Sdk.Reflection.V1
{
   /// <summary>
   /// Finds the .NET types of the VI API's data and managed object types by their API names,
   /// among the loaded assemblies.
   /// </summary>
   public static class VimApiRuntimeMetadata
   {
      public const string VimNamespace = "EvteTo.Vim";

      private static readonly ConcurrentDictionary<string, Type> _types = new ConcurrentDictionary<string, Type>();

      /// <summary>
      /// The type of the given API type name ("VirtualMachine", "HostSystem"); null when no
      /// loaded assembly has it.
      /// </summary>
      public static Type GetVimType(string vimTypeName)
      {
         if (string.IsNullOrEmpty(vimTypeName))
         {
            return null;
         }
         Type cached;
         if (_types.TryGetValue(vimTypeName, out cached))
         {
            return cached;
         }
         var fullName = VimNamespace + "." + vimTypeName;
         foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
         {
            var type = assembly.GetType(fullName, false);
            if (type != null)
            {
               _types[vimTypeName] = type;
               return type;
            }
         }
         return null;
      }
   }
}

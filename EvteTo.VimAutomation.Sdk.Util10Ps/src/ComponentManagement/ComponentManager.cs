using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement
{
   /// <summary>
   /// Starts the parts of the product. Each part that has one holds a public class implementing
   /// ComponentInterop (ViCoreComponentImpl, CIComponentImpl, the *CmdletsComponentImpl classes...).
   /// <see cref="LoadComponents"/> finds them in the product's assemblies of a folder, creates each
   /// once per process, calls Initialize on all of them, and then OnComponentsInitialized with the
   /// services all components provide, keyed by the service's name (its Name property, e.g.
   /// "ViCoreService"; else the name of its service interface without "Interop"). Parts added to the
   /// folder later are picked up by the next call. A component that fails to start is left out and
   /// its error kept in <see cref="Errors"/>.
   /// </summary>
   public static class ComponentManager
   {
      private const string ProductAssemblyPrefix = "EvteTo.";
      private const string InteropAssemblyName = "EvteTo.VimAutomation.Sdk.Interop";

      private static readonly object _lock = new object();
      private static readonly List<ComponentInterop> _components = new List<ComponentInterop>();
      private static readonly Dictionary<string, ComponentServiceInterop> _services =
         new Dictionary<string, ComponentServiceInterop>(StringComparer.Ordinal);
      private static readonly List<string> _errors = new List<string>();

      /// <summary>
      /// The started components, in the order they were started.
      /// </summary>
      public static IList<ComponentInterop> Components
      {
         get
         {
            lock (_lock)
            {
               return _components.ToArray();
            }
         }
      }

      /// <summary>
      /// The services of the started components, by name.
      /// </summary>
      public static IDictionary<string, ComponentServiceInterop> Services
      {
         get
         {
            lock (_lock)
            {
               return new Dictionary<string, ComponentServiceInterop>(_services);
            }
         }
      }

      /// <summary>
      /// Why components could not be started.
      /// </summary>
      public static IList<string> Errors
      {
         get
         {
            lock (_lock)
            {
               return _errors.ToArray();
            }
         }
      }

      /// <summary>
      /// Finds the component classes in the product assemblies (EvteTo.*.dll) of the folder and
      /// starts the ones not started yet. Returns the components started by this call.
      /// </summary>
      public static IList<ComponentInterop> LoadComponents(string folder)
      {
         var types = new List<Type>();
         if (folder != null && Directory.Exists(folder))
         {
            foreach (var path in Directory.GetFiles(folder, ProductAssemblyPrefix + "*.dll").OrderBy(p => p, StringComparer.OrdinalIgnoreCase))
            {
               if (!MayHoldComponent(path))
               {
                  continue;
               }
               var assembly = LoadAssembly(path);
               if (assembly != null)
               {
                  types.AddRange(FindComponentTypes(assembly));
               }
            }
         }
         return StartComponents(types);
      }

      /// <summary>
      /// Starts the component types not started yet: creates each, calls Initialize on all new
      /// ones, then OnComponentsInitialized on all new ones with every known service.
      /// </summary>
      public static IList<ComponentInterop> StartComponents(IEnumerable<Type> componentTypes)
      {
         lock (_lock)
         {
            var started = new List<ComponentInterop>();
            foreach (var type in componentTypes)
            {
               if (_components.Any(c => c.GetType() == type) || started.Any(c => c.GetType() == type))
               {
                  continue;
               }
               try
               {
                  var component = (ComponentInterop)Activator.CreateInstance(type);
                  component.Initialize();
                  started.Add(component);
               }
               catch (Exception e)
               {
                  AddError(type, e);
               }
            }
            foreach (var component in started.ToArray())
            {
               try
               {
                  var provided = component.ProvidedServices;
                  if (provided == null)
                  {
                     continue;
                  }
                  foreach (var service in provided.Where(s => s != null))
                  {
                     _services[GetServiceName(service)] = service;
                  }
               }
               catch (Exception e)
               {
                  AddError(component.GetType(), e);
                  started.Remove(component);
               }
            }
            foreach (var component in started.ToArray())
            {
               try
               {
                  component.OnComponentsInitialized(new Dictionary<string, ComponentServiceInterop>(_services));
                  _components.Add(component);
               }
               catch (Exception e)
               {
                  AddError(component.GetType(), e);
                  started.Remove(component);
               }
            }
            return started;
         }
      }

      /// <summary>
      /// Uninitializes the started components, the last started first, and forgets them.
      /// </summary>
      public static void UnloadComponents()
      {
         lock (_lock)
         {
            for (int i = _components.Count - 1; i >= 0; i--)
            {
               try
               {
                  _components[i].Uninitialize();
               }
               catch (Exception e)
               {
                  AddError(_components[i].GetType(), e);
               }
            }
            _components.Clear();
            _services.Clear();
         }
      }

      /// <summary>
      /// The service's Name property; else its service interface's name without "Interop"
      /// (VDCoreServiceInterop gives "VDCoreService"); else its class's full name.
      /// </summary>
      public static string GetServiceName(ComponentServiceInterop service)
      {
         var nameProperty = service.GetType().GetProperty("Name", BindingFlags.Public | BindingFlags.Instance, null,
            typeof(string), Type.EmptyTypes, null);
         if (nameProperty != null)
         {
            var name = nameProperty.GetValue(service, null) as string;
            if (!string.IsNullOrEmpty(name))
            {
               return name;
            }
         }
         var serviceInterface = service.GetType().GetInterfaces()
            .FirstOrDefault(i => i != typeof(ComponentServiceInterop) && typeof(ComponentServiceInterop).IsAssignableFrom(i));
         if (serviceInterface != null)
         {
            var name = serviceInterface.Name;
            return name.EndsWith("Interop", StringComparison.Ordinal) ? name.Substring(0, name.Length - "Interop".Length) : name;
         }
         return service.GetType().FullName;
      }

      private static void AddError(Type componentType, Exception e)
      {
         var inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
         var message = ResourceHelper.Format("Sdk_ComponentManager_InitializeFailed", componentType.FullName, inner.Message);
         _errors.Add(message);
         System.Diagnostics.Trace.TraceError(message);
      }

      /// <summary>
      /// Reads the file's metadata without loading it: true when it refers to the Sdk interop
      /// assembly and defines a type named "...ComponentImpl".
      /// </summary>
      private static bool MayHoldComponent(string path)
      {
         try
         {
            using (var stream = File.OpenRead(path))
            using (var peReader = new PEReader(stream))
            {
               if (!peReader.HasMetadata)
               {
                  return false;
               }
               var reader = peReader.GetMetadataReader();
               if (!reader.IsAssembly)
               {
                  return false;
               }
               var referencesInterop = reader.AssemblyReferences
                  .Any(h => reader.GetString(reader.GetAssemblyReference(h).Name) == InteropAssemblyName);
               if (!referencesInterop)
               {
                  return false;
               }
               return reader.TypeDefinitions
                  .Any(h => reader.GetString(reader.GetTypeDefinition(h).Name).EndsWith("ComponentImpl", StringComparison.Ordinal));
            }
         }
         catch (BadImageFormatException)
         {
            return false;
         }
         catch (IOException)
         {
            return false;
         }
      }

      private static Assembly LoadAssembly(string path)
      {
         try
         {
            var name = AssemblyName.GetAssemblyName(path);
            var loaded = AppDomain.CurrentDomain.GetAssemblies()
               .FirstOrDefault(a => string.Equals(a.GetName().Name, name.Name, StringComparison.OrdinalIgnoreCase));
            return loaded ?? Assembly.LoadFrom(path);
         }
         catch (Exception e)
         {
            lock (_lock)
            {
               _errors.Add(ResourceHelper.Format("Sdk_ComponentManager_InitializeFailed", Path.GetFileName(path), e.Message));
            }
            return null;
         }
      }

      private static IEnumerable<Type> FindComponentTypes(Assembly assembly)
      {
         Type[] types;
         try
         {
            types = assembly.GetTypes();
         }
         catch (ReflectionTypeLoadException e)
         {
            types = e.Types.Where(t => t != null).ToArray();
         }
         return types.Where(t => t.IsClass && !t.IsAbstract && t.IsPublic &&
                                 typeof(ComponentInterop).IsAssignableFrom(t) &&
                                 t.GetConstructor(Type.EmptyTypes) != null)
                     .OrderBy(t => t.FullName, StringComparer.Ordinal);
      }
   }

   /// <summary>
   /// The module's start: PowerShell runs OnImport when the module (this assembly is one of its
   /// nested modules) is imported; it starts the components of the module folder. OnRemove
   /// stops them when the module is removed.
   /// </summary>
   public class ModuleInitializer : IModuleAssemblyInitializer, IModuleAssemblyCleanup
   {
      public void OnImport()
      {
         ComponentManager.LoadComponents(Path.GetDirectoryName(typeof(ModuleInitializer).Assembly.Location));
      }

      public void OnRemove(PSModuleInfo psModuleInfo)
      {
         ComponentManager.UnloadComponents();
      }
   }
}

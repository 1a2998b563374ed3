using System;
using System.IO;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   /// <summary>
   /// Static entry point that hands out the single ViCore service instance, loaded from the
   /// implementation assembly at runtime.
   /// </summary>
   public static class ViCoreServiceFactory
   {
      private static readonly ViCoreServiceInterop _sViCoreService;

      /// <summary>
      /// Runs once per process before the first use of ViCoreService. Any exception here surfaces
      /// as a TypeInitializationException, and every later access to this class fails the same way.
      /// </summary>
      static ViCoreServiceFactory()
      {
         _sViCoreService = (ViCoreServiceInterop)Activator.CreateInstance(LoadImplAssembly().GetType(ViCoreServiceImplType, true));
      }

      /// <summary>
      /// The implementation assembly by name; when the loader cannot find it by name (it is not
      /// loaded yet and not on the probing path), the file of that name beside this assembly.
      /// </summary>
      private static Assembly LoadImplAssembly()
      {
         try
         {
            return Assembly.Load(new AssemblyName(ImplAssemblyName));
         }
         catch (FileNotFoundException)
         {
            string execDir = Path.GetDirectoryName(typeof(ViCoreServiceFactory).Assembly.Location);
            return Assembly.LoadFrom(Path.Combine(execDir ?? ".", ImplAssemblyName + ".dll"));
         }
      }

      /// <summary>
      /// Must match the implementation assembly's simple name exactly, because Assembly.Load
      /// resolves by name.
      /// </summary>
      private const string ImplAssemblyName = "EvteTo.VimAutomation.ViCore.Impl";
      /// <summary>
      /// Full namespace-qualified type name of the implementation.
      /// </summary>
      private const string ViCoreServiceImplType = "EvteTo.VimAutomation.ViCore.Impl.V1.Service.ViCoreServiceImpl";

      /// <summary>
      /// Always returns the same instance created in the static constructor, so all callers share
      /// one ViCore service.
      /// </summary>
      public static ViCoreServiceInterop ViCoreService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _sViCoreService; }
      }
   }
}

/*
 * Builds one VD core service when the type is initialized, by loading the implementation assembly
 * by name and creating its core service type through reflection; VDCoreService then returns that
 * instance.
 */
using System;
using System.IO;
using System.Reflection;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   public static class VDServiceFactory
   {
      private static readonly VDCoreServiceInterop _sVDCoreService;

      static VDServiceFactory()
      {
         var exec_dir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location ?? ".");
         string impl_assembly_path = Path.Combine(exec_dir, $"{ImplAssemblyName}.dll");
         // If the assembly or the type cannot be loaded, the static constructor throws, and every
         // later use of this class raises TypeInitializationException.
         _sVDCoreService = (VDCoreServiceInterop)Activator.CreateInstance(Assembly.Load(new AssemblyName(ImplAssemblyName)).GetType(CoreServiceImplType));
      }

      private const string ImplAssemblyName = "EvteTo.VimAutomation.Vds.Impl";
      private const string CoreServiceImplType = "EvteTo.VimAutomation.Vds.Impl.V1.Service.VDCoreServiceImpl";

      public static VDCoreServiceInterop VDCoreService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _sVDCoreService; }
      }

   }
}

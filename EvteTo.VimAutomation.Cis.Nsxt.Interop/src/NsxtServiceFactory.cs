namespace EvteTo.VimAutomation.Cis.Nsxt.Interop.V1
{
   using System;
   using System.Reflection;

   using EvteTo.VimAutomation.Cis.Nsxt.Interop.V1;

   /// <summary>
   /// Provides access to component management services.
   /// </summary>
   public static class NsxtServiceFactory
   {
      /// <summary>
      /// Name of the NSX-T Impl assembly.
      /// </summary>
      private const string ImplAssemblyName = "EvteTo.VimAutomation.Cis.Nsxt.Impl";

      /// <summary>
      /// Full name of the NSX-T Core 1.0.0 component impl type.
      /// </summary>
      private const string CoreServiceImplType = ImplAssemblyName + ".V1.NsxtCoreComponentServiceImpl";

      /// <summary>
      /// Runs once, on first access to the factory; any failure loading the assembly or creating
      /// the instance surfaces as TypeInitializationException, and the type stays unusable for the
      /// rest of the AppDomain.
      /// </summary>
      static NsxtServiceFactory()
      {
         // If the type name is not found, GetType returns null and CreateInstance throws; a type
         // not implementing the interface fails the cast with InvalidCastException.
         NsxtCoreService = (NsxtCoreComponentServiceInterop)System.Activator.CreateInstance(
            Assembly.Load(new AssemblyName(ImplAssemblyName)).GetType(CoreServiceImplType));
      }

      /// <summary>
      /// Gets the instance of the NSX-T Core component management service.
      /// </summary>
      public static NsxtCoreComponentServiceInterop NsxtCoreService { get; private set; }
   }
}

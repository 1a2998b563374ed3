/*
 * Exposes SRM connection handling as a named component, returning from SrmService the same inner
 * SrmServiceImpl instance that this object creates when it is constructed.
 */
namespace EvteTo.VimAutomation.Srm.Impl.V1.Service
{
   using System.Diagnostics;

   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
   using EvteTo.VimAutomation.Srm.Impl.V1;
   using EvteTo.VimAutomation.Srm.Interop.V1;

   public class SrmServiceImpl : SrmServiceInterop, ComponentServiceInterop
   {
      /// <summary>
      /// Readonly and set once per instance, so repeated SrmService reads share one connection
      /// service.
      /// </summary>
      private readonly EvteTo.VimAutomation.Srm.Impl.V1.SrmServiceImpl _srmService = new EvteTo.VimAutomation.Srm.Impl.V1.SrmServiceImpl();

      public SrmService SrmService
      {
         [DebuggerStepThrough]
         get { return _srmService; }
      }

      /// <summary>
      /// Name of the Srm Service.
      /// </summary>
      public string Name
      {
         get { return "SrmService"; }
      }
   }
}

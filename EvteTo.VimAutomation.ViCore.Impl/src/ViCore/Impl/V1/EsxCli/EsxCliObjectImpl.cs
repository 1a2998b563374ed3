/*
 * Provides an implementation of EsxCliObjectInterop that adds no state or behaviour of its own.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;

   public class EsxCliObjectImpl :
#pragma warning disable 0618, 612
      EsxCliObjectInterop
#pragma warning restore 0618, 612
   {
      /// <summary>
      /// Being internal, this constructor lets only code in this assembly create instances.
      /// </summary>
      internal EsxCliObjectImpl()
      {

      }
   }
}

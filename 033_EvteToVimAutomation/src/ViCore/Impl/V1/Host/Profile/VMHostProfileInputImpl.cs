namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

   /// <summary>
   /// Carries no state of its own; members come only from the interface it implements.
   /// </summary>
   public class VMHostProfileInputImpl : VMHostProfileInputInterop
   {
      private readonly string                                sw_key_placeholder_unused = null;
   }
}

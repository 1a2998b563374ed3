namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Specifies whether web requests use the proxy configured for the system or no proxy.
   /// </summary>
   public enum ProxyPolicy
   {
      /// <summary>
      /// Connect directly, without a proxy.
      /// </summary>
      NoProxy,
      /// <summary>
      /// Use the proxy configured for the system.
      /// </summary>
      UseSystemProxy
   }
}

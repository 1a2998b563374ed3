namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   #region

   /// <summary>
   /// Supported IP protocol version.
   /// </summary>

   #endregion

   public enum IPVersion
   {
      /// <summary>
      /// IP protocol versions handled by the network settings.
      /// </summary>
      IPv4,
      IPv6
   }
}

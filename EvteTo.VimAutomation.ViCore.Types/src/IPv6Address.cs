namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents an IPv6 address and prefix length.
   /// </summary>
   public interface IPv6Address
   {
      /// <summary>
      /// PrefixLength is a bit count, 0 to 128; for example 64 gives a /64 network.
      /// </summary>
      string Address { get; }
      int PrefixLength { get; }
   }
}

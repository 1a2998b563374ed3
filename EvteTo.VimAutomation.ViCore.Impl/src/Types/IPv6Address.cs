namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a IPv6 address.
   /// </summary>
   public interface IPv6Address
   {
      /// <summary>
      /// Gets the address of the IPv6 in string format. 
      /// </summary>
      string Address { get; }

      /// <summary>
      /// Gets the prefix length of the IPv6 address.
      /// </summary>
      int PrefixLength { get; }
   }
}

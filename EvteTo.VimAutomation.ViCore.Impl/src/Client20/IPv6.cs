namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for iPv6AddressImpl data object.
    /// </summary>
    public interface IPv6AddressImpl :
        EvteTo.VimAutomation.Types.IPv6Address
    {
        /// <summary>
        /// Value of the "Address" property of the native data object.
        /// </summary>
        string Address { get; }
        /// <summary>
        /// Value of the "PrefixLength" property of the native data object.
        /// </summary>
        int PrefixLength { get; }
    }
}

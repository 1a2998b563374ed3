/*
 * Holds an IPv6 address and a prefix length, and checks the address when it is constructed. Parse
 * accepts "address" or "address/prefix" and splits on the slash, and the prefix defaults to 0 when
 * none is given. The one-argument constructor parses its input and copies both parts. ToString
 * always writes address/prefix, so "fe80::1" prints as "fe80::1/0".
 */
using System.Diagnostics;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class IPv6AddressImpl : VersionedObjectImpl, IPv6AddressInterop, IPv6Address, Client20.IPv6AddressImpl
   {
      #region Private members

      /// <summary>
      /// Used by Parse when the text has no "/prefix" part.
      /// </summary>
      private const int DEFAULT_PREFIX_LENGTH = 0;

      private readonly string _address;
      private readonly int _prefixLength;

      #endregion

      #region Constructors

      /// <summary>
      /// Only the address is checked here; prefixLength is stored without a range check.
      /// </summary>
      internal IPv6AddressImpl(string address, int prefixLength)
      {
         // Ignore return value.
         // TryValidateIPv6Address throws exceptions if the value is not valid.
         SharedParameterHelper.TryValidateIPv6Address(address, true, "address");
         _address = address;
         _prefixLength = prefixLength;
      }

      internal IPv6AddressImpl(string address)
      {
         var parsedAddress = (IPv6Address) Parse(address);
         _address = parsedAddress.Address;
         _prefixLength = parsedAddress.PrefixLength;
      }

      #endregion

      #region Propeties

      public string Address
      {
         [DebuggerStepThrough]
         get { return _address; }
      }

      public int PrefixLength
      {
         [DebuggerStepThrough]
         get { return _prefixLength; }
      }

      #endregion

      #region Interop Private members

      internal static IPv6AddressInterop Parse(string address)
      {
         // Ignore return value.
         // TryValidateIPv6Address throws exceptions if the value is not valid.
         SharedParameterHelper.TryValidateIPv6Address(address, true, "address");
         var addressTokens = address.Split(new[] {'/'});
         // For example, "2001:db8::1/64" gives prefix 64. Text after the slash that is not an
         // integer makes int.Parse throw FormatException.
         var prefixLength = addressTokens.Length > 1 ? int.Parse(addressTokens[1]) : DEFAULT_PREFIX_LENGTH;
         // The address part is checked again by the constructor, this time without the prefix.
         return new IPv6AddressImpl(addressTokens[0], prefixLength);
      }

      #endregion

      public override string ToString()
      {
         return string.Format("{0}/{1}", _address, _prefixLength);
      }
   }
}

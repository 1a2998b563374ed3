using System;
using System.Net;
using System.Net.Sockets;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Types.Resources;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public class IPRange
   {
      #region Constructors

		/// <summary>
		/// Both assignments go through the validating setters. First is set while last is still
		/// null, so the order check runs only on the LastAddress assignment, which throws if
		/// lastAddress is below firstAddress.
		/// </summary>
		public IPRange(IPAddress firstAddress, IPAddress lastAddress)
		{
         FirstAddress = firstAddress;
         LastAddress = lastAddress;
      }

      public IPRange(IPAddress ipAddress)
		{
         FirstAddress = ipAddress;
         LastAddress = ipAddress;
      }

      public IPRange() { }

      public IPRange(string ipRange)
      {
         if (!string.IsNullOrEmpty(ipRange))
         {
            string[] addresses = ipRange.Split(new[] {'-'});
            if (addresses.Length > 2)
            {
               throw new InvalidArgument("CloudImpl_IPRangeImpl_Ctor_InvalidValue",
                  string.Format(Strings.Cloud_IPRange_Ctor_InvalidValue, ipRange), "ipRange");
            }

            IPAddress ipAddress;
            try
            {
               ipAddress = IPAddress.Parse(addresses[0].Trim());
            }
            catch (Exception e)
            {
               throw new InvalidArgument("CloudImpl_IPRangeImpl_Ctor_InvalidValue",
                  string.Format(Strings.Cloud_IPRange_Ctor_InvalidValue, ipRange), "ipRange", e);
            }
            // This assignment sits outside the try blocks, so an IPv6 address rejected by the
            // setter surfaces as its own IPv6 InvalidArgument, not the invalid-value one.
            FirstAddress = ipAddress;

            if (addresses.Length > 1)
            {
               try
               {
                  ipAddress = IPAddress.Parse(addresses[1].Trim());
               }
               catch (Exception e)
               {
                  throw new InvalidArgument("CloudImpl_IPRangeImpl_Ctor_InvalidValue",
                     string.Format(Strings.Cloud_IPRange_Ctor_InvalidValue, ipRange), "ipRange", e);
               }
            }
            // With only one part, ipAddress still holds the first address, so the range covers
            // exactly that address.
            LastAddress = ipAddress;
         }
      }
      #endregion

      #region Public Stuff

      /// <summary>
      /// Lets a string be used wherever an IPRange is expected, with the same parsing and
      /// exceptions as the string constructor.
      /// </summary>
      public static implicit operator IPRange(string ipRange)
      {
         return new IPRange(ipRange);
      }

      /// <summary>
      /// Returns false for null or IPv6 input. Otherwise it checks first &lt;= ip &lt;= last on the
      /// numeric form, where a null bound counts as 0.
      /// </summary>
      public bool Contains(IPAddress ip)
		{
			bool contains = false;
         if (ip != null && ip.AddressFamily != AddressFamily.InterNetworkV6)
         {
            var ipInt = IPAddressToLong(ip);
            contains = ipInt >= IPAddressToLong(_firstAddress) && ipInt <= IPAddressToLong(_lastAddress);
         }

         return contains;
		}

		public override bool Equals(object obj)
		{
			bool equals = false;
         var range = obj as IPRange;
         if (range != null)
         {
            equals = CompareIPAddress(range.FirstAddress, _firstAddress) &&
                     CompareIPAddress(range.LastAddress, _lastAddress);
         }
         return equals;
		}

		public override int GetHashCode()
		{
			uint lhs = IPAddressToLong(_firstAddress);
         uint rhs = IPAddressToLong(_lastAddress);
         return (int)lhs ^ (int)(rhs >> 0x10 | rhs << 0x10);
		}

		public override string ToString()
		{
			return string.Format("{0}{1}{2}",
				_firstAddress != null ? _firstAddress.ToString() : "",
				_firstAddress != null && _lastAddress != null ? " - " : "",
				_lastAddress != null ? _lastAddress.ToString() : "");
		}

		private IPAddress _firstAddress;
		public IPAddress FirstAddress
		{
			get
			{
				return _firstAddress;
			}
			set
			{
				TryValidateFirstAddress(value);
				_firstAddress = value;
			}
		}

		private IPAddress _lastAddress;
		public IPAddress LastAddress
		{
			get
			{
				return _lastAddress;
			}
			set
			{
				TryValidateLastAddress(value);
				_lastAddress = value;
			}
		}

		#endregion

		#region Private Stuff

		/// <summary>
		/// The order check applies only once the other bound is set. Setting FirstAddress above the
		/// current LastAddress throws, so shifting a range upward needs LastAddress set first.
		/// </summary>
		private void TryValidateFirstAddress(IPAddress ipAddress)
		{
			if (ipAddress != null)
			{
				TryValidateAddressFamily(ipAddress, "FirstAddress");
				if (_lastAddress != null && IPAddressToLong(ipAddress) > IPAddressToLong(_lastAddress))
				{
					throw new InvalidArgument("Cloud_IPRange_FirstAddress_InvalidValue",
						string.Format(Strings.Cloud_IPRange_FirstAddress_InvalidValue, ipAddress, _lastAddress),
						"FirstAddress");
				}
			}
		}

		private void TryValidateLastAddress(IPAddress ipAddress)
		{
			if (ipAddress != null)
			{
				TryValidateAddressFamily(ipAddress, "LastAddress");
				if (_firstAddress != null && IPAddressToLong(ipAddress) < IPAddressToLong(_firstAddress))
				{
					throw new InvalidArgument("Cloud_IPRange_LastAddress_InvalidValue",
						string.Format(Strings.Cloud_IPRange_LastAddress_InvalidValue, ipAddress, _firstAddress),
						"LastAddress");
				}
			}
		}

		private static void TryValidateAddressFamily(IPAddress ipAddress, string parameterName)
		{
			if (ipAddress != null)
			{
				// Enum names are compared as strings because AddressFamily and ProtocolFamily are
				// distinct types that both name the value InterNetworkV6.
				if (ipAddress.AddressFamily.ToString() == ProtocolFamily.InterNetworkV6.ToString())
				{
					throw new InvalidArgument("Cloud_IPRange_IPv6NotSupported",
						Strings.Cloud_IPRange_IPv6NotSupported, parameterName);
				}
			}
		}

		private static uint IPAddressToLong(IPAddress ipAddress)
		{
			uint ipLong = 0;
			if (ipAddress != null)
			{
				// IPAddress.Address is Obsolete, so we use our own implementation.
				if (ipAddress.AddressFamily.ToString() != ProtocolFamily.InterNetworkV6.ToString())
				{
					byte[] ipBytes = ipAddress.GetAddressBytes();
					ipLong = (uint) ipBytes[0] << 24;
					ipLong |= (uint) ipBytes[1] << 16;
					ipLong |= (uint) ipBytes[2] << 8;
					ipLong |= ipBytes[3];
				}
			}
			return ipLong;
		}

		/// <summary>
		/// Two nulls are equal; a null and a non-null are not.
		/// </summary>
		private static bool CompareIPAddress(IPAddress ipAddressA, IPAddress ipAddressB)
		{
			return (ipAddressA != null) ? ipAddressA.Equals(ipAddressB) : ipAddressB == null;
		}

		#endregion
	}
}

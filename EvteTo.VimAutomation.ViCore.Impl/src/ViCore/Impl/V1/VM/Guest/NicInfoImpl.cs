/*
 * Holds a fixed snapshot of one guest network interface: whether it is connected, its backing
 * network adapter, its IP addresses and its MAC address, all set once by the internal constructor.
 * The network name is not stored. The deprecated NetworkName property and ToString both get it
 * through GetNetworkName, which reads it from the adapter.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using Nic = EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest.NicInfoImpl;
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest
{
   [Serializable]
   public class NicInfoImpl : NicInfo
   {
      #region Constructors

      /// <summary>
      /// The IP address array is stored by reference, so the caller's array and the one IPAddress
      /// returns are the same object.
      /// </summary>
      internal NicInfoImpl(bool connected, NetworkAdapter device, string[] ipAddress, string macAddress)
      {
         _connected = connected;
         _device = device;
         _ipAddress = ipAddress;
         _macAddress = macAddress;
      }

      #endregion

      #region Public methods

      public bool Connected { get { return _connected; } }
      public NetworkAdapter Device { get { return _device; } }
      public string[] IPAddress { get { return _ipAddress; } }
      public string MacAddress { get { return _macAddress; } }

      /// <summary>
      /// Each read writes the obsolete warning, then returns the same value as Device.NetworkName,
      /// or null when there is no adapter.
      /// </summary>
      [Obsolete("The NetworkName property of the NicInfo type is deprecated and will be removed in a future release. Use .Device.NetworkName instead.", false)]
      public string NetworkName { get { EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.ViCoreImpl_NicInfo_NetworkName_Obsolete, true); return GetNetworkName(); } }
      #endregion

      #region Private methods

      private string GetNetworkName()
      {
         // Without an adapter this returns null instead of throwing, and both NetworkName and
         // ToString rely on that.
         if (Device == null)
         {
            return null;
         }
         return Device.NetworkName;
      }
      #endregion

      public override string ToString()
      {
         // With no adapter both arguments are null, which String.Format renders as empty, so the
         // result is just a colon.
         return String.Format("{0}:{1}", Device, GetNetworkName());
      }

      #region Private fields

      private readonly bool _connected;
      private readonly NetworkAdapter _device;
      private readonly string[] _ipAddress;
      private readonly string _macAddress;
      #endregion

   }
}

/*
 * Holds one virtual switch's security settings: promiscuous mode, forged transmits and MAC
 * changes. It also keeps the raw server policy object and the owning switch. The constructor
 * rejects a null client, policy object or switch before assigning anything. The Uid is derived
 * from the switch's Uid, and every value is fixed through private setters.
 */
using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VmHostNetworkingInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using VmHostNetworkingTypes = EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   #region VirtualSwitchSecurityPolicyImpl

   internal class VirtualSwitchSecurityPolicyImpl : VersionedObjectImpl,
                                                    VmHostNetworkingInterop.VirtualSwitchSecurityPolicyInterop,
                                                    VmHostNetworkingTypes.VirtualSwitchSecurityPolicy

   {
      #region Fields

      private readonly VIAutomation _client;

      #endregion

      #region Constructors

      internal VirtualSwitchSecurityPolicyImpl(VIAutomation client,
                                               HostNetworkSecurityPolicy extensionData,
                                               Boolean allowPromiscuous,
                                               Boolean forgedTransmits,
                                               Boolean macChanges,
                                               VmHostNetworkingTypes.VirtualSwitch virtualSwitch)
      {
         // The checks run in parameter order, so when several arguments are null the exception
         // names the first of them.
         if (client == null)
            throw new ArgumentNullException("client");

         if (extensionData == null)
            throw new ArgumentNullException("extensionData");

         if (virtualSwitch == null)
            throw new ArgumentNullException("virtualSwitch");

         _client = client;
         ExtensionData = extensionData;
         VirtualSwitch = virtualSwitch;
         // Appends a part whose type and value are both "VirtualSwitchSecurityPolicy" to the
         // switch's Uid; a switch that is not a VIObjectCore throws InvalidCastException.
         Uid = DistinguishedName.AppendRdn(((VIObjectCore) virtualSwitch).Uid,
                                           "VirtualSwitchSecurityPolicy",
                                           "VirtualSwitchSecurityPolicy");
         AllowPromiscuous = allowPromiscuous;
         ForgedTransmits = forgedTransmits;
         MacChanges = macChanges;
      }

      #endregion

      #region Properties

      public String Uid { get; private set; }

      #endregion

      #region Instance methods

      /// <summary>
      /// Returns the client stored at construction, which the constructor guarantees is not null.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      #endregion

      #region ExtensionData

      public object ExtensionData { get; private set; }

      /// <summary>
      /// Does nothing, because ExtensionData is set only in the constructor.
      /// </summary>
      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      #endregion

      #region Policy properties

      /// <summary>
      /// The three settings are stored as given, not read from ExtensionData, so they can differ
      /// from it if the caller passes other values.
      /// </summary>
      public Boolean AllowPromiscuous { get; private set; }

      public Boolean ForgedTransmits { get; private set; }

      public Boolean MacChanges { get; private set; }

      public VmHostNetworkingTypes.VirtualSwitch VirtualSwitch { get; private set; }

      #endregion
   }

   #endregion
}

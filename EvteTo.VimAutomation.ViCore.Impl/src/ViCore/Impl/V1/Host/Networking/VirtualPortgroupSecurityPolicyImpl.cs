/*
 * Holds one port group's security settings: promiscuous mode, forged transmits and MAC changes,
 * each paired with a flag saying whether the value is inherited. It also keeps the raw server
 * policy object and the owning port group. Every value is set once in the constructor through
 * private setters. The Uid is derived from the port group's Uid, and the client passed in is kept
 * and returned by GetClient.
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
   #region VirtualPortgroupSecurityPolicyImpl

   internal class VirtualPortgroupSecurityPolicyImpl : VersionedObjectImpl,
                                                       VmHostNetworkingInterop.VirtualPortGroupSecurityPolicyInterop,
                                                       VmHostNetworkingTypes.VirtualPortgroupSecurityPolicy,
                                                       VIObjectCoreInterop
   {
      #region Fields

      private readonly VIAutomation _client;

      #endregion

      #region Constructors

      /// <summary>
      /// Performs no null checks. A null virtualPortGroup throws NullReferenceException when its
      /// Uid is read, and a port group that is not a VIObjectCore throws InvalidCastException.
      /// </summary>
      internal VirtualPortgroupSecurityPolicyImpl(VIAutomation client,
                                                  HostNetworkSecurityPolicy extensionData,
                                                  Boolean allowPromiscuous,
                                                  Boolean forgedTransmits,
                                                  Boolean macChanges,
                                                  Boolean allowPromiscuousInherited,
                                                  Boolean forgedTransmitsInherited,
                                                  Boolean macChangesInherited,
                                                  VmHostNetworkingTypes.VirtualPortGroup virtualPortGroup)
      {
         _client = client;
         ExtensionData = extensionData;
         // Appends a part whose type and value are both "VirtualPortGroupSecurityPolicy" to the
         // port group's Uid, so each port group yields exactly one policy Uid.
         Uid = DistinguishedName.AppendRdn(((VIObjectCore) virtualPortGroup).Uid,
                                           "VirtualPortGroupSecurityPolicy",
                                           "VirtualPortGroupSecurityPolicy");
         AllowPromiscuous = allowPromiscuous;
         ForgedTransmits = forgedTransmits;
         MacChanges = macChanges;
         AllowPromiscuousInherited = allowPromiscuousInherited;
         ForgedTransmitsInherited = forgedTransmitsInherited;
         MacChangesInherited = macChangesInherited;
         VirtualPortGroup = virtualPortGroup;
      }

      #endregion

      #region Properties

      public String Uid { get; private set; }

      #endregion

      #region Instance methods

      /// <summary>
      /// Returns the client given at construction, not one resolved by connection id.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      #endregion

      #region ExtensionData

      public object ExtensionData { get; private set; }

      /// <summary>
      /// Does nothing, because ExtensionData cannot change after construction.
      /// </summary>
      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      #endregion

      #region Policy properties

      public Boolean AllowPromiscuous { get; private set; }

      public Boolean ForgedTransmits { get; private set; }

      public Boolean MacChanges { get; private set; }

      public VmHostNetworkingTypes.VirtualPortGroup VirtualPortGroup { get; private set; }

      /// <summary>
      /// Each Inherited flag belongs to the setting of the same name and is stored as given, not
      /// computed from ExtensionData.
      /// </summary>
      public Boolean AllowPromiscuousInherited { get; private set; }

      public Boolean ForgedTransmitsInherited { get; private set; }

      public Boolean MacChangesInherited { get; private set; }

      #endregion
   }

   #endregion
}

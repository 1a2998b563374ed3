using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis
{
   /// <summary>
   /// The base implementation of the CIS VI objects.
   /// </summary>
   internal class VIObjectCisImpl : EvteTo.VimAutomation.Sdk.Util10.VIObjectImpl, VIObjectInterop
   {
      /// <summary>
      /// Creates new instance of the <see cref="VIObjectCisImpl"/> class.
      /// </summary>
      /// <param name="id">The ID of the object.</param>
      /// <param name="name">The name of the object.</param>
      /// <param name="distinguishedNameKey">The distinguished name key.</param>
      /// <param name="client">The client working with the object.</param>
      public VIObjectCisImpl(string id, string name, string distinguishedNameKey, VimClient client)
         : base(id, name, distinguishedNameKey, client.ConnectionId)
      {
      }

      /// <inheritdoc />
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         // Resolved on every call from the connection id, so the result is null or stale when that
         // connection is no longer registered.
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

#pragma warning disable 1591

      #region Hack - current CIS version implementation
      /// <summary>
      /// Returns this object cast to T; the cast throws InvalidCastException when T is not a type
      /// this object implements.
      /// </summary>
      T EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop.ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      bool EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop.IsConvertableTo(System.Type toType)
      {
         // Reports convertibility only by the runtime type of this instance, matching the plain
         // cast above.
         return toType.IsInstanceOfType(this);
      }
      #endregion

#pragma warning restore 1591
   }
}

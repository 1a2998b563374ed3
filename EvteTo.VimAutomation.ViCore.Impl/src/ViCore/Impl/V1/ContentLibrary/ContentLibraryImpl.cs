/*
 * Holds a content library's name and id plus the client it came from, and answers the versioning
 * interface by returning itself unchanged.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.ContentLibrary
{
   /// <summary>
   /// Implementation of the ContentLibrary api type.
   /// </summary>
   public class ContentLibraryImpl : ContentLibraryInterop
   {
      /// <summary>
      /// Uid stays null unless both client and id are given; a name alone is enough for ToString.
      /// </summary>
      public ContentLibraryImpl(string name, string id = null, VIAutomation client = null)
      {
         Name = name;
         Id = id;
         _client = client;
         // The Uid places the library under its connection, like the other VI objects.
         Uid = (client != null && id != null) ? DistinguishedName.AppendRdn(client.ConnectionId, "ContentLibrary", id) : null;
      }

      private readonly VIAutomation _client;

      public string Name {get; private set;}

      public string Id { get; private set; }

      public string Uid { get; private set; }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      /// <summary>
      /// A direct cast, so asking for a type this object does not implement throws
      /// InvalidCastException.
      /// </summary>
      T Sdk.Interop.VersionedObjectInterop.ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      /// <summary>
      /// True for any interface or base type this instance already has, since no conversion is ever
      /// done.
      /// </summary>
      bool Sdk.Interop.VersionedObjectInterop.IsConvertableTo(System.Type toType)
      {
         return toType.IsInstanceOfType(this);
      }

      public override string ToString()
      {
         return Name;
      }
   }
}

namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// Root of every object the module hands out: anything with a permanent unique identifier.
   /// </summary>
   public interface VIObjectCore
   {
      /// <summary>
      /// Permanent unique identifier of the item, a distinguished name that starts with the
      /// connection's own name (see <see cref="DistinguishedName"/>).
      /// </summary>
      string Uid { get; }
   }

   /// <summary>
   /// Something we can get a name for.
   /// </summary>
   public interface NamedObject
   {
      /// <summary>
      /// The name.
      /// </summary>
      string Name { get; }
   }

   /// <summary>
   /// An object with an id and a name on one server.
   /// </summary>
   public interface VIObject : VIObjectCore, NamedObject
   {
      /// <summary>
      /// The server-side id of the object.
      /// </summary>
      string Id { get; }

      /// <summary>
      /// The name of the object on its server.
      /// </summary>
      new string Name { get; }
   }

   /// <summary>
   /// A connection to a server. Its <see cref="VIObject.Id"/> is the connection id, the first
   /// relative name of the Uid of every object read through it.
   /// </summary>
   public interface VIConnection : VIObject
   {
      System.Uri ServiceUri { get; }

      string SessionSecret { get; }

      string User { get; }

      bool IsConnected { get; }
   }

   /// <summary>
   /// Root of the objects of the cloud director servers.
   /// </summary>
   public interface CIObjectCore : VIObjectCore
   {
   }

   /// <summary>
   /// Root of the objects of the public cloud servers.
   /// </summary>
   public interface PIObjectCore : VIObjectCore
   {
   }
}

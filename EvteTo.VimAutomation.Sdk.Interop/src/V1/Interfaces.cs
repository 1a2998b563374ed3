using System;
using System.Collections.Generic;
using System.Security;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
   /// <summary>
   /// The interop side of every object: what the services work with.
   /// </summary>
   public interface VIObjectCoreInterop : VIObjectCore, VersionedObjectInterop
   {
   }

   /// <summary>
   /// An interop object that has a name, as returned by the object-by-name lookups.
   /// </summary>
   public interface NamedObjectInterop : VIObjectCoreInterop, NamedObject
   {
   }

   /// <summary>
   /// Stands for an object given only by its name where an object is expected; the object is
   /// looked up by that name later.
   /// </summary>
   public interface StringWrapper : VersionedObjectInterop
   {
      string String { get; }

      object ExtendedInfo { get; set; }
   }

   /// <summary>
   /// Asks the user for credentials for the given server; the user name may be changed.
   /// </summary>
   public delegate void CredentialPromptCallback(string server, ref string user, out SecureString password);

   /// <summary>
   /// Connects, disconnects and duplicates connections for the core connection service.
   /// </summary>
   public interface ConnectionCoreServiceProviderInterop
   {
      VIConnection ConnectViServer(string address, int port, string protocol, string userName, string password,
         CredentialPromptCallback credentialPromptCallback);

      void DisconnectViServer(string connectionId);

      VIConnection DuplicateViServerConnection(string address, int port, string protocol, string sessionSecret);
   }

   /// <summary>
   /// Finds the objects of one product by name and by Uid for the core service.
   /// </summary>
   public interface ObjectInteropCoreServiceProvider
   {
      /// <summary>
      /// Starts a cache that the lookups may use until <see cref="DestroyObjectCache"/>.
      /// </summary>
      void CreateObjectCache();

      void DestroyObjectCache();

      /// <summary>
      /// Objects whose name matches one of the names (wildcards allowed) and whose type is one of
      /// the interface types, on the given connections, within the given contexts.
      /// </summary>
      List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList);

      /// <summary>
      /// The object with that Uid, or null when this provider does not know it.
      /// </summary>
      VIObjectCore GetObjectById(string id);
   }

   /// <summary>
   /// An object-by-name provider that also understands how a context relates to the objects.
   /// </summary>
   public interface ObjectInteropCoreServiceProvider2
   {
      List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList, string contextRelationName);
   }
}

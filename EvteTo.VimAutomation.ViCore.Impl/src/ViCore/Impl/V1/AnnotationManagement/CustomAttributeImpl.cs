/*
 * Describes a custom attribute definition: an integer key, a name and an optional target type,
 * tied to one server connection. Only the connection id is kept from the client it was built with,
 * and Server, GetClient and Uid are all derived from that id on each call. The Uid is not stored
 * but rebuilt from the connection id and the key.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Types = EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.AnnotationManagement
{
   public class CustomAttributeImpl : VersionedObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement.CustomAttributeInterop, EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop
   {
      private readonly string _name;
      /// <summary>
      /// Nullable; a null target type is kept as given, since the code applies no default.
      /// </summary>
      private readonly Types.V1.AnnotationManagement.CustomAttributeTargetType? _targetType;
      private readonly string _connectionId;
      private readonly int _key;

      /// <summary>
      /// ServerId returns the connection id itself rather than a separate server identifier.
      /// </summary>
      public string ServerId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _connectionId; }
      }

      public VIServer Server
      {
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
      }

      public int Key
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _key; }
      }

      public string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _name; }
      }

      public Types.V1.AnnotationManagement.CustomAttributeTargetType? TargetType
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _targetType; }
      }
      

      internal CustomAttributeImpl(
         int key, string name, Types.V1.AnnotationManagement.CustomAttributeTargetType? targetType, VIAutomation client
         )
         : base()
      {
         _key = key;
         _name = name;
         _targetType = targetType;
         _connectionId = client.ConnectionId;
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      /// <summary>
      ///   DN of this VIObject within the ViDb
      /// </summary>
      public string Uid
      {
         // Example: key 5 on connection C yields C extended by an RDN of type Annotation with
         // value "5". Two attributes with the same key on one connection therefore share a Uid.
         get { return DistinguishedName.AppendRdn(_connectionId, "Annotation", _key.ToString()); }
      }

      public override string ToString()
      {
         return Name;
      }
   }


}

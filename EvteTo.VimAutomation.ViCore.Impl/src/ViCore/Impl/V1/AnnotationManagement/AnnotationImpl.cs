/*
 * Represents one named annotation value on an inventory entity. Its Uid is formed by appending an
 * AnnotationValue RDN holding the annotation name to the entity's Uid, so two annotations with the
 * same name on one entity get the same Uid. The annotated entity object is not fetched at
 * construction. AnnotatedEntity loads it through the client's inventory service on first read and
 * caches it.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using ImplEntities = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.AnnotationManagement
{
   public class AnnotationImpl : VersionedObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement.AnnotationInterop
   {
      private readonly string _name;
      /// <summary>
      /// Used only to load the annotated entity; GetClient resolves a client by connection id
      /// instead.
      /// </summary>
      private readonly VIAutomation _client;
      private ImplEntities.InventoryItem _annotatedEntity;

      private readonly string _annotatedEntityId;
      private readonly string _value;
      private readonly string _connectionId;
      private readonly string _uid;

      public string AnnotatedEntityId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _annotatedEntityId; }
      }

      public ImplEntities.InventoryItem AnnotatedEntity
      {
         get
         {
            // Loaded on first access and reused afterwards; if the lookup yields null, each later
            // read performs the lookup again.
            if (_annotatedEntity == null)
            {
               InitializeAnnotatedEntity();
            }
            return _annotatedEntity;
         }
      }

      public string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _name; }
      }

      public string Value
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _value; }
      }

      internal AnnotationImpl(string annotatedEntityId, string annotatedEntityUid, string name, string value, VIAutomation client)
         : base()
      {
         _annotatedEntityId = annotatedEntityId;
         _name = name;
         _value = value;
         _client = client;
         _connectionId = client.ConnectionId;
         // Example: entity Uid E and name Owner give E extended by an RDN of type AnnotationValue
         // with value Owner.
         _uid = DistinguishedName.AppendRdn(annotatedEntityUid, "AnnotationValue", _name);
      }

      private void InitializeAnnotatedEntity()
      {
         // The cast through object requires _client to be a VimClient at run time; otherwise an
         // InvalidCastException is thrown here on first access to AnnotatedEntity.
         _annotatedEntity = (ImplEntities.InventoryItem)((VimClient)(object)_client).InventoryService.GetInventory(_annotatedEntityId);
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }
      /// <summary>
      ///   DistinguishedName of the VIObjectCore
      /// </summary>
      public string Uid
      {
         get { return _uid; }
      }

      public override string ToString()
      {
         return string.Format("{0}:{1}", Name, Value);
      }
   }
}

/*
 * Links one tag to one inventory object. The Uid is built from the entity's Uid with an empty
 * TagAssignment component and a Tag component holding the tag id. The connection id is taken from
 * that Uid and used to find the client on every GetClient call.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging
{
   public class TagAssignmentImpl : VersionedObjectImpl, TagAssignmentInterop
   {
      private readonly string _uid;
      private readonly string _connectionId;
      private readonly Tag _tag;
      private readonly VIObjectCoreInterop _entity;

      internal TagAssignmentImpl(
         TagInterop tag,
         VIObjectCoreInterop entity)
      {
         _tag = tag;
         _entity = entity;

         // The Uid must be built first because the connection id is read from it; a null tag or
         // entity throws NullReferenceException here.
         _uid = CreateUid(_entity.Uid, _tag.Id);
         _connectionId = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(_uid);
      }

      private static string CreateUid(string entityUid, string tagId)
      {
         // For example, an entity Uid followed by tag id t1 yields that Uid plus an empty
         // TagAssignment part and a Tag part with value t1.
         var sb = entityUid;
         sb = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(sb, "TagAssignment", string.Empty);
         sb = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(sb, "Tag", tagId);
         return sb;
      }

      public string Uid
      {
         get { return _uid; }
      }

      #region VIObjectCore interface
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }
      #endregion

      #region TagAssignment interface

      public Tag Tag
      {
         get { return _tag; }
      }

      public EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore Entity
      {
         get { return _entity; }
      }

      #endregion

      public override string ToString()
      {
         // Prints the tag in brackets before the entity, using each object's own ToString.
         return string.Format("[{0}] {1}", Tag, Entity);
      }
   }
}

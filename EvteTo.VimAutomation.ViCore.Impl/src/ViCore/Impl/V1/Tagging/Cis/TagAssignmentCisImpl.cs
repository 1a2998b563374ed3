using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cis;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging.Cis
{
   /// <summary>
   /// Implementation of tag assignment using the CIS API
   /// </summary>
   internal class TagAssignmentCisImpl : VIObjectCisImpl, TagAssignmentInterop
   {
      /// <summary>
      /// This is the instance's API type. Used as the VIObject.Type property.
      /// </summary>
      internal const string ApiTypeName = "com.evteto.cis.tagging.TagAssociationModel";

      /// <summary>
      /// Name of property containg the id of the tagged object
      /// </summary>
      internal static string ObjectIdProperty = "objectId";

      /// <summary>
      /// Name of property containg the id of the tag
      /// </summary>
      internal static string TagIdProperty = "tagId";

      /// <summary>
      /// The order of this list fixes the index constants below. Reordering it changes every index,
      /// and the property values read by those indexes must follow the same order.
      /// </summary>
      internal static List<string> Properties = new List<string>(new[] { ObjectIdProperty, TagIdProperty });

      /// <summary>
      /// Static initializers run in textual order, so these must stay after Properties. Moving them
      /// above it would make IndexOf run on a null list.
      /// </summary>
      internal static int ObjectIdPropertyIndex = Properties.IndexOf(ObjectIdProperty);
      internal static int TagIdPropertyIndex = Properties.IndexOf(TagIdProperty);

      private readonly string _uid;

      /// <summary>
      /// The API type name is passed both as the id and as the name, so every assignment shares the
      /// same base id. Only Uid tells them apart.
      /// </summary>
      public TagAssignmentCisImpl(VimClient client, Tag tag, EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore entity)
         : base(ApiTypeName, ApiTypeName, "TagAssignment", client)
      {
         Tag = tag;
         Entity = entity;
         // Builds the same Uid format as TagAssignmentImpl.CreateUid, so one assignment gets one
         // Uid under either API.
         _uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(
            EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(entity.Uid, "TagAssignment", string.Empty),
            "Tag",
            tag.Id);
      }

      public override string Uid
      {
         get { return _uid; }
      }

      public Tag Tag { get; private set; }

      public EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore Entity { get; private set; }
   }
}

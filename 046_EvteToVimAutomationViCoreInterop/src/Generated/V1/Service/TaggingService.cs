using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface TaggingService
   {
      IEnumerable<T> FilterStreamByTag<T>(IEnumerable<T> entityStream, IList<TagInterop> tagList) where T : VIObjectCoreInterop;

      IEnumerable<TagCategoryInterop> GetCategory(string[] name = null);

      IEnumerable<TagCategoryInterop> GetCategoryById(params string[] id);

      string[] GetObjectIdListByTag<T>(IList<TagInterop> tag) where T : VIObjectCoreInterop;

      IEnumerable<TagInterop> GetTag(string[] name, TagCategoryInterop[] categoryList);

      IEnumerable<TagAssignmentInterop> GetTagAssignment(VIObjectCoreInterop[] entityList, TagCategoryInterop[] tagCategory);

      IEnumerable<TagInterop> GetTagById(params string[] id);

      IEnumerable<string[]> GetVMHostIdListByParentAndTag(IList<VIObjectInterop> parentList, IList<TagInterop> tagList);

      IEnumerable<string[]> GetVMIdListByDatastoreAndTag(IList<VIObjectInterop> datastoreList, IList<TagInterop> tagList);

      IEnumerable<string[]> GetVMIdListByParentAndTag(IList<VIObjectInterop> parentList, IList<TagInterop> tagList);

      /// <summary>
      /// Validates the name before any server call. The new category is then read back by id so
      /// that the caller gets the server's stored values.
      /// </summary>
      TagCategoryInterop NewCategory(string name, string description, Cardinality cardinality = global::EvteTo.VimAutomation.ViCore.Types.V1.Cardinality.Single, string[] entityType = null);

      /// <summary>
      /// The tag is created under the category's query service moref. A failure is converted with
      /// the tag name and category name for the message.
      /// </summary>
      TagInterop NewTag(TagCategoryInterop category, string name, string description = null);

      /// <summary>
      /// Tags on port groups are attached to the matching Network object on the port group's
      /// host. Other objects use the value part of their Uid.
      /// </summary>
      TagAssignmentInterop NewTagAssignment(VIObjectCoreInterop entity, TagInterop tag);

      void RemoveTag(TagInterop tag);

      /// <summary>
      /// Resolves the same object id as NewTagAssignment, so that detach targets exactly what
      /// attach used.
      /// </summary>
      void RemoveTagAssignment(TagAssignmentInterop tagAssignment);

      void RemoveTagCategory(TagCategoryInterop category);

      TagCategoryInterop RetrieveCategoryById(string id);

      /// <summary>
      /// Parameters left null keep the category's current values. At least one parameter must be
      /// given.
      /// </summary>
      TagCategoryInterop SetCategory(TagCategoryInterop category, string name = null, string description = null, Cardinality? cardinality = null, string[] addEntityType = null);

      TagInterop SetTag(TagInterop tag, string name = null, string description = null);
   }
}

using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface TaggingService
   {
      /// <summary>
      /// Filters the object list by tag specified
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="entityStream"></param>
      /// <param name="tagList"></param>
      /// <returns></returns>
      IEnumerable<T> FilterStreamByTag<T>(IEnumerable<T> entityStream, IList<TagInterop> tagList) where T : VIObjectCoreInterop;

      /// <summary>
      /// Gets list of TagCategoryInterop
      /// </summary>
      /// <param name="name"></param>
      /// <returns></returns>
      IEnumerable<TagCategoryInterop> GetCategory(string[] name = null);

      /// <summary>
      ///  Gets list of TagCategoryInterop given its ids
      /// </summary>
      /// <param name="id"></param>
      /// <returns></returns>
      IEnumerable<TagCategoryInterop> GetCategoryById(params string[] id);

      /// <summary>
      /// Gets the entity object Ids
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="tags"></param>
      /// <returns></returns>
      string[] GetObjectIdListByTag<T>(IList<TagInterop> tags) where T : VIObjectCoreInterop;

      /// <summary>
      /// Gets Tag
      /// </summary>
      /// <param name="name"></param>
      /// <param name="category"></param>
      /// <returns></returns>
      IEnumerable<TagInterop> GetTag(string[] name, TagCategoryInterop[] category);

      /// <summary>
      /// Gets list of TagAssignmentInterop
      /// </summary>
      IEnumerable<TagAssignmentInterop> GetTagAssignment(VIObjectCoreInterop[] entities, TagCategoryInterop[] tagCategoryFilter);

      /// <summary>
      /// Gets list of TagInterop given their ids.
      /// </summary>
      /// <param name="id"></param>
      /// <returns></returns>
      IEnumerable<TagInterop> GetTagById(params string[] id);

      /// <summary>
      /// Creates TagCategory
      /// </summary>
      /// <param name="name"></param>
      /// <param name="description"></param>
      /// <param name="cardinality"></param>
      /// <param name="entityType"></param>
      /// <returns></returns>
      TagCategoryInterop NewCategory(string name, string description, Cardinality cardinality = global::EvteTo.VimAutomation.ViCore.Types.V1.Cardinality.Single, string[] entityType = null);

      /// <summary>
      /// Creates the tag
      /// </summary>
      /// <param name="category"></param>
      /// <param name="name"></param>
      /// <param name="description"></param>
      /// <returns></returns>
      TagInterop NewTag(TagCategoryInterop category, string name, string description);

      /// <summary>
      /// Tags on port groups are attached to the matching Network object on the port group's
      /// host. Other objects use the value part of their Uid.
      /// </summary>
      TagAssignmentInterop NewTagAssignment(VIObjectCoreInterop entity, TagInterop tag);

      /// <summary>
      /// Removes the tag
      /// </summary>
      /// <param name="tag"></param>
      void RemoveTag(TagInterop tag);

      /// <summary>
      /// Removes the tag assignment
      /// </summary>
      /// <param name="tagAssignment"></param>
      void RemoveTagAssignment(TagAssignmentInterop tagAssignment);

      /// <summary>
      /// Removes the tag category
      /// </summary>
      /// <param name="category"></param>
      void RemoveTagCategory(TagCategoryInterop category);

      /// <summary>
      /// Updates TagCategory
      /// </summary>
      /// <param name="category"></param>
      /// <param name="name"></param>
      /// <param name="description"></param>
      /// <param name="cardinality"></param>
      /// <param name="addEntityType"></param>
      /// <returns></returns>
      TagCategoryInterop SetCategory(TagCategoryInterop category, string name = null, string description = null, Cardinality? cardinality = null, string[] addEntityType = null);

      /// <summary>
      /// Updates the tag
      /// </summary>
      /// <param name="tag"></param>
      /// <param name="name"></param>
      /// <param name="description"></param>
      /// <returns></returns>
      TagInterop SetTag(TagInterop tag, string name = null, string description = null);
   }
}

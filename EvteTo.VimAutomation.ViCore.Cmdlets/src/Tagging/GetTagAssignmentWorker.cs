/*
 * Splits the managed objects given to this worker into tag categories and everything else, then
 * asks this connection's tagging service for tag assignments filtered by both lists and hands the
 * result to WriteOutput. The cmdlet's raw Category and Entity values, kept in the fields, are used
 * only by a guard. The guard detects a user filter that resolved on this connection for one kind
 * but not the other. In that case the query is skipped and null is passed to WriteOutput instead.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   public class GetTagAssignmentWorker : CmdletWorker
   {
      /// <summary>
      /// Raw cmdlet filter values, read only to tell whether the user asked for a category or
      /// entity filter at all.
      /// </summary>
      private readonly TagCategory[] _category;
      private readonly VIObjectCore[] _entity;

      public GetTagAssignmentWorker(ThreadSafeList outputSink, string connectionId,
         List<VIObjectCoreInterop> moList, TagCategory[] category, VIObjectCore[] entity)
         : base(outputSink, connectionId, moList)
      {
         _category = category;
         _entity = entity;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         List<VIObjectCoreInterop> entities = new List<VIObjectCoreInterop>();
         List<TagCategoryInterop> cats = new List<TagCategoryInterop>();

         // A null moList leaves both lists empty, so the query then runs with no filter objects.
         if (moList != null)
         {
            foreach (var mo in moList)
            {
               if (mo is TagCategoryInterop)
               {
                  cats.Add((TagCategoryInterop)mo);
               }
               else
               {
                  entities.Add(mo);
               }
            }
         }

         VIObjectCoreInterop[] entitiesArray = entities.ToArray();
         // An empty category list becomes null rather than an empty array, while entitiesArray is
         // always an array, possibly empty.
         TagCategoryInterop[] catsArray = cats.HasValue() ? MoHelper.ConvertToVersion<TagCategoryInterop>(cats).ToArray() : null;
         IEnumerable<TagAssignmentInterop> result;

         if(FiltersFromDifferentServers(catsArray, entitiesArray))
         {
            // Different server in each of the two columns (i.e. if Category is on server A and Entity on server B)
            result = null;
         }
         else
         {
            result = Client.InventoryService.TaggingService.GetTagAssignment(entitiesArray, catsArray);
         }
         
         WriteOutput(result, true);
         return null;
      }


      /// <summary>
      /// Example: Category resolves only on server A and Entity only on server B; on A, categories
      /// has items, entities is empty and _entity has a value, so this returns true. With no Entity
      /// given, _entity is empty and the category-only query runs.
      /// </summary>
      private bool FiltersFromDifferentServers(TagCategoryInterop[] categories, VIObjectCoreInterop[] entities)
      {
         if (categories.HasValue() && entities.IsEmpty() && _entity.HasValue() ||
             entities.HasValue() && categories.IsEmpty() && _category.HasValue())
         {
            return true;
         }

         return false;
      }
   }
}

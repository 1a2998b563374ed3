using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Resources;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
   /// <summary>
   /// Picks, among the "alternate" links of a resolved entity, the one that leads to the wanted
   /// view. A link's media type gives its view type (DataHelper.MediaTypeToViewTypeMap) and its
   /// view level (DataHelper.MediaTypeToApiTypeMap).
   /// </summary>
   public static class EntityUtils
   {
      private const string ALTERNATE_REL = "alternate";

      /// <summary>
      /// The link whose media type maps to viewType, else to a type derived from it. No such link
      /// throws a CloudException naming the entity.
      /// </summary>
      public static Link ResolveLinkByViewType(Entity entity, Type viewType)
      {
         Dictionary<string, Type> viewTypes = DataHelper.Instance.MediaTypeToViewTypeMap;
         Link derived = null;
         foreach (Link link in GetAlternateLinks(entity))
         {
            Type linkViewType;
            if (link.Type == null || !viewTypes.TryGetValue(link.Type, out linkViewType))
            {
               continue;
            }
            if (linkViewType == viewType)
            {
               return link;
            }
            if (derived == null && viewType.IsAssignableFrom(linkViewType))
            {
               derived = link;
            }
         }
         if (derived == null)
         {
            throw new CloudException(string.Format(Strings.Views_CloudClient_GetEnityById_ApiTypeUriNotFoud, entity.Id));
         }
         return derived;
      }

      /// <summary>
      /// With no level, the link of the lowest level the entity has (User before Admin before
      /// Extension). With a level, the link of that level; when exactViewLevelOnly is false and
      /// the level is missing, the link of the next higher level. No suitable link throws
      /// ViewLevelNotFoundException.
      /// </summary>
      public static Link ResolveLinkByCloudApiType(Entity entity, CIViewLevel? viewLevel, bool exactViewLevelOnly)
      {
         Dictionary<string, CIViewLevel> levels = DataHelper.Instance.MediaTypeToApiTypeMap;
         Link best = null;
         CIViewLevel bestLevel = CIViewLevel.User;
         foreach (Link link in GetAlternateLinks(entity))
         {
            CIViewLevel linkLevel;
            if (link.Type == null || !levels.TryGetValue(link.Type, out linkLevel))
            {
               continue;
            }
            if (viewLevel.HasValue)
            {
               if (linkLevel == viewLevel.Value)
               {
                  return link;
               }
               if (exactViewLevelOnly || linkLevel < viewLevel.Value)
               {
                  continue;
               }
            }
            if (best == null || linkLevel < bestLevel)
            {
               best = link;
               bestLevel = linkLevel;
            }
         }
         if (best == null)
         {
            throw new ViewLevelNotFoundException(entity.Id, viewLevel ?? CIViewLevel.User, null);
         }
         return best;
      }

      private static IEnumerable<Link> GetAlternateLinks(Entity entity)
      {
         if (entity.Link == null)
         {
            yield break;
         }
         foreach (Link link in entity.Link)
         {
            if (link != null && ALTERNATE_REL.Equals(link.Rel, StringComparison.OrdinalIgnoreCase))
            {
               yield return link;
            }
         }
      }
   }
}

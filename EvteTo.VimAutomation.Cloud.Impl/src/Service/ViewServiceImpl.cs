using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Gives the raw cloud views of objects by id, by href or for already retrieved objects. Views
   /// are fetched one at a time; a view that cannot be fetched is reported and skipped, so the
   /// others are still returned.
   /// </summary>
   internal class ViewServiceImpl : BaseServiceImpl, ViewService
   {
      public ViewServiceImpl(CIClientImpl client)
         : base(client)
      {
      }

      /// <summary>
      /// Gets the views of the given ids. With a null view level the level is detected from the
      /// id (the entity's default view); otherwise the view of that level is returned, or, when
      /// exactViewLevelOnly is false, the nearest higher level the entity has.
      /// </summary>
      public IEnumerable<SchemaConvertable> GetCiView(string[] ids, CIViewLevel? viewLevel = null, bool exactViewLevelOnly = true)
      {
         return GetViews(ids, id => Client.ConnectivityService.ViewClient.GetView(id, viewLevel, exactViewLevelOnly),
            "CloudImpl_ViewServiceImpl_GetCiView_ById");
      }

      /// <summary>
      /// Gets the views of the given ids in the representation of the given view type.
      /// </summary>
      public IEnumerable<SchemaConvertable> GetCiView(string[] ids, Type viewType)
      {
         return GetViews(ids, id => Client.ConnectivityService.ViewClient.GetView(id, viewType),
            "CloudImpl_ViewServiceImpl_GetCiView_ByType");
      }

      /// <summary>
      /// Gets the views of already retrieved cloud objects by their hrefs.
      /// </summary>
      public IEnumerable<SchemaConvertable> GetCiView(List<CIObjectInterop> cloudObjectList)
      {
         var hrefs = new List<string>();
         if (cloudObjectList != null)
         {
            foreach (CIObjectInterop cloudObject in cloudObjectList)
            {
               hrefs.Add(cloudObject.Href);
            }
         }

         return GetViewsByHref(hrefs.ToArray());
      }

      /// <summary>
      /// Gets the views at the given hrefs.
      /// </summary>
      IEnumerable<SchemaConvertable> ViewService.GetCiView(string[] href)
      {
         return GetViewsByHref(href);
      }

      private IEnumerable<SchemaConvertable> GetViewsByHref(string[] hrefs)
      {
         return GetViews(hrefs, href => Client.ConnectivityService.ViewClient.GetView(href),
            "CloudImpl_ViewServiceImpl_GetCiView_ByHref");
      }

      private IEnumerable<SchemaConvertable> GetViews(string[] keys, Func<string, SchemaConvertable> getView, string errorId)
      {
         if (keys == null)
         {
            yield break;
         }

         foreach (string key in keys)
         {
            SchemaConvertable view;
            try
            {
               view = getView(key);
            }
            catch (Exception e)
            {
               ExceptionUtil.ProcessCloudError(e, errorId, Client.ConnectionId);
               continue;
            }

            if (view != null)
            {
               yield return view;
            }
         }
      }
   }
}

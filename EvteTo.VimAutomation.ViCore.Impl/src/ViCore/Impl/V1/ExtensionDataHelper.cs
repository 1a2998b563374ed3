/*
 * Fetches extension data views for a set of managed objects in one property collector call.
 * GetExtensionDataByObjectContent first maps every object's id to null, then builds a filter from
 * the hint paths registered for each object's type and replaces the null with the retrieved view
 * for each object returned. Objects whose type has no hint path keep a null entry, and when the
 * retrieval throws, the error is converted and handed to the error service.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class ExtensionDataHelper
   {
      public static Dictionary<string, object> GetExtensionDataByObjectContent(VimClient client, params ObjectContent[] contentList)
      {
         // Seeding every id with null guarantees callers that index the result by id find each
         // key; duplicate contents collapse into one key.
         var result = new Dictionary<string, object>();
         foreach (var content in contentList)
         {
            result[InteropHelper.ConvertToStringId(content.Obj)] = null;
         }

         var viNetClient = client.ConnectivityService.ViNetClient;
         var filterSpec = GetExtensionDataPropertyFilterSpec(result.Keys, client);
         // When no object type has hint paths, the filter has no property specs and the server is
         // not called.
         if (filterSpec.PropSet.Length != 0)
         {
            var propertyCollector = new PropertyCollector(viNetClient, viNetClient.ServiceContent.PropertyCollector);
            var views = new List<ViewBase>();
            try
            {
               var content = propertyCollector.RetrieveProperties(new[] { filterSpec });
               views = viNetClient.GetViews(content, null);
            }
            catch (Exception e)
            {
               // If error processing returns, views stays empty and every entry keeps its null
               // value.
               var ex = (Sdk.Types.V1.ErrorHandling.VimException.VimException) client.ErrorService.ConvertRawServerException("Client20_ExtensionDataHelper_GetExtensionDataByObjectContent_ViError", e);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }

            foreach (var view in views)
            {
               result[InteropHelper.ConvertToStringId(view.MoRef)] = view;
            }
         }

         return result;
      }

      /// <summary>
      /// Builds one object spec for each object whose type has hint paths and one property spec for
      /// each managed object type, merging the paths of objects that share a type.
      /// </summary>
      private static PropertyFilterSpec GetExtensionDataPropertyFilterSpec(IEnumerable<string> idList, VimClient client)
      {
         var typeToPropertyPaths = new Dictionary<string, List<string>>();
         var objectSpecList = new List<ObjectSpec>();
         var propertySpecList = new List<PropertySpec>();
         foreach (var id in idList)
         {
            var mor = InteropHelper.ConvertToMoRef(id);
            var type = client.MoService.GetTypeByMoRef(mor, true);
            var hintPath = CustomizationMetadataHelper.GetHintPathForType(type);
            // Types assignable to VirtualMachine also receive the Template hint paths, so a single
            // retrieval covers the properties of both.
            if (typeof(Types.V1.Inventory.VirtualMachine).IsAssignableFrom(type))
            {
               if (hintPath == null)
               {
                  hintPath = new List<string>();
               }
               var templateHintPath = CustomizationMetadataHelper.GetHintPathForType(typeof(Types.V1.Inventory.Template));
               if (templateHintPath != null)
               {
                  hintPath.AddRange(templateHintPath);
               }
            }
            if (hintPath != null)
            {
               var objectSpec = new ObjectSpec {Obj = mor};
               objectSpecList.Add(objectSpec);

               // For a second object of an already seen type, only paths not yet listed are
               // appended; for example, paths [a,b] and then [b,c] merge to [a,b,c].
               if (typeToPropertyPaths.ContainsKey(mor.Type))
               {
                  foreach (var pathElement in hintPath)
                  {
                     if (!typeToPropertyPaths[mor.Type].Contains(pathElement))
                     {
                        typeToPropertyPaths[mor.Type].Add(pathElement);
                     }
                  }
               }
               else
               {
                  typeToPropertyPaths[mor.Type] = hintPath;
               }
            }
         }

         foreach (var typePair in typeToPropertyPaths)
         {
            var propertySpec = new PropertySpec();
            propertySpec.Type = typePair.Key;
            propertySpec.PathSet = typePair.Value.ToArray();
            propertySpecList.Add(propertySpec);
         }

         var filterSpec = new PropertyFilterSpec()
         {
            ObjectSet = objectSpecList.ToArray(),
            PropSet = propertySpecList.ToArray()
         };

         return filterSpec;
      }
   }
}

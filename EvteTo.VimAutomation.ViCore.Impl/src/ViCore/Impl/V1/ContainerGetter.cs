/*
 * Finds inventory objects of type T and the parents of a given object. Get passes the containers,
 * the id and name filters and the type mapping to the query service and downcasts the results to
 * T. GetMoParentByType scans the object's collected ancestor list for the first entry whose
 * implementing type matches T. GetMoParent follows the "parent" property one step, passing over a
 * ComputeResource. Both build the result with CreateMo, using the extension data that
 * ExtensionDataHelper returns for that object's id.
 */
using System;
using System.Collections.Generic;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using V1 = EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class ContainerGetter <T> where T   : class, VIObjectInterop
   {
      internal IEnumerable<T> Get( VimClient client, IList<VIObjectInterop> containers, bool recurse, IList<string> idList, IList<string> nameList, Dictionary<Type, ManagedClassInfo> typeMapping)
      {
         var result = client.QueryService.CollectList(typeMapping, containers, recurse, idList, nameList);
         return result.DowncastStream<VIObjectInterop, T>();
      }

      /// <summary>
      /// Returns null when the parent list is null or no ancestor matches, since casting a null
      /// reference to T gives null.
      /// </summary>
      internal static T GetMoParentByType(VIObjectInterop viObject)
      {
         VIObjectInterop resultObj = null;
         var _client = (VimClient)viObject.GetClient();
         var targetType = V1.Service.MoServiceImpl.GetImplementingType(typeof(T));
         /*** Collect parents recursively */
         ObjectContent[] objectTree = _client.QueryService.CollectParentList(viObject, true);
         if (objectTree != null)
         {
            foreach (ObjectContent tree in objectTree)
            {
               string id = InteropHelper.ConvertToStringId(tree.Obj);

               // A ComputeResource gets a null element type, so it can never match the target type
               // in the check below.
               var elementType = tree.Obj.Type == "ComputeResource" ? null : V1.Service.MoServiceImpl.GetTypeByObjectContent(tree);
               // Applies only when the object is a resource pool or vApp and T is implemented by
               // VMHostImpl; the host is then taken from the compute resource's "host" property
               // rather than from the ancestor list.
               if (tree.Obj.Type == "ComputeResource" && (viObject is Types.V1.Inventory.ResourcePool || viObject is Types.V1.Inventory.VApp) && targetType == typeof(ViCore.Impl.V1.Inventory.VMHostImpl))
               {
                  // ResourcePools and VMApps are special, containing a reference to the compute resource which has a reference to their host
                  var host = (ManagedObjectReference[])_client.MoService.GetMoSingleProperty(tree.Obj, "host");
                  // Only the first host reference in that property is used.
                  resultObj = _client.MoService.GetMoById(InteropHelper.ConvertToStringId(host[0]));
                  break;
               }

               // The collected list also holds the object itself, so its own id is excluded to
               // avoid returning the object as its own parent.
               if (id != viObject.Id && elementType == targetType)
               {
                  var extensionData = ExtensionDataHelper.GetExtensionDataByObjectContent(_client, tree);
                  resultObj = GetViObjectByContentAndType(tree, elementType, _client, extensionData[InteropHelper.ConvertToStringId(tree.Obj)]);
                  break;
               }
            }
         }

         return (T)resultObj;
      }

      /// <summary>
      /// Locates the object's own entry in the collected list, then its direct parent; returns null
      /// when no parent entry is found there.
      /// </summary>
      internal static VIObjectInterop GetMoParent(VIObjectInterop viObject)
      {
         VIObjectInterop resultVIObject = null;
         var _client = (VimClient)viObject.GetClient();
         var objectTree = _client.QueryService.CollectParentList(viObject, true);
         var selfData = Array.Find(objectTree, obj => InteropHelper.ConvertToStringId(obj.Obj) == viObject.Id);
         var parentData = ContainerGetter<T>.GetDirectParentOfObject(selfData, objectTree);

         if (parentData != null)
         {
            // A ComputeResource parent is passed over, so the object one level above it is
            // returned instead.
            if (parentData.Obj.Type == "ComputeResource")
            {
               parentData = ContainerGetter<T>.GetDirectParentOfObject(parentData, objectTree);
            }
            var objType = V1.Service.MoServiceImpl.GetTypeByObjectContent(parentData);
            var extensionData = ExtensionDataHelper.GetExtensionDataByObjectContent(_client, parentData);
            resultVIObject = GetViObjectByContentAndType(parentData, objType, _client,
                  extensionData[InteropHelper.ConvertToStringId(parentData.Obj)]);
         }
         return resultVIObject;
      }

      private static VIObjectInterop GetViObjectByContentAndType(ObjectContent content, Type objType, VimClient client,
                                                          object extensionData)
      {
         return client.MoService.CreateMo(content.Obj, MoGetterHelper.ExtractProperties(content.PropSet), objType,
                                          extensionData);
      }

      /// <summary>
      /// Reads the "parent" reference from the entry's properties and returns the list entry with
      /// that id, or null if the parent was not collected.
      /// </summary>
      private static ObjectContent GetDirectParentOfObject(ObjectContent root, ObjectContent[] parentList)
      {
         var directParentProperty = Array.Find(root.PropSet, property => property.Name == "parent");
         var directParentId = InteropHelper.ConvertToStringId((ManagedObjectReference)directParentProperty.Val);

         return Array.Find(parentList,
                           obj => InteropHelper.ConvertToStringId(obj.Obj) == directParentId);
      }
   }
}

using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   /// <summary>
   /// Grouping of server objects by the connection they belong to.
   /// </summary>
   internal static class MoListExtensions
   {
      /// <summary>
      /// Groups the objects by connection id, the connection part of each object's Uid; the order
      /// of the objects within a connection is kept.
      /// </summary>
      internal static Dictionary<string, List<T>> GetMosByClient<T>(this IEnumerable<T> moList) where T : VIObjectCore
      {
         var result = new Dictionary<string, List<T>>();
         foreach (T mo in moList)
         {
            string connectionId = DistinguishedName.GetConnectionDn(mo.Uid);
            List<T> list;
            if (!result.TryGetValue(connectionId, out list))
            {
               list = new List<T>();
               result.Add(connectionId, list);
            }
            list.Add(mo);
         }
         return result;
      }
   }
}

// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the compute resource of a pool, whichever root pool
// it is below (the main compute resource's, or the root pool "{id}-pool" of a compute resource of Data.ComputeResources:
// the data's clusters and standalone hosts and those made since), and the host a machine in it runs on.
using System.Linq;

namespace ViServer
{
   public sealed partial class Inventory
   {
      /// <summary>The compute resource (of Data.ComputeResources) whose root pool the id is, or null.</summary>
      public string RootPoolCompute(string id)
      {
         var compute = id != null && id.EndsWith(RootPoolSuffix) ? id.Substring(0, id.Length - RootPoolSuffix.Length) : null;
         return compute != null && FindComputeResource(compute) != null ? compute : null;
      }

      /// <summary>The id of the compute resource holding a pool (null: the main root pool).</summary>
      public string PoolCompute(string pool)
      {
         for (var id = pool; id != null; id = FindPool(id)?.Parent)
         {
            if (RootPoolCompute(id) is string compute)
            {
               return compute;
            }
         }
         return Data.ComputeResource.Id;
      }

      /// <summary>The host a machine in the pool runs on: its host when the pool's compute resource has it, else that compute resource's first host.</summary>
      public string PoolHost(string pool, string host)
      {
         var hosts = ComputeHosts(PoolCompute(pool));
         return hosts.Count == 0 || hosts.Any(h => h.Id == host) ? host : hosts[0].Id;
      }
   }
}

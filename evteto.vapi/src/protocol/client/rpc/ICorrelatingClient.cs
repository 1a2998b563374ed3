/*
 * Sends a request stream of the given length and returns its response streams, either blocking or
 * asynchronously.
 */
namespace evteto.vapi.protocol.client.rpc {
   using System.Collections.Generic;
   using System.IO;
   using System.Threading.Tasks;

   public interface ICorrelatingClient {
      IEnumerable<MemoryStream> Send(Stream request, int requestLength);
      Task<IEnumerable<MemoryStream>> SendAsync(Stream request, int requestLength);
      void Close();
   }
}

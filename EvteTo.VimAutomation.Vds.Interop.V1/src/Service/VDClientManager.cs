/*
 * Declares access to the list of VD clients and the lookup of a single client by its connection
 * identifier.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   /// <summary>
   /// Provides methods for managing clients.
   /// </summary>
   public interface VDClientManager
   {
      List<VDClient> ClientList
      {
         get;
      }
      VDClient GetClientByConnectionId(string connectionId);
   }
}

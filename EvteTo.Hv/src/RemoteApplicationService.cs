/*
 * Forwards a session's pairing-mode query to the RemoteApplication member of the passed Services
 * object and builds a fixed-name object reference.
 */
using System;
namespace EvteTo.Hv {

   public class RemoteApplicationService {
      public System.String RemoteApplication_GetS4BPairingMode(Services service, SessionId id) {
         return service.RemoteApplication.RemoteApplication_GetS4BPairingMode(id);
      }

      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "RemoteApplication", Value = "RemoteApplication" };
      }
   }
}

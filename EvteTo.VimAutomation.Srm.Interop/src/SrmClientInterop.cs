/*
 * Contract exposing a client's connectivity service, connection identifier and logged-in user
 * name.
 */
using EvteTo.VimAutomation.Srm.Types.V1;

namespace EvteTo.VimAutomation.Srm.Interop.V1
{
   public interface SrmClientInterop
   {
      SrmConnectivityService ConnectivityService { get; }
      string ConnectionId { get; }
      string LoggedInUser { get; }
   }
}

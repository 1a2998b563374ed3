namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   /// <summary>
   /// Called once for each server as soon as the connection to it is made, before the remaining
   /// servers of the same request are connected.
   /// </summary>
   public delegate void ServerConnectedCallback(VIServerInterop server);
}

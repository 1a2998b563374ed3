namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   /// <summary>
   /// Receives each event as soon as it is read from the server, while the event list is still
   /// being collected.
   /// </summary>
   public delegate void EventDataAvailableCallback(object eventData);
}

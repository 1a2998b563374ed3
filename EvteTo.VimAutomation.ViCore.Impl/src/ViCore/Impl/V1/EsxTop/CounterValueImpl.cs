/*
 * Holds one set of values of an esxtop counter, storing only the connection id and the counter
 * name; the counter name is also its text form.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxTop
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxTop;

   /// <summary>
   /// One set of values of an esxtop counter; Get-EsxTop adds the fields as extra properties.
   /// </summary>
   public class CounterValueImpl : CounterValue
   {
      private readonly string _connectionId;
      private readonly string _counter;

      internal CounterValueImpl(string connectionId, string counter)
      {
         _connectionId = connectionId;
         _counter = counter;
      }

      public VIServer Server
      {
         // Looked up through the client manager on every read rather than stored, so the result is
         // whatever server the connection id maps to at that moment.
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
      }

      public string Counter
      {
         get { return _counter; }
      }

      public override string ToString()
      {
         return _counter;
      }
   }
}

/*
 * Holds an immutable host name and optional port, and renders them as text.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   public class NamedIPEndPoint
   {
      private readonly string _host;
      private readonly int? _port;

      public string Host
      {
         get { return _host; }
      }

      public int? Port
      {
         get { return _port; }
      }

      public NamedIPEndPoint(string host, int? port)
      {
         _host = host;
         _port = port;
      }

      public override string ToString()
      {
         // ("h", 443) yields "h:443"; with a null port, the host alone is returned.
         var retVal = _port != null ? string.Format("{0}:{1}", _host, _port) : _host;

         return retVal;
      }
   }
}

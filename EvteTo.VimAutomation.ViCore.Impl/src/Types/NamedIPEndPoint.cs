namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Interface representing a HOST:PORT name
   /// </summary>
   public interface NamedIPEndPoint
   {
      /// <summary>
      /// Host 
      /// </summary>
      string Host { get; }

      /// <summary>
      /// Port
      /// </summary>
      int? Port { get; }
   }
}

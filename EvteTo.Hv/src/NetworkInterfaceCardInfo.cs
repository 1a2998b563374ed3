/*
 * Pairs a network card id with its data. The two are set separately, so either may be null.
 */
namespace EvteTo.Hv {
   public class NetworkInterfaceCardInfo {
      protected NetworkInterfaceCardId _id;
      protected NetworkInterfaceCardData _data;
      public NetworkInterfaceCardId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public NetworkInterfaceCardData Data { 
         get { return _data; }
         set { _data = value; }
      }
   }
}

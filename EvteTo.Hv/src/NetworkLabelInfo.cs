/*
 * Pairs a network label id with its NetworkLabelData, and each part is set independently and may
 * be null.
 */
namespace EvteTo.Hv {
   public class NetworkLabelInfo {
      protected NetworkLabelId _id;
      protected NetworkLabelData _data;
      public NetworkLabelId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public NetworkLabelData Data { 
         get { return _data; }
         set { _data = value; }
      }
   }
}

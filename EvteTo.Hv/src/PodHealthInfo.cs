/*
 * Pairs a pod id with its health data, and either may be null.
 */
namespace EvteTo.Hv {
   public class PodHealthInfo {
      protected PodId _id;
      protected PodHealthData _data;
      public PodId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public PodHealthData Data { 
         get { return _data; }
         set { _data = value; }
      }
   }
}

/*
 * Pairs a pod assignment id with its data, and each is set independently and may be null.
 */
namespace EvteTo.Hv {
   public class PodAssignmentInfo {
      protected PodAssignmentId _id;
      protected PodAssignmentData _data;
      public PodAssignmentId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public PodAssignmentData Data { 
         get { return _data; }
         set { _data = value; }
      }
   }
}

/*
 * Links one NetworkInterfaceCardId to an array of FarmNetworkLabelAssignmentSpec objects, so one
 * card can carry several label assignments. The array is stored as given and may be null.
 */
namespace EvteTo.Hv
{
   public class FarmNetworkInterfaceCardSettings
   {
      protected NetworkInterfaceCardId _nic;
      protected FarmNetworkLabelAssignmentSpec[] _networkLabelAssignmentSpecs;

      public NetworkInterfaceCardId Nic
      {
         set
         {
            _nic = value;
         }
         get
         {
            return _nic;
         }
      }

      public FarmNetworkLabelAssignmentSpec[] NetworkLabelAssignmentSpecs
      {
         set
         {
            _networkLabelAssignmentSpecs = value;
         }
         get
         {
            return _networkLabelAssignmentSpecs;
         }
      }
   }
}

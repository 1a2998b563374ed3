/*
 * Wraps one array of RDSServerId values. The setter keeps the caller's array reference, so the
 * array may be null or empty.
 */
namespace EvteTo.Hv
{
   public class FarmManualFarmSpec
   {
      protected RDSServerId[] _rdsServers;

      public RDSServerId[] RdsServers
      {
         set
         {
            _rdsServers = value;
         }
         get
         {
            return _rdsServers;
         }
      }
   }
}

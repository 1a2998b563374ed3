/*
 * Reports one server's health: its RDSServerId, name, status and health strings, an availability
 * flag, a load preference string and a list of missing applications. Status, health and load
 * preference are free strings, so any comparison against them depends on exact text.
 */
namespace EvteTo.Hv
{
   public class FarmHealthRDSServerHealthInfo
   {
      protected RDSServerId _id;
      protected string _name;
      protected string _status;
      protected string _health;
      protected bool _available;
      /// <summary>
      /// The setter stores the caller's array reference without copying it, so it may be null or
      /// empty, and later edits to that array show through this property.
      /// </summary>
      protected FarmHealthMissingApplicationInfo[] _missingApplications;
      protected string _loadPreference;

      public RDSServerId Id
      {
         set
         {
            _id = value;
         }
         get
         {
            return _id;
         }
      }

      public string Name
      {
         set
         {
            _name = value;
         }
         get
         {
            return _name;
         }
      }

      public string Status
      {
         set
         {
            _status = value;
         }
         get
         {
            return _status;
         }
      }

      public string Health
      {
         set
         {
            _health = value;
         }
         get
         {
            return _health;
         }
      }

      public bool Available
      {
         set
         {
            _available = value;
         }
         get
         {
            return _available;
         }
      }

      public FarmHealthMissingApplicationInfo[] MissingApplications
      {
         set
         {
            _missingApplications = value;
         }
         get
         {
            return _missingApplications;
         }
      }

      public string LoadPreference
      {
         set
         {
            _loadPreference = value;
         }
         get
         {
            return _loadPreference;
         }
      }
   }
}

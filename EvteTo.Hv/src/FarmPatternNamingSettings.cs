/*
 * Holds a naming pattern string and a plain int maximum server count. The count reads 0 when it
 * was never set, and it can hold a negative value because nothing checks it.
 */
namespace EvteTo.Hv
{
   public class FarmPatternNamingSettings
   {
      protected string _namingPattern;
      protected int _maxNumberOfRDSServers;

      public string NamingPattern
      {
         set
         {
            _namingPattern = value;
         }
         get
         {
            return _namingPattern;
         }
      }

      public int MaxNumberOfRDSServers
      {
         set
         {
            _maxNumberOfRDSServers = value;
         }
         get
         {
            return _maxNumberOfRDSServers;
         }
      }
   }
}

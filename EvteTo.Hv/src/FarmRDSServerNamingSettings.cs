/*
 * Holds a naming method string and an optional FarmPatternNamingSettings reference. Nothing checks
 * that the method string matches whether the pattern settings are present.
 */
namespace EvteTo.Hv
{
   public class FarmRDSServerNamingSettings
   {
      protected string _namingMethod;
      protected FarmPatternNamingSettings _patternNamingSettings;

      public string NamingMethod
      {
         set
         {
            _namingMethod = value;
         }
         get
         {
            return _namingMethod;
         }
      }

      public FarmPatternNamingSettings PatternNamingSettings
      {
         set
         {
            _patternNamingSettings = value;
         }
         get
         {
            return _patternNamingSettings;
         }
      }
   }
}

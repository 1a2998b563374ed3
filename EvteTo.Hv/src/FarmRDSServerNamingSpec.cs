/*
 * Has the same two members as FarmRDSServerNamingSettings but is a separate type used by
 * FarmAutomatedFarmSpec. Moving values between the two types means copying each member.
 */
namespace EvteTo.Hv
{
   public class FarmRDSServerNamingSpec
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

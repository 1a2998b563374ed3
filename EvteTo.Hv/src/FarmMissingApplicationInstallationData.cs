/*
 * Pairs an application executable path with an array of server name strings. The array is kept by
 * reference and may be null or empty, and the path is not checked.
 */
namespace EvteTo.Hv
{
   public class FarmMissingApplicationInstallationData
   {
      protected string _applicationExePath;
      protected string[] _rdsServerNames;

      public string ApplicationExePath
      {
         set
         {
            _applicationExePath = value;
         }
         get
         {
            return _applicationExePath;
         }
      }

      public string[] RdsServerNames
      {
         set
         {
            _rdsServerNames = value;
         }
         get
         {
            return _rdsServerNames;
         }
      }
   }
}

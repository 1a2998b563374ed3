/*
 * Holds a recovery password digest and hint as plain data.
 */
using System.ServiceModel;

namespace EvteTo.Hv
{
   public class GlobalSettingsDataRecoveryPasswordData
   {
      protected byte[] _recoveryPasswordSHA256;
      /// <summary>
      /// The byte array is stored by reference, and the class computes and checks no hash; its
      /// length and content are whatever the caller assigns.
      /// </summary>
      public byte[] RecoveryPasswordSHA256
      {
         get
         {
            return _recoveryPasswordSHA256;
         }
         set
         {
            _recoveryPasswordSHA256 = value;
         }
      }

      protected string _recoveryPasswordHint;
      public string RecoveryPasswordHint
      {
         get
         {
            return _recoveryPasswordHint;
         }
         set
         {
            _recoveryPasswordHint = value;
         }
      }

   } // end class GlobalSettingsDataRecoveryPasswordData

} // end namespace EvteTo.Hv

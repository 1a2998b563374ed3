/*
 * Copies timeout and retry settings from PowerShell session variables into a ConfigManager; a
 * variable that is missing or holds anything other than an int is skipped, so the existing setting
 * stays.
 */
using System.Management.Automation;
using EvteTo.ImageBuilder.Impl;

namespace EvteTo.ImageBuilder.Types
{
   public static class SessionVariables
   {
      public const string PSVAR_TIMEOUT = "ImageBuilderTimeout";
      public const string PSVAR_RETRIES = "ImageBuilderRetries";

      public static void SetConfigFromPSVars(PSVariableIntrinsics psvars, ConfigManager cm)
      {
         object obj = psvars.GetValue( PSVAR_TIMEOUT );
         if( obj != null && obj is int )
         {
            cm.SetTimeout( (int) obj );
         }
         obj = psvars.GetValue( PSVAR_RETRIES );
         if( obj != null && obj is int )
         {
            cm.SetRetries( (int) obj );
         }
      }
   }
}

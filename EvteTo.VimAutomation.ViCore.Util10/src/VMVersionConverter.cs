using System;
using System.Globalization;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// Converts between the VM hardware versions and the server's version strings
   /// ("vmx-04", "vmx-13", ...).
   /// </summary>
   public static class VMVersionConverter
   {
      private const string Prefix = "vmx-";

      public static string ConvertToString(VMVersion version)
      {
         if (version == VMVersion.Unknown)
            return null;

         var number = Int32.Parse(version.ToString().Substring(1), CultureInfo.InvariantCulture);
         return Prefix + number.ToString("00", CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Unknown for a string that names no known version.
      /// </summary>
      public static VMVersion ConvertFromString(string version)
      {
         int number;
         if (version == null || !version.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase)
             || !Int32.TryParse(version.Substring(Prefix.Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
         {
            return VMVersion.Unknown;
         }

         VMVersion result;
         return Enum.TryParse("v" + number.ToString(CultureInfo.InvariantCulture), out result) ? result : VMVersion.Unknown;
      }
   }
}

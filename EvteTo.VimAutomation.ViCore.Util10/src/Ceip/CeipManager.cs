using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// A vCenter Server the user connected to, as recorded for the customer experience program.
   /// </summary>
   public class VCenterFeature
   {
      public VCenterFeature(string instanceUuid, string version)
      {
         InstanceUuid = instanceUuid;
         Version = version;
      }

      public string InstanceUuid { get; private set; }

      public string Version { get; private set; }
   }

   /// <summary>
   /// Records the use of features for the customer experience program, only while the user takes
   /// part in it (the ParticipateInCEIP setting is true). Each feature is kept once, as a line of
   /// a file in the user's settings folder; nothing is sent anywhere.
   /// </summary>
   public static class CeipManager
   {
      private const string FileName = "FeatureUse.txt";
      private static readonly object s_lock = new object();

      /// <summary>
      /// Records the feature; returns without doing anything unless the user takes part.
      /// </summary>
      public static void ReportFeatureUse(VCenterFeature feature)
      {
         if (feature == null || SettingsManager.ParticipateInCEIP != true)
            return;

         var record = String.Format(CultureInfo.InvariantCulture, "vCenter\t{0}\t{1}", feature.InstanceUuid, feature.Version);
         var path = Path.Combine(SettingsManager.UserDirectory, FileName);
         lock (s_lock)
         {
            var known = File.Exists(path)
               ? new HashSet<string>(File.ReadAllLines(path).Select(l => l.Substring(l.IndexOf('\t') + 1)))
               : new HashSet<string>();
            if (known.Contains(record))
               return;

            Directory.CreateDirectory(SettingsManager.UserDirectory);
            File.AppendAllLines(path, new[] { DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture) + "\t" + record });
         }
      }
   }
}

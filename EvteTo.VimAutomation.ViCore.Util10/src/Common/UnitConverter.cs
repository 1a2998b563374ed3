/*
 * Converts sizes between bytes, KB, MB and GB at 1024 per step, and frequencies at 1000 per step.
 * Each nullable overload passes null through and otherwise calls the decimal overload. Conversions
 * down to GB or MB return exact decimal quotients. Conversions to whole KB or MB round half away
 * from zero, and the int variants use checked casts, which throw OverflowException when a value is
 * beyond int range.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Util10.Common
{
   /// <summary>
   /// Converts sizes (binary multiples: 1 GB = 1024 MB) and frequencies (1 GHz = 1000 MHz).
   /// </summary>
   public static class UnitConverter
   {
      /// <summary>
      /// This is the binary step; for example, KB to GB divides by 1024 * 1024 = 1048576.
      /// </summary>
      private const decimal Kilo = 1024m;

      public static decimal ConvertMBToGB(decimal megabytes)
      {
         return megabytes / Kilo;
      }

      public static decimal? ConvertMBToGB(decimal? megabytes)
      {
         return megabytes.HasValue ? ConvertMBToGB(megabytes.Value) : (decimal?)null;
      }

      public static decimal ConvertKBToGB(decimal kilobytes)
      {
         return kilobytes / (Kilo * Kilo);
      }

      public static decimal? ConvertKBToGB(decimal? kilobytes)
      {
         return kilobytes.HasValue ? ConvertKBToGB(kilobytes.Value) : (decimal?)null;
      }

      public static decimal ConvertByteToGB(decimal bytes)
      {
         return bytes / (Kilo * Kilo * Kilo);
      }

      public static decimal? ConvertByteToGB(decimal? bytes)
      {
         return bytes.HasValue ? ConvertByteToGB(bytes.Value) : (decimal?)null;
      }

      public static decimal ConvertByteToMB(decimal bytes)
      {
         return bytes / (Kilo * Kilo);
      }

      public static decimal? ConvertByteToMB(decimal? bytes)
      {
         return bytes.HasValue ? ConvertByteToMB(bytes.Value) : (decimal?)null;
      }

      /// <summary>
      /// Whole megabytes, rounded to the nearest.
      /// </summary>
      public static long ConvertGBToMB(decimal gigabytes)
      {
         // For example, 1.5 GB gives 1536 MB, and 0.00048828125 GB gives exactly 0.5, which rounds
         // to 1 rather than to the even 0.
         return (long)Math.Round(gigabytes * Kilo, MidpointRounding.AwayFromZero);
      }

      public static long? ConvertGBToMB(decimal? gigabytes)
      {
         return gigabytes.HasValue ? ConvertGBToMB(gigabytes.Value) : (long?)null;
      }

      public static long ConvertGBToKB(decimal gigabytes)
      {
         return (long)Math.Round(gigabytes * Kilo * Kilo, MidpointRounding.AwayFromZero);
      }

      public static long? ConvertGBToKB(decimal? gigabytes)
      {
         return gigabytes.HasValue ? ConvertGBToKB(gigabytes.Value) : (long?)null;
      }

      public static long ConvertMBToKB(long megabytes)
      {
         // Whole megabytes need no rounding: 3 MB gives 3072 KB.
         return megabytes * (long)Kilo;
      }

      public static long ConvertMBToKB(decimal megabytes)
      {
         return (long)Math.Round(megabytes * Kilo, MidpointRounding.AwayFromZero);
      }

      public static double? ConvertMhzToGhz(double? megahertz)
      {
         return megahertz.HasValue ? megahertz.Value / 1000d : (double?)null;
      }

      public static int ConvertGigabyteToIntMegabyte(decimal gigabytes)
      {
         // For example, 2097152 GB is 2147483648 MB, one past int.MaxValue, so the checked cast
         // throws OverflowException.
         return checked((int)ConvertGBToMB(gigabytes));
      }

      public static int ConvertGigabyteToIntMegabyte(double gigabytes)
      {
         // Casting a double to decimal throws OverflowException for NaN, infinity or values beyond
         // decimal range.
         return ConvertGigabyteToIntMegabyte((decimal)gigabytes);
      }

      public static int ConvertGigaherzToIntMegaherz(decimal gigahertz)
      {
         // For example, 2.4 GHz gives 2400 MHz, and 0.0005 GHz gives 0.5, which rounds to 1.
         return checked((int)Math.Round(gigahertz * 1000m, MidpointRounding.AwayFromZero));
      }

      public static int ConvertGigaherzToIntMegaherz(double gigahertz)
      {
         return ConvertGigaherzToIntMegaherz((decimal)gigahertz);
      }
   }
}

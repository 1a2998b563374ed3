/*
 * Resolves time zone input against a fixed table of numeric ids and display names.
 * TryGetTimeZoneId treats input that parses as an integer as an id and checks that it exists;
 * anything else is a name pattern that must match exactly one entry. Both paths return the id or
 * throw an Exception whose message comes from the Strings resources. GetTimeZoneName goes the
 * other way and returns null, rather than throwing, for an unknown id.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using System.Management.Automation;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util
{
   public class TimeZoneHelper
   {
      /// <summary>
      /// Ids are ascending and sparse (4 Pacific is followed by 10 Mountain), and each id appears
      /// once, so the first-match scans below find the only entry. Table order also sets the order
      /// of names in the multiple-match error.
      /// </summary>
      private static readonly KeyValuePair<Int32, string>[] timeZoneList = new[]
      {
         new KeyValuePair<Int32, string>(0, "Int'l Dateline"),
         new KeyValuePair<Int32, string>(1, "Samoa"),
         new KeyValuePair<Int32, string>(2, "Hawaii"),
         new KeyValuePair<Int32, string>(3, "Alaskan"),
         new KeyValuePair<Int32, string>(4, "Pacific"),
         new KeyValuePair<Int32, string>(10, "Mountain (U.S. and Canada)"),
         new KeyValuePair<Int32, string>(15, "U.S. Mountain: Arizona"),
         new KeyValuePair<Int32, string>(20, "Central (U.S. and Canada)"),
         new KeyValuePair<Int32, string>(25, "Canada Central"),
         new KeyValuePair<Int32, string>(30, "Mexico"),
         new KeyValuePair<Int32, string>(33, "Central America"),
         new KeyValuePair<Int32, string>(35, "Eastern (U.S. and Canada)"),
         new KeyValuePair<Int32, string>(40, "U.S. Eastern: Indiana (East)"),
         new KeyValuePair<Int32, string>(45, "S.A. Pacific"),
         new KeyValuePair<Int32, string>(50, "Atlantic (Canada)"),
         new KeyValuePair<Int32, string>(55, "S.A. Western"),
         new KeyValuePair<Int32, string>(56, "Pacific S.A."),
         new KeyValuePair<Int32, string>(60, "Newfoundland"),
         new KeyValuePair<Int32, string>(65, "E. South America"),
         new KeyValuePair<Int32, string>(70, "S.A. Eastern"),
         new KeyValuePair<Int32, string>(73, "Greenland"),
         new KeyValuePair<Int32, string>(75, "Mid-Atlantic"),
         new KeyValuePair<Int32, string>(80, "Azores"),
         new KeyValuePair<Int32, string>(83, "Cape Verde Islands"),
         new KeyValuePair<Int32, string>(85, "GMT (Greenwich Mean Time)"),
         new KeyValuePair<Int32, string>(90, "GMT Greenwich"),
         new KeyValuePair<Int32, string>(95, "Central Europe"),
         new KeyValuePair<Int32, string>(100, "Central European"),
         new KeyValuePair<Int32, string>(105, "Romance"),
         new KeyValuePair<Int32, string>(110, "W. Europe"),
         new KeyValuePair<Int32, string>(113, "W. Central Africa"),
         new KeyValuePair<Int32, string>(115, "E. Europe"),
         new KeyValuePair<Int32, string>(120, "Egypt"),
         new KeyValuePair<Int32, string>(125, "EET (Helsinki, Riga, Tallinn)"),
         new KeyValuePair<Int32, string>(130, "EET (Athens, Istanbul, Minsk)"),
         new KeyValuePair<Int32, string>(135, "Israel: Jerusalem"),
         new KeyValuePair<Int32, string>(140, "S. Africa: Harare, Pretoria"),
         new KeyValuePair<Int32, string>(145, "Russian"),
         new KeyValuePair<Int32, string>(150, "Arab"),
         new KeyValuePair<Int32, string>(155, "E. Africa"),
         new KeyValuePair<Int32, string>(160, "Iran"),
         new KeyValuePair<Int32, string>(165, "Arabian"),
         new KeyValuePair<Int32, string>(170, "Caucasus Pacific (U.S. and Canada)"),
         new KeyValuePair<Int32, string>(175, "Afghanistan"),
         new KeyValuePair<Int32, string>(180, "Russia Yekaterinburg"),
         new KeyValuePair<Int32, string>(185, "W. Asia"),
         new KeyValuePair<Int32, string>(190, "India"),
         new KeyValuePair<Int32, string>(193, "Nepal"),
         new KeyValuePair<Int32, string>(195, "Central Asia"),
         new KeyValuePair<Int32, string>(200, "Sri Lanka"),
         new KeyValuePair<Int32, string>(201, "N. Central Asia"),
         new KeyValuePair<Int32, string>(203, "Myanmar: Rangoon"),
         new KeyValuePair<Int32, string>(205, "S.E. Asia"),
         new KeyValuePair<Int32, string>(207, "N. Asia"),
         new KeyValuePair<Int32, string>(210, "China"),
         new KeyValuePair<Int32, string>(215, "Singapore"),
         new KeyValuePair<Int32, string>(220, "Taipei"),
         new KeyValuePair<Int32, string>(225, "W. Australia"),
         new KeyValuePair<Int32, string>(227, "N. Asia East"),
         new KeyValuePair<Int32, string>(230, "Korea: Seoul"),
         new KeyValuePair<Int32, string>(235, "Tokyo"),
         new KeyValuePair<Int32, string>(240, "Sakha Yakutsk"),
         new KeyValuePair<Int32, string>(245, "A.U.S. Central: Darwin"),
         new KeyValuePair<Int32, string>(250, "Central Australia"),
         new KeyValuePair<Int32, string>(255, "A.U.S. Eastern"),
         new KeyValuePair<Int32, string>(260, "E. Australia"),
         new KeyValuePair<Int32, string>(265, "Tasmania"),
         new KeyValuePair<Int32, string>(270, "Vladivostok"),
         new KeyValuePair<Int32, string>(275, "W. Pacific"),
         new KeyValuePair<Int32, string>(280, "Central Pacific"),
         new KeyValuePair<Int32, string>(285, "Fiji"),
         new KeyValuePair<Int32, string>(290, "New Zealand"),
         new KeyValuePair<Int32, string>(300, "Tonga")
      };

      /// <summary>
      /// A string that parses as an integer is never tried as a name. "20" returns 20, "7" throws
      /// because 7 is not in the table, and "Tokyo" fails to parse and goes to the name search,
      /// returning 235 if that is its only match. Int32.TryParse accepts surrounding whitespace and
      /// a leading sign, so " 20 " also resolves to 20.
      /// </summary>
      public static Int32 TryGetTimeZoneId(string timeZone)
      {
         var outTimeZoneId = 0;

         //Either an id or a name might come.
         return Int32.TryParse(timeZone, out outTimeZoneId)
                   ? TryGetTimeZoneById(outTimeZoneId)
                   : TryGetTimeZoneByName(timeZone);
      }

      /// <summary>
      /// A linear scan stops at the first equal key. An unknown id leaves timeZoneName null, so
      /// callers must check for null here instead of catching an exception as with
      /// TryGetTimeZoneId.
      /// </summary>
      public static string GetTimeZoneName(Int32 timeZoneId)
      {
         string timeZoneName = null;
         foreach (KeyValuePair<Int32, string> timeZone in timeZoneList)
         {
            if (timeZone.Key == timeZoneId)
            {
               timeZoneName = timeZone.Value;

               break;
            }
         }

         return timeZoneName;
      }

      /// <summary>
      /// Validation only: the returned value is the argument itself (235 returns 235), and the
      /// table is used just to confirm that the id exists.
      /// </summary>
      private static Int32 TryGetTimeZoneById(Int32 timeZoneId)
      {
         //Search for the provided id, id should exist in the timeZoneList
         bool idFound = false;
         foreach (KeyValuePair<Int32, string> timeZone in timeZoneList)
         {
            if (timeZone.Key == timeZoneId)
            {
               idFound = true;

               break;
            }
         }

         // Here a missing id is an error, not a null result, and the resource message is formatted
         // with the rejected id.
         if (!idFound)
         {
            throw new Exception(string.Format(Strings.Common_TimeZoneHelper_TryGetTimeZoneById_InvalidId, timeZoneId));
         }

         return timeZoneId;
      }

      /// <summary>
      /// Searches the global time zones which match the provided criteria.
      /// Note that we return success only if only one match is found.
      /// </summary>
      /// <param name="timeZoneName">Search pattern to match against time zone definitions</param>
      private static Int32 TryGetTimeZoneByName(string timeZoneName)
      {
         // Assigned only when exactly one entry matches. The other two branches throw, which keeps
         // it definitely assigned at the return.
         Int32 outTimeZoneId;
         var matchedTimeZonesFound = new List<KeyValuePair<Int32, string>>();

         // The single name is wrapped in an array to build the matcher. Every table entry is then
         // tested, so all matches are collected before the decision rather than stopping at the
         // first.
         var matcher = CommonUtil.CreateMatcher(new[] { timeZoneName });
         foreach (KeyValuePair<Int32, string> timeZone in timeZoneList)
         {
            if (CommonUtil.MatchAny(matcher, timeZone.Value))
            {
               matchedTimeZonesFound.Add(timeZone);
            }
         }

         // Exactly one match is required. If a pattern matches both "Central Europe" and "Central
         // European", the call throws rather than picking one.
         if (matchedTimeZonesFound.Count == 1)
         {
            outTimeZoneId = matchedTimeZonesFound[0].Key;
         }
         else if (matchedTimeZonesFound.Count == 0)
         {
            throw new Exception(string.Format(Strings.Common_TimeZoneHelper_TryGetTimeZoneByName_TimeZoneNotFound, timeZoneName));
         }
         else
         {
            // The ambiguous names are joined with ", " in table order, for example "Central
            // Europe, Central European", and passed with the original pattern into the error
            // message.
            var timeZones = string.Join(", ", matchedTimeZonesFound.ConvertAll(input => input.Value).ToArray());
            throw new Exception(string.Format(Strings.Common_TimeZoneHelper_TryGetTimeZoneByName_MultipleTimeZoneFound, timeZoneName, timeZones));
         }

         return outTimeZoneId;
      }
   }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Commands.Util
{
   /// <summary>
   /// Class for managing the most recently used servers. The servers are ordered
   /// based on their usages during the last 12 months.
   /// </summary>
   public class RecentServerManager
   {
      #region Inner types

      private class ServerEntry
      {
         public string Name
         {
            get { return name; }
            set { name = value; }
         }
         /// <summary>
         /// The dictionary is keyed by English month names from MonthNames, and every name must be
         /// present because the rating and the save step index all twelve.
         /// </summary>
         public Dictionary<string, int> MonthlyUsages
         {
            get { return monthlyUsages; }
            set { monthlyUsages = value; }
         }
         /// <summary>
         /// Position is 1-based and only applies to entries in the displayed top list. A null
         /// position means the server is tracked but not shown, and the file then has no Position
         /// attribute for it.
         /// </summary>
         public int? Position
         {
            get { return position; }
            set { position = value; }
         }
         public int? Rating
         {
            get { return rating; }
            set { rating = value; }
         }

         private Dictionary<string, int> monthlyUsages;
         private string name;
         private int? position;
         private int? rating;
      }

      #endregion

      #region Constants

      private const string CurrentMonthElementName = "CurrentMonth";
      private const int MaxDisplayableEntriesCount = 10;
      private const string NameAttributeName = "Name";
      private const string PositionAttributeName = "Position";
      private const string ServerElementName = "Server";
      private const string ServerEntryXPath = "/ServerList/Server";
      private const string ServerListElementName = "ServerList";

      private static readonly string[] MonthNames = new string[] { "January", "February", "March", "April",
                                                                   "May", "June", "July", "August",
                                                                   "September", "October", "November", "December" };

      #endregion

      #region Read-only fields

      private readonly string _serversFileName;
      private readonly string _serversFilePath;

      #endregion

      #region Static fields

      /// <summary>
      /// This field is static, so all instances share one clock. Each public method resets it
      /// first, and CalculateEntryRating relies on that value.
      /// </summary>
      private static DateTime _currentTime;

      #endregion

      #region Constructors and destructor
      /// <summary>
      /// Initializes a new instance of the <see cref="RecentServerManager"/> class.
      /// </summary>
      public RecentServerManager()
         : this(null)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="RecentServerManager"/> class.
      /// </summary>
      /// <param name="serverGroup">The name of the server group.</param>
      public RecentServerManager(string serverGroup)
      {
         _serversFileName = GetServerGroupFileName(serverGroup);
         // not to break installed app settings, it needs to work with previous PowerCLI versions
         var appData = Environment.GetEnvironmentVariable("appdata");
         // Without an APPDATA variable the file is kept under TEMP instead, so the list can be
         // lost when TEMP is cleaned.
         if (string.IsNullOrEmpty(appData))
         {
            _serversFilePath = Path.Combine(Path.GetTempPath(), "EvteTo", "PowerCLI", _serversFileName);
         }
         else
         {
            _serversFilePath = Path.Combine(appData, "EvteTo", "PowerCLI", _serversFileName);
         }
      }

      private static string GetServerGroupFileName(string serverGroup)
      {
         string fileName = "RecentServerList.xml";
         if (!string.IsNullOrEmpty(serverGroup))
         {
            // Invalid filename characters are replaced with '_' and the name is cut to 20
            // characters before ".xml" is added. For example, "a/b" becomes "a_b.xml". Two groups
            // that share the same first 20 characters after this cleaning use the same file.
            fileName = serverGroup;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
               fileName = fileName.Replace(c, '_');
            }
            fileName = fileName.Substring(0, Math.Min(fileName.Length, 20)) + ".xml";
         }
         return fileName;
      }

      #endregion

      #region Public methods
      /// <summary>
      /// Gets the list of the most recently used servers, based on
      /// their usages during the last 12 months. The list is ordered
      /// from the most used server to the least used.
      /// 
      /// The returned array is null when no servers have been recorded
      /// yet. In case there isn't enough information about used servers,
      /// the array might be empty or contain fewer items than the maximum
      /// displayable servers.
      /// </summary>
      /// <returns>
      /// The server list array.
      /// </returns>
      public string[] GetRecentServerList()
      {
         // This must be set before any rating is computed, because CalculateEntryRating reads the
         // static time.
         _currentTime = DateTime.Now;
         string[] serverList = null;
         try
         {
            if (File.Exists(_serversFilePath))
            {
               var serverEntries = new List<ServerEntry>();

               var xmlDocument = new XmlDocument();
               // Setting the resolver to null stops loading from resolving external resources such
               // as DTDs.
               xmlDocument.XmlResolver = null;
               xmlDocument.Load(_serversFilePath);

               XmlNodeList serverNodes = xmlDocument.SelectNodes(ServerEntryXPath);

               if (serverNodes != null)
               {
                  foreach (XmlNode serverNode in serverNodes)
                  {
                     // Only entries with a position are returned, so the list holds at most the
                     // displayed entries. An existing file with no positioned servers gives an
                     // empty array, not null.
                     if (serverNode.Attributes[PositionAttributeName] != null)
                     {
                        var entry = new ServerEntry();
                        // An entry without a Name attribute throws NullReferenceException here,
                        // which is not turned into the "corrupt" error below. The same is true for
                        // a non-numeric Position value, which throws FormatException.
                        entry.Name = serverNode.Attributes[NameAttributeName].Value;
                        entry.Position = int.Parse(serverNode.Attributes[PositionAttributeName].Value);
                        serverEntries.Add(entry);
                     }
                  }
               }

               // sort the entries by position
               serverEntries.Sort((entry1, entry2) =>
               {
                  // Every entry at this point has a non-null Position, so the null checks never
                  // change the result. Entries with equal positions compare equal, and List.Sort
                  // is not stable.
                  if (entry1.Position < entry2.Position &&
                     entry1.Position != null && entry2.Position != null)
                  {
                     return -1;
                  }
                  if (entry1.Position > entry2.Position &&
                      entry1.Position != null && entry2.Position != null)
                  {
                     return 1;
                  }
                  return 0;
               });

               // convert each entry from ServerEntry to string
               serverList = serverEntries.ConvertAll(entry => entry.Name).ToArray();
            }
         }
         catch (XmlException)
         {
            // Only XML parse errors are reported as a corrupt file. IO errors and other exceptions
            // propagate unchanged.
            throw new ApplicationException("Recent servers file is corrupt: " + _serversFilePath);
         }

         return serverList;
      }

      /// <summary>
      /// Registers a hit for the passed server. The server will be recorded if
      /// it hasn't been recorded already. All servers are ordered by the usage
      /// during the last 12 months. A new server is being recorded only if such
      /// a server hasn't been visited during the last 12 months. The order of
      /// each server is recalculated after each invocation of this method. 
      /// Only the first 10 servers are saved, the others are discarded.
      /// </summary>
      /// <param name="server">
      /// The server hit.
      /// </param>
      public void RegisterRecentServerHit(string server)
      {
         _currentTime = DateTime.Now;
         // This is a zero-based index into MonthNames. For example, March gives 2.
         int currentMonthIndex = _currentTime.Month - 1;
         try
         {
            if (!File.Exists(_serversFilePath))
            {
               InitializeXmlFile();
            }

            // load registered servers
            var xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(_serversFilePath);
            List<ServerEntry> serverEntries = ReadServerEntries(xmlDocument);

            // check to see if the month has been changed since last invocation
            XmlNode currentMonthNode = xmlDocument.SelectSingleNode("/ServerList/CurrentMonth");
            int lastMonthIndex = Array.IndexOf(MonthNames, currentMonthNode.InnerText);
            DateTime lastWriteTime = File.GetLastWriteTime(_serversFilePath);
            int elapsedMonths = (_currentTime.Year - lastWriteTime.Year) * 12 + _currentTime.Month - lastWriteTime.Month;
            // When a new month begins, that month's slot still holds the count from a year
            // earlier, so it is cleared before counting. Ratings are recalculated because the
            // month weights have moved.
            if (currentMonthNode.InnerText != MonthNames[currentMonthIndex] || elapsedMonths >= 12)
            {
               // entries of every month since the last recorded month are reset to 0
               int monthsToReset = elapsedMonths >= 12 ? 12
                  : lastMonthIndex < 0 ? 1 : (currentMonthIndex - lastMonthIndex + 12) % 12;
               currentMonthNode.InnerText = MonthNames[currentMonthIndex];
               foreach (var serverEntry in serverEntries)
               {
                  for (int i = 0; i < monthsToReset; i++)
                  {
                     serverEntry.MonthlyUsages[MonthNames[(currentMonthIndex - i + 12) % 12]] = 0;
                  }
                  serverEntry.Rating = CalculateEntryRating(serverEntry);
               }
            }

            // check to see if the server already exists
            ServerEntry hitServerEntry = serverEntries.Find(entry => entry.Name.ToLower() == server.ToLower());

            if (hitServerEntry == null)
            {
               // server does not exist, create a new entry
               hitServerEntry = new ServerEntry();
               hitServerEntry.Name = server;
               hitServerEntry.MonthlyUsages = new Dictionary<string, int>();
               foreach (var monthName in MonthNames)
               {
                  hitServerEntry.MonthlyUsages[monthName] = 0;
               }
               hitServerEntry.MonthlyUsages[MonthNames[currentMonthIndex]]++;

               // if the maximum displayable entries haven't been exceeded, then add the current
               // server at the end of the list
               if (serverEntries.Count < MaxDisplayableEntriesCount)
               {
                  // This assumes the existing positions are exactly 1..Count, so Count + 1 is the
                  // next free slot. For example, with 3 entries the new one gets position 4.
                  hitServerEntry.Position = serverEntries.Count + 1;
               }

               serverEntries.Add(hitServerEntry);
            }
            else
            {  // server exists, increment value only for current  month
               hitServerEntry.MonthlyUsages[MonthNames[currentMonthIndex]]++;
            }

            // The hit entry's rating is refreshed here, because the loop below compares ratings to
            // decide positions.
            hitServerEntry.Rating = CalculateEntryRating(hitServerEntry);

            // try to find a position for the servers that haven't been assigned a position yet
            foreach (var serverEntry in serverEntries)
            {
               if (serverEntry.Position == null)
               {
                  ServerEntry lowestRatingPositionedEntry = null;
                  // This starts at int.MaxValue, so the first positioned entry with a rating
                  // always becomes the candidate.
                  int lowestRating = int.MaxValue;
                  foreach (var positionedServerEntry in serverEntries)
                  {
                     if (positionedServerEntry.Position != null &&
                         positionedServerEntry.Rating < lowestRating)
                     {
                        lowestRatingPositionedEntry = positionedServerEntry;
                        lowestRating = positionedServerEntry.Rating.Value;
                     }
                  }

                  // An unpositioned entry takes a slot only if its rating is strictly higher than
                  // the lowest positioned entry, so ties keep the current holder. The displaced
                  // entry loses its position, and because it comes later in the list it can still
                  // reclaim one in this same pass.
                  if (lowestRatingPositionedEntry != null)
                  {
                     // if this entry's rating is greater than the entry with the lowest
                     // rating, take over its position
                     if (serverEntry.Rating > lowestRatingPositionedEntry.Rating &&
                         serverEntry.Rating != null && lowestRatingPositionedEntry.Rating != null)
                     {
                        serverEntry.Position = lowestRatingPositionedEntry.Position;
                        lowestRatingPositionedEntry.Position = null;
                     }
                  }
               }
            }

            // save server entries
            SaveServerEntries(xmlDocument, serverEntries);
         }
         catch (XmlException)
         {
            throw new ApplicationException("Recent servers file is corrupt: " + _serversFilePath);
         }
      }
      #endregion

      #region Serialization methods
      private void SaveServerEntries(XmlDocument xmlDocument,
                                     List<ServerEntry> serverEntries)
      {
         // The document must already contain a ServerList root, otherwise serverList is null and
         // the calls below throw.
         XmlNode serverList = xmlDocument.SelectSingleNode("/ServerList");

         // remove all previous entries
         XmlNodeList serverNodes = xmlDocument.SelectNodes(ServerEntryXPath);
         if (serverNodes != null)
         {   
            foreach (XmlNode serverNode in serverNodes)
            {
               // The nodes are selected before any are removed, so removing them while looping
               // over the list is allowed. Only Server elements are removed, and CurrentMonth is
               // kept.
               serverList.RemoveChild(serverNode);
            }
         }

         // write entries
         foreach (var serverEntry in serverEntries)
         {
            // append element
            var serverElement = xmlDocument.CreateElement(ServerElementName);
            // append name attribute
            var serverNameAttribute = xmlDocument.CreateAttribute(NameAttributeName);
            serverNameAttribute.Value = serverEntry.Name;
            serverElement.Attributes.Append(serverNameAttribute);
            // append month attributes
            foreach (var monthName in MonthNames)
            {
               var monthNameAttribute = xmlDocument.CreateAttribute(monthName);
               // Every server is written with all twelve month attributes, because
               // ReadServerEntries parses each one and fails if one is missing.
               monthNameAttribute.Value = serverEntry.MonthlyUsages[monthName].ToString();
               serverElement.Attributes.Append(monthNameAttribute);
            }
            // append position attribute
            if (serverEntry.Position != null)
            {
               var positionAttribute = xmlDocument.CreateAttribute(PositionAttributeName);
               positionAttribute.Value = serverEntry.Position.Value.ToString();
               serverElement.Attributes.Append(positionAttribute);
            }
            serverList.AppendChild(serverElement);
         }

         // save XML document
         xmlDocument.Save(_serversFilePath);
      }

      /// <summary>
      /// Deserializes the server entries from an XML document.
      /// </summary>
      private static List<ServerEntry> ReadServerEntries(XmlDocument xmlDocument)
      {
         var serverEntries = new List<ServerEntry>();

         XmlNodeList serverNodes = xmlDocument.SelectNodes(ServerEntryXPath);
         if (serverNodes != null)
         {
            foreach (XmlNode serverNode in serverNodes)
            {
               var entry = new ServerEntry();
               entry.Name = serverNode.Attributes[NameAttributeName].Value;
               // A missing or non-numeric month attribute throws here, and that error is not an
               // XmlException, so it is not reported as a corrupt file.
               entry.MonthlyUsages = new Dictionary<string, int>(12);
               foreach (var monthName in MonthNames)
               {
                  entry.MonthlyUsages[monthName] = int.Parse(serverNode.Attributes[monthName].Value);
               }

               int position;
               // An invalid Position value is ignored here and the entry is treated as
               // unpositioned. GetRecentServerList, by contrast, uses int.Parse and throws on the
               // same value.
               if (serverNode.Attributes[PositionAttributeName] != null &&
                   int.TryParse(serverNode.Attributes[PositionAttributeName].Value, out position))
               {
                  entry.Position = position;
               }

               var rating = CalculateEntryRating(entry);
               entry.Rating = rating;

               serverEntries.Add(entry);
            }
         }

         return serverEntries;
      }
      #endregion

      #region Helper methods
      /// <summary>
      /// Calculates the rating for an individual entry. The rating is
      /// determined by the usage of the server within the last 12 month.
      /// The matrix is similar to the one below:
      /// 
      /// Monthly usage            11   10    9    8    7    6    5    4    3   2    1    0
      ///                        ____ ____ ____ ____ ____ ____ ____ ____ ____ ___  ___  ___
      /// Month elapsed from DC
      /// 1                        12   11   10    9    8    7    6    5    4   3    2    1
      /// 2                        24   22   20   18   16   14   12   10    8   6    4    2
      /// 3                        36   33   30   27   24   21   18   15   12   9    6    3
      /// 4                        48   44   40   36   32   28   24   20   16  12    8    4
      /// 5                        60   55   50   45   40   35   30   25   20  15   10    5
      /// 6                        72   66   60   54   48   42   36   30   24  18   12    6
      /// 7                        84   77   70   63   56   49   42   35   28  21   14    7
      /// 8                        96   88   80   72   64   56   48   40   32  24   16    8
      /// 9                       108   99   90   81   72   63   54   45   36  27   18    9
      /// 10                      120  110  100   90   80   70   60   50   40  30   20   10
      /// 11                      132  121  110   99   88   77   66   55   44  33   22   11
      /// 12                      144  132  120  108   96   84   72   60   48  36   24   12
      /// </summary>
      /// <param name="serverEntry">
      /// The server entry.
      /// </param>
      /// <returns>
      /// The calculated rating.
      /// </returns>
      private static int CalculateEntryRating(ServerEntry serverEntry)
      {
         int rating = 0;
         // The count for the current month has weight 12, the previous month 11, and so on back to
         // weight 1 eleven months ago. For example, 2 hits this month plus 3 last month gives 2*12
         // + 3*11 = 57.
         int index = _currentTime.Month - 1; // index must be zero-based
         for (int i = 12; i >= 1; --i)
         {
            rating += serverEntry.MonthlyUsages[MonthNames[index]] * i;
            --index;
            // The index wraps from January back to December, so the year boundary is handled in
            // the twelve-step walk.
            if (index == -1)
            {
               index = 11;
            }
         }
         return rating;
      }

      /// <summary>
      /// Initializes the XML file that will contain all month usages.
      /// An empty XML file looks like this:
      /// 
      /// <ServerList>
      ///   <CurrentMonth>[CurrentMonth]</CurrentMonth>
      /// </ServerList>
      /// 
      /// </summary>
      private void InitializeXmlFile()
      {
         var xmlDocument = new XmlDocument();
         // initialize XML document
         var serverList = xmlDocument.CreateElement(ServerListElementName);
         xmlDocument.AppendChild(serverList);
         var currentMonthElement = xmlDocument.CreateElement(CurrentMonthElementName);
         // The file starts with CurrentMonth set to now, so the first hit does not see a month
         // change.
         currentMonthElement.InnerText = MonthNames[_currentTime.Month - 1];
         serverList.AppendChild(currentMonthElement);

         // check if directory exists, if it doesn't create it
         var fileInfo = new DirectoryInfo(Path.GetDirectoryName(_serversFilePath));
         // The directory is created on demand, because Save does not create missing folders.
         if (!fileInfo.Exists)
         {
            fileInfo.Create();
         }
         // save XML document
         xmlDocument.Save(_serversFilePath);
      }
      #endregion
   }

}

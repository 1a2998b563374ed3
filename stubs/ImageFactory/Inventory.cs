// Stands in for the image factory server's depot state: the depots it can reach (read from depot.json),
// which of them are connected, and the user channel holding profiles made by clients.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace ImageFactory
{
    public class RelationData
    {
        public string Name { get; set; }
        /// <summary>StrictlyEarlier, Earlier, Exactly, Later or StrictlyLater; none when Version is none.</summary>
        public string Op { get; set; }
        public string Version { get; set; }
    }

    public class ProvideData
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }

    public class PackageData
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string Vendor { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string AcceptanceLevel { get; set; }
        public DateTime ReleaseDate { get; set; }
        public string[] SourceUrls { get; set; } = new string[0];
        public string[] Tags { get; set; } = new string[0];
        public RelationData[] Depends { get; set; } = new RelationData[0];
        public RelationData[] Conflicts { get; set; } = new RelationData[0];
        public ProvideData[] Provides { get; set; } = new ProvideData[0];
        public bool LiveInstallAllowed { get; set; }
        public bool LiveRemovalAllowed { get; set; }
        public bool MaintenanceModeRequired { get; set; }
        public bool StatelessReady { get; set; }
    }

    public class ProfileData
    {
        public string ProfileId { get; set; }
        public string Name { get; set; }
        public string Vendor { get; set; }
        public string Author { get; set; }
        public string Description { get; set; }
        public string AcceptanceLevel { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public bool ReadOnly { get; set; }
        public int Serialno { get; set; }
        /// <summary>Guids of the profile's packages.</summary>
        public List<string> Packages { get; set; } = new List<string>();
        /// <summary>Rules as the client sent them (raw XML), given back unchanged.</summary>
        public List<System.Xml.Linq.XElement> Rules = new List<System.Xml.Linq.XElement>();
    }

    public class ChannelData
    {
        public string Name { get; set; }
        public string Guid { get; set; }
    }

    public class DepotData
    {
        /// <summary>The URLs the depot answers to; the first is its index URL.</summary>
        public string[] Urls { get; set; } = new string[0];
        public string Vendor { get; set; }
        public string VendorIndexUrl { get; set; }
        public ChannelData[] Channels { get; set; } = new ChannelData[0];
        public PackageData[] Packages { get; set; } = new PackageData[0];
        public ProfileData[] Profiles { get; set; } = new ProfileData[0];

        public string IndexUrl { get { return Urls[0]; } }
    }

    public class DataFile
    {
        public DepotData[] Depots { get; set; } = new DepotData[0];
    }

    /// <summary>
    /// The server's depot state. Callers hold the lock (the instance) while using it.
    /// </summary>
    public class Inventory
    {
        /// <summary>The channel locally made profiles go to, under the name the client sends.</summary>
        public const string UserChannel = "UserCreated";

        /// <summary>Acceptance levels from most to least trusted.</summary>
        public static readonly string[] AcceptanceOrder = { "EvteToCertified", "EvteToAccepted", "PartnerSupported", "CommunitySupported" };

        public readonly List<DepotData> Known;
        public readonly List<DepotData> Connected = new List<DepotData>();
        public readonly List<ProfileData> UserProfiles = new List<ProfileData>();
        public int Timeout = 30;
        public int Retries = 3;

        public Inventory(string dataFile)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
            Known = JsonSerializer.Deserialize<DataFile>(File.ReadAllText(dataFile), options).Depots.ToList();
        }

        public DepotData FindKnown(string url)
        {
            return Known.FirstOrDefault(d => d.Urls.Any(u => SameUrl(u, url)));
        }

        public DepotData FindConnected(string indexUrl)
        {
            return Connected.FirstOrDefault(d => SameUrl(d.IndexUrl, indexUrl));
        }

        private static bool SameUrl(string a, string b)
        {
            return string.Equals(a.TrimEnd('/'), (b ?? "").TrimEnd('/'), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The connected depots a filter names; all of them when it names none. An unconnected URL is an error.
        /// </summary>
        public List<DepotData> DepotsFor(string[] depotUrls)
        {
            if (depotUrls.Length == 0) return Connected.ToList();
            var depots = new List<DepotData>();
            foreach (string url in depotUrls)
            {
                var depot = FindConnected(url) ?? throw new ArgumentException("Depot " + url + " is not connected.");
                depots.Add(depot);
            }
            return depots;
        }

        /// <summary>A package by guid from the connected depots.</summary>
        public PackageData Package(string guid)
        {
            return Connected.SelectMany(d => d.Packages).FirstOrDefault(p => p.Guid == guid);
        }

        public static bool Matches(string value, string[] patterns)
        {
            if (patterns.Length == 0) return true;
            return patterns.Any(p => Regex.IsMatch(value ?? "",
                "^" + Regex.Escape(p).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
        }

        /// <summary>
        /// Orders versions such as 6.0.0-1.20 by their numeric parts, other parts by text.
        /// </summary>
        public static int CompareVersions(string a, string b)
        {
            string[] x = Regex.Split(a ?? "", "[^A-Za-z0-9]+"), y = Regex.Split(b ?? "", "[^A-Za-z0-9]+");
            for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                string p = i < x.Length ? x[i] : "", q = i < y.Length ? y[i] : "";
                int c = long.TryParse(p, out long m) && long.TryParse(q, out long n) ? m.CompareTo(n) : string.CompareOrdinal(p, q);
                if (c != 0) return c;
            }
            return 0;
        }

        /// <summary>True when <paramref name="version"/> satisfies the relation's operator and version.</summary>
        public static bool Satisfies(string version, RelationData relation)
        {
            if (relation.Version == null) return true;
            int c = CompareVersions(version, relation.Version);
            switch (relation.Op)
            {
                case "StrictlyEarlier": return c < 0;
                case "Earlier": return c <= 0;
                case "Later": return c >= 0;
                case "StrictlyLater": return c > 0;
                default: return c == 0;
            }
        }

        public static int Trust(string acceptanceLevel)
        {
            int i = Array.IndexOf(AcceptanceOrder, acceptanceLevel);
            return i < 0 ? AcceptanceOrder.Length : i;
        }
    }
}

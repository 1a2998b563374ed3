// Stands in for the image factory server: its urn:imagefactory SOAP 1.1 port (document/literal, each call
// acting on the managed object in _this, each reply wrapping its result as returnval), holding the depots
// of depot.json. It answers the calls the image builder cmdlets make to add, list and remove depots, list
// packages and profiles, read a package from its .vib URL, and check, store and remove profiles in the user
// channel (the engine's other calls are in ProfileEngine.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace ImageFactory
{
    public partial class ImageFactoryServer
    {
        public const int DefaultPort = 8099;
        public const string Path = "/imagefactory";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace If = "urn:imagefactory";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>The managed objects: value to type.</summary>
        private static readonly Dictionary<string, string> Objects = new Dictionary<string, string>
        {
            { "ServiceInstance", "ServiceInstance" }, { "depotManager", "DepotManager" },
            { "imageProfileEngine", "ImageProfileEngine" }, { "imageBuilder", "ImageBuilder" }, { "configManager", "ConfigManager" },
        };

        private class TaskState
        {
            public XElement Result;
            public string Error;
        }

        private readonly Inventory inventory;
        private readonly Dictionary<string, TaskState> tasks = new Dictionary<string, TaskState>();
        private HttpListener listener;
        private Thread thread;

        public ImageFactoryServer(string dataFile)
        {
            inventory = new Inventory(dataFile);
        }

        public int Port { get; private set; }

        public string Url { get { return "http://127.0.0.1:" + Port + Path; } }

        public void Start(int port)
        {
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "image factory stand-in" };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
            thread.Join(5000);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { try { context.Response.Abort(); } catch (Exception) { } }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            string answer;
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath.TrimEnd('/') != Path)
            {
                status = 404;
                answer = "";
            }
            else
            {
                XElement call;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    call = XDocument.Parse(reader.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
                }
                try
                {
                    XElement result;
                    lock (inventory) result = Call(call);
                    answer = Envelope(result);
                }
                catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is FormatException)
                {
                    status = 500;
                    answer = Envelope(new XElement(Soap + "Fault",
                        new XElement("faultcode", "s:" + (e is InvalidOperationException ? "Server" : "Client")),
                        new XElement("faultstring", e.Message)));
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Envelope(XElement body)
        {
            var envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Body", body));
            return envelope.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The reply element for the call: OpResponse holding the returnval elements given.</summary>
        private static XElement Reply(XElement call, params object[] returnvals)
        {
            return new XElement(If + (call.Name.LocalName + "Response"), new XAttribute("xmlns", If.NamespaceName), returnvals);
        }

        private static XElement MoRef(string value)
        {
            return new XElement(If + "returnval", new XAttribute("type", Objects.ContainsKey(value) ? Objects[value] : "Task"), value);
        }

        private XElement Call(XElement call)
        {
            string op = call.Name.LocalName;
            string target = (string)call.Element(If + "_this") ?? "";
            switch (op)
            {
                case "GetDepotManager": On(target, "ServiceInstance"); return Reply(call, MoRef("depotManager"));
                case "GetImageProfileEngine": On(target, "ServiceInstance"); return Reply(call, MoRef("imageProfileEngine"));
                case "GetImageBuilder": On(target, "ServiceInstance"); return Reply(call, MoRef("imageBuilder"));
                case "GetConfigManager": On(target, "ServiceInstance"); return Reply(call, MoRef("configManager"));
                case "SetTimeout": On(target, "ConfigManager"); inventory.Timeout = Int(call, "timeout"); return Reply(call);
                case "SetRetries": On(target, "ConfigManager"); inventory.Retries = Int(call, "retries"); return Reply(call);
                case "WaitUntilDone":
                case "QueryDone":
                    Task(target); return Reply(call, new XElement(If + "returnval", "true"));
                case "QueryError":
                {
                    TaskState task = Task(target);
                    return task.Error == null ? Reply(call)
                        : Reply(call, new XElement(If + "returnval", new XElement(If + "localizedMessage", task.Error)));
                }
                case "QueryResult":
                {
                    TaskState task = Task(target);
                    return task.Result == null ? Reply(call) : Reply(call, task.Result);
                }
                case "Connect": On(target, "DepotManager"); return Reply(call, MoRef(Connect(Strings(call, "depotUrl"))));
                case "Disconnect": On(target, "DepotManager"); Disconnect(call); return Reply(call);
                case "QueryConfiguredDepot":
                    On(target, "DepotManager");
                    return Reply(call, inventory.Connected.Select(d => DepotSpec("returnval", d)));
                case "QueryPackages": On(target, "DepotManager"); return Reply(call, QueryPackages(call.Element(If + "filterSpec")));
                case "AddVibFromUrl": On(target, "DepotManager"); return Reply(call, PackageSpec("returnval", VibAt((string)call.Element(If + "url")), false));
                case "QueryProfiles": On(target, "DepotManager"); return Reply(call, QueryProfiles(call.Element(If + "filterSpec")));
                case "AddProfile": On(target, "DepotManager"); return Reply(call, AddProfile(call));
                case "RemoveProfile": On(target, "DepotManager"); RemoveProfile((string)call.Element(If + "profileId"), (string)call.Element(If + "channelName")); return Reply(call);
                case "Validate":
                    On(target, "ImageProfileEngine");
                    return Reply(call, Validate(ReadProfile(call.Element(If + "profile")), call.Element(If + "options") ?? new XElement(If + "options")));
                default:
                    return EngineCall(call, op, target) ?? throw new InvalidOperationException("The stand-in does not implement " + op + ".");
            }
        }

        private static void On(string target, string type)
        {
            if (!Objects.TryGetValue(target, out string actual) || actual != type)
            {
                throw new ArgumentException("The managed object '" + target + "' is not a " + type + ".");
            }
        }

        private TaskState Task(string id)
        {
            if (!tasks.TryGetValue(id, out TaskState task)) throw new ArgumentException("The managed object '" + id + "' is not a Task.");
            return task;
        }

        private static string[] Strings(XElement parent, string name)
        {
            return parent == null ? new string[0] : parent.Elements(If + name).Select(e => e.Value).ToArray();
        }

        private static int Int(XElement parent, string name)
        {
            return XmlConvert.ToInt32(((string)parent.Element(If + name) ?? "").Trim());
        }

        private static bool Bool(XElement parent, string name)
        {
            XElement e = parent.Element(If + name);
            return e != null && XmlConvert.ToBoolean(e.Value.Trim());
        }

        private static string Time(DateTime time)
        {
            return XmlConvert.ToString(time, XmlDateTimeSerializationMode.RoundtripKind);
        }

        #region Depots

        /// <summary>
        /// Connects the depots the URLs name (the task's result is a ConnectResult); a URL of no known depot
        /// goes to errMsg. A call naming no URL fails the task.
        /// </summary>
        private string Connect(string[] urls)
        {
            var task = new TaskState();
            string id = "task-" + (tasks.Count + 1);
            tasks[id] = task;
            if (urls.Length == 0)
            {
                task.Error = "No depot URL was given.";
                return id;
            }
            var result = new XElement(If + "returnval", new XAttribute(Xsi + "type", "ConnectResult"));
            var errors = new List<XElement>();
            foreach (string url in urls)
            {
                DepotData depot = inventory.FindKnown(url);
                if (depot == null)
                {
                    errors.Add(new XElement(If + "errMsg", "Could not connect to " + url + ": no depot index found there."));
                    continue;
                }
                if (inventory.FindConnected(depot.IndexUrl) == null) inventory.Connected.Add(depot);
                result.Add(DepotSpec("connectedDepot", depot));
            }
            result.Add(errors);
            task.Result = result;
            return id;
        }

        private void Disconnect(XElement call)
        {
            var depots = call.Elements(If + "depot").Select(d => (string)d.Element(If + "depotIndexUrl")).ToList();
            foreach (string url in depots)
            {
                if (inventory.FindConnected(url) == null) throw new ArgumentException("Depot " + url + " is not connected.");
            }
            foreach (string url in depots) inventory.Connected.Remove(inventory.FindConnected(url));
        }

        private static XElement DepotSpec(string element, DepotData depot)
        {
            return new XElement(If + element,
                new XElement(If + "depotIndexUrl", depot.IndexUrl),
                new XElement(If + "vendorIndex",
                    new XElement(If + "vendor", depot.Vendor),
                    new XElement(If + "vendorIndexUrl", depot.VendorIndexUrl),
                    depot.Channels.Select(c => new XElement(If + "channel",
                        new XElement(If + "channelName", c.Name), new XElement(If + "Guid", c.Guid)))));
        }

        #endregion

        #region Packages

        private IEnumerable<XElement> QueryPackages(XElement filter)
        {
            string[] names = Strings(filter, "matchName"), versions = Strings(filter, "matchVersion"),
                vendors = Strings(filter, "matchVendor"), tags = Strings(filter, "matchTag"), levels = Strings(filter, "matchAcceptanceLevel");
            XElement before = filter?.Element(If + "matchCreatedBefore"), after = filter?.Element(If + "matchCreatedAfter");
            var found = new List<PackageData>();
            foreach (PackageData p in inventory.DepotsFor(Strings(filter, "matchDepotUrl")).SelectMany(d => d.Packages))
            {
                if (found.Any(f => f.Guid == p.Guid)) continue;
                if (!Inventory.Matches(p.Name, names) || !Inventory.Matches(p.Version, versions) || !Inventory.Matches(p.Vendor, vendors)) continue;
                if (tags.Length > 0 && !p.Tags.Any(t => Inventory.Matches(t, tags))) continue;
                if (levels.Length > 0 && !levels.Contains(p.AcceptanceLevel)) continue;
                if (before != null && p.ReleaseDate >= XmlConvert.ToDateTime(before.Value, XmlDateTimeSerializationMode.Utc)) continue;
                if (after != null && p.ReleaseDate < XmlConvert.ToDateTime(after.Value, XmlDateTimeSerializationMode.Utc)) continue;
                found.Add(p);
            }
            if (filter != null && Bool(filter, "matchNewest"))
            {
                found = found.Where(p => !found.Any(o => o.Name == p.Name && Inventory.CompareVersions(o.Version, p.Version) > 0)).ToList();
            }
            return found.Select(p => PackageSpec("returnval", p, false));
        }

        /// <summary>The package a .vib URL names, from the depots the stand-in can reach; a URL of no package is an error.</summary>
        private PackageData VibAt(string url)
        {
            return inventory.Known.SelectMany(d => d.Packages).FirstOrDefault(p => p.SourceUrls.Contains(url, StringComparer.OrdinalIgnoreCase))
                ?? throw new ArgumentException("Could not read a package from " + url + ": no package file found there.");
        }

        private static XElement PackageSpec(string element, PackageData p, bool typed)
        {
            return new XElement(If + element,
                typed ? new XAttribute(Xsi + "type", "ImagefactoryPkgVibPackageSpec") : null,
                new XElement(If + "name", p.Name),
                new XElement(If + "versionStr", p.Version),
                new XElement(If + "summary", p.Summary),
                new XElement(If + "vendor", p.Vendor),
                new XElement(If + "releaseDateTime", Time(p.ReleaseDate)),
                p.SourceUrls.Select(u => new XElement(If + "sourceUrl", u)),
                new XElement(If + "Guid", p.Guid),
                new XElement(If + "description", p.Description),
                new XElement(If + "acceptanceLevel", p.AcceptanceLevel),
                new XElement(If + "relation", Relations("depends", p.Depends), Relations("conflicts", p.Conflicts)),
                p.Provides.Select(v => new XElement(If + "provides", new XElement(If + "name", v.Name), new XElement(If + "versionStr", v.Version))),
                new XElement(If + "liveInstallAllowed", XmlConvert.ToString(p.LiveInstallAllowed)),
                new XElement(If + "liveRemovalAllowed", XmlConvert.ToString(p.LiveRemovalAllowed)),
                new XElement(If + "maintenanceModeRequired", XmlConvert.ToString(p.MaintenanceModeRequired)),
                new XElement(If + "statelessReady", XmlConvert.ToString(p.StatelessReady)),
                p.Tags.Select(t => new XElement(If + "swTags", t)));
        }

        private static IEnumerable<XElement> Relations(string element, RelationData[] relations)
        {
            return relations.Select(r => new XElement(If + element,
                new XElement(If + "name", r.Name),
                r.Version == null ? null : new XElement(If + "op", r.Op ?? "Exactly"),
                r.Version == null ? null : new XElement(If + "version", r.Version)));
        }

        #endregion

        #region Profiles

        /// <summary>The profiles of the depots the filter names (all connected ones and the user channel when it names none).</summary>
        private IEnumerable<ProfileData> Profiles(string[] depotUrls)
        {
            var profiles = inventory.DepotsFor(depotUrls).SelectMany(d => d.Profiles);
            return depotUrls.Length == 0 ? profiles.Concat(inventory.UserProfiles) : profiles;
        }

        private IEnumerable<XElement> QueryProfiles(XElement filter)
        {
            string[] names = Strings(filter, "matchName"), vendors = Strings(filter, "matchVendor"), levels = Strings(filter, "matchAcceptanceLevel");
            return Profiles(Strings(filter, "matchDepotUrl"))
                .Where(p => Inventory.Matches(p.Name, names) && Inventory.Matches(p.Vendor, vendors) && (levels.Length == 0 || levels.Contains(p.AcceptanceLevel)))
                .Select(p => ProfileSpec("returnval", p)).ToList();
        }

        /// <summary>The profile with its packages in full; it is stateless ready when all of them are.</summary>
        private XElement ProfileSpec(string element, ProfileData p)
        {
            var packages = p.Packages.Select(g => inventory.Package(g)).ToList();
            return new XElement(If + element,
                new XElement(If + "name", p.Name),
                new XElement(If + "vendor", p.Vendor),
                new XElement(If + "author", p.Author),
                new XElement(If + "whenCreated", Time(p.Created)),
                new XElement(If + "whenLastModified", Time(p.Modified)),
                new XElement(If + "description", p.Description),
                new XElement(If + "read_only", XmlConvert.ToString(p.ReadOnly)),
                p.Packages.Select((g, i) => packages[i] != null ? PackageSpec("viblist", packages[i], true)
                    : new XElement(If + "viblist", new XElement(If + "Guid", g))),
                new XElement(If + "acceptanceLevel", p.AcceptanceLevel),
                new XElement(If + "serialno", p.Serialno),
                new XElement(If + "profileId", p.ProfileId),
                p.Rules.Select(r => new XElement(If + "rules", r.Elements().Select(e => new XElement(If + e.Name.LocalName, e.Value)))),
                new XElement(If + "statelessReady", XmlConvert.ToString(packages.All(x => x != null && x.StatelessReady))));
        }

        private static ProfileData ReadProfile(XElement e)
        {
            if (e == null) throw new ArgumentException("No profile was given.");
            return new ProfileData
            {
                Name = (string)e.Element(If + "name"),
                Vendor = (string)e.Element(If + "vendor"),
                Author = (string)e.Element(If + "author"),
                Description = (string)e.Element(If + "description"),
                AcceptanceLevel = (string)e.Element(If + "acceptanceLevel"),
                Created = e.Element(If + "whenCreated") == null ? DateTime.UtcNow
                    : XmlConvert.ToDateTime(e.Element(If + "whenCreated").Value, XmlDateTimeSerializationMode.RoundtripKind),
                ReadOnly = Bool(e, "read_only"),
                Serialno = e.Element(If + "serialno") == null ? 0 : Int(e, "serialno"),
                ProfileId = (string)e.Element(If + "profileId"),
                Packages = e.Elements(If + "viblist").Select(v => (string)v.Element(If + "Guid")).ToList(),
                Rules = e.Elements(If + "rules").ToList(),
            };
        }

        /// <summary>
        /// Stores the profile in the user channel. A stored profile of the same id (or, with identicalByName,
        /// of the same name) is replaced only with overwrite, and never when it is read-only or in a depot.
        /// </summary>
        private XElement AddProfile(XElement call)
        {
            string channel = (string)call.Element(If + "channelName");
            if (channel != Inventory.UserChannel) throw new ArgumentException("Profiles can only be added to the channel " + Inventory.UserChannel + ", not " + channel + ".");
            ProfileData profile = ReadProfile(call.Element(If + "profile"));
            if (string.IsNullOrEmpty(profile.Name) || string.IsNullOrEmpty(profile.Vendor)) throw new ArgumentException("An image profile needs a name and a vendor.");
            bool overwrite = Bool(call, "overwrite"), byName = Bool(call, "identicalByName");
            foreach (ProfileData same in Profiles(new string[0]).Where(p => p.ProfileId == profile.ProfileId
                || byName && string.Equals(p.Name, profile.Name, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                if (!inventory.UserProfiles.Contains(same)) throw new ArgumentException("The image profile '" + same.Name + "' belongs to a depot and cannot be replaced.");
                if (!overwrite) throw new ArgumentException("An image profile '" + same.Name + "' already exists.");
                if (same.ReadOnly) throw new ArgumentException("The image profile '" + same.Name + "' is read-only.");
                inventory.UserProfiles.Remove(same);
            }
            profile.Modified = DateTime.UtcNow;
            inventory.UserProfiles.Add(profile);
            return ProfileSpec("returnval", profile);
        }

        private void RemoveProfile(string profileId, string channel)
        {
            ProfileData profile = channel == Inventory.UserChannel ? inventory.UserProfiles.FirstOrDefault(p => p.ProfileId == profileId) : null;
            if (profile == null) throw new ArgumentException("No image profile " + profileId + " in the channel " + channel + ".");
            if (profile.ReadOnly) throw new ArgumentException("The image profile '" + profile.Name + "' is read-only.");
            inventory.UserProfiles.Remove(profile);
        }

        /// <summary>
        /// The profile's problems: packages not in any connected depot, packages less trusted than the
        /// profile's acceptance level, dependencies no package of the profile meets and packages that
        /// conflict with another of the profile (each unless the options allow it).
        /// </summary>
        private IEnumerable<XElement> Validate(ProfileData profile, XElement options)
        {
            var problems = new List<XElement>();
            var packages = new List<PackageData>();
            foreach (string guid in profile.Packages)
            {
                PackageData p = inventory.Package(guid);
                if (p != null) packages.Add(p);
                else if (!Bool(options, "allowMissingDeps"))
                    problems.Add(Problem("ImageFactoryProfileEngineMissingDependency", "Package " + guid + " is not in any connected depot.",
                        new XElement(If + "badPackageId", guid), new XElement(If + "missingDependency", guid)));
            }
            var untrusted = packages.Where(p => Inventory.Trust(p.AcceptanceLevel) > Inventory.Trust(profile.AcceptanceLevel)).ToList();
            if (untrusted.Count > 0 && !Bool(options, "allowUnacceptedPackages"))
            {
                problems.Add(Problem("ImageFactoryProfileEngineBadAcceptanceLevel",
                    "Packages " + string.Join(", ", untrusted.Select(p => p.Name)) + " have a lower acceptance level than the profile's " + profile.AcceptanceLevel + ".",
                    new XElement(If + "profileAcceptanceLevel", profile.AcceptanceLevel),
                    untrusted.Select(p => new XElement(If + "badPackageId", p.Guid))));
            }
            if (!Bool(options, "allowMissingDeps"))
            {
                foreach (PackageData p in packages)
                {
                    foreach (RelationData need in p.Depends)
                    {
                        if (packages.Any(o => Meets(o, need))) continue;
                        var suggested = Bool(options, "suggestMissingDeps")
                            ? inventory.Connected.SelectMany(d => d.Packages).Where(o => Meets(o, need)).Select(o => o.Guid).Distinct() : new string[0];
                        problems.Add(Problem("ImageFactoryProfileEngineMissingDependency",
                            "Package " + p.Name + " " + p.Version + " needs " + need.Name + (need.Version == null ? "" : " " + need.Op + " " + need.Version) + ", which no package of the profile provides.",
                            new XElement(If + "badPackageId", p.Guid), new XElement(If + "missingDependency", need.Name),
                            suggested.Select(g => new XElement(If + "suggestedPackageId", g))));
                    }
                }
            }
            if (!Bool(options, "allowPackageConflicts")) problems.AddRange(Conflicts(packages));
            return problems;
        }

        private static bool Meets(PackageData package, RelationData need)
        {
            return package.Name == need.Name && Inventory.Satisfies(package.Version, need)
                || package.Provides.Any(v => v.Name == need.Name && Inventory.Satisfies(v.Version, need));
        }

        private static XElement Problem(string type, string message, params object[] content)
        {
            return new XElement(If + "returnval", new XAttribute(Xsi + "type", type), new XElement(If + "message", message), content);
        }

        #endregion
    }
}

// Stands in for the image factory server's image profile engine and image builder: adding packages to a
// profile (AddVib), comparing two profiles (DiffProfile), the package conflicts Validate reports, and the
// export jobs (ImageFactoryExportProfile, CreateIso). An export computes the offline bundle or the image
// from the profile's packages in depot.json and hands its bytes back as the task's result.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ImageFactory
{
    public partial class ImageFactoryServer
    {
        private static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";

        /// <summary>The engine's and builder's calls; null for a call they do not know.</summary>
        private XElement EngineCall(XElement call, string op, string target)
        {
            switch (op)
            {
                case "AddVib": On(target, "ImageProfileEngine"); return Reply(call, AddVib(call));
                case "DiffProfile": On(target, "ImageProfileEngine"); return Reply(call, DiffProfile(call));
                case "ImageFactoryExportProfile": On(target, "ImageProfileEngine"); return Reply(call, MoRef(Export(call, false)));
                case "CreateIso": On(target, "ImageBuilder"); return Reply(call, MoRef(Export(call, true)));
                default: return null;
            }
        }

        /// <summary>
        /// The profile with the packages of the given ids added; with replace, each takes the place of the
        /// profile's other versions of the same name. A package in no connected depot is an error.
        /// </summary>
        private XElement AddVib(XElement call)
        {
            ProfileData profile = ReadProfile(call.Element(If + "profile"));
            bool replace = Bool(call, "replace");
            foreach (string guid in Strings(call, "vibRef"))
            {
                PackageData p = inventory.Package(guid) ?? throw new ArgumentException("Package " + guid + " is not in any connected depot.");
                if (profile.Packages.Contains(guid)) continue;
                if (replace) profile.Packages.RemoveAll(g => inventory.Package(g)?.Name == p.Name);
                profile.Packages.Add(guid);
            }
            return ProfileSpec("returnval", profile);
        }

        /// <summary>The profile's packages: from the depots where known, else as the profile names them.</summary>
        private List<PackageData> Vibs(XElement profile)
        {
            return profile.Elements(If + "viblist").Select(v => inventory.Package((string)v.Element(If + "Guid")) ?? new PackageData
            {
                Guid = (string)v.Element(If + "Guid"), Name = (string)v.Element(If + "name"), Version = (string)v.Element(If + "versionStr"),
            }).ToList();
        }

        /// <summary>
        /// Compares the packages by name: the same package, one only in either profile, or another version
        /// in the comparison profile (an upgrade or a downgrade from the reference).
        /// </summary>
        private XElement DiffProfile(XElement call)
        {
            XElement refXml = call.Element(If + "refProfile") ?? throw new ArgumentException("No reference profile was given.");
            XElement compXml = call.Element(If + "compProfile") ?? throw new ArgumentException("No comparison profile was given.");
            List<PackageData> refs = Vibs(refXml), comps = Vibs(compXml);
            var elements = new List<XElement>();
            foreach (PackageData r in refs.Where(r => !comps.Any(c => c.Guid == r.Guid || c.Name == r.Name)))
            {
                elements.Add(CompareElement("IPOnlyInRef", new XElement(If + "packageId", r.Guid)));
            }
            foreach (PackageData c in comps)
            {
                var same = refs.Where(r => r.Name == c.Name && r.Guid != c.Guid).ToList();
                if (refs.Any(r => r.Guid == c.Guid)) elements.Add(CompareElement("IPIdentical", new XElement(If + "packageId", c.Guid)));
                else if (same.Count == 0) elements.Add(CompareElement("IPOnlyInComp", new XElement(If + "packageId", c.Guid)));
                else elements.Add(CompareElement(same.All(r => Inventory.CompareVersions(c.Version, r.Version) > 0) ? "IPUpgradeFromRef" : "IPDowngradeFromRef",
                    new XElement(If + "compPackageId", c.Guid), same.Select(r => new XElement(If + "refPackageIds", r.Guid))));
            }
            bool packagesIdentical = elements.All(e => (string)e.Attribute(Xsi + "type") == "IPIdentical");
            string refLevel = (string)refXml.Element(If + "acceptanceLevel"), compLevel = (string)compXml.Element(If + "acceptanceLevel");
            return new XElement(If + "returnval",
                new XElement(If + "identical", XmlConvert.ToString(packagesIdentical && refLevel == compLevel)),
                new XElement(If + "packagesIdentical", XmlConvert.ToString(packagesIdentical)),
                elements,
                new XElement(If + "refProfileAcceptanceLevel", refLevel),
                new XElement(If + "compProfileAcceptanceLevel", compLevel));
        }

        private static XElement CompareElement(string type, params object[] content)
        {
            return new XElement(If + "compareResult", new XAttribute(Xsi + "type", type), content);
        }

        /// <summary>Each pair of the profile's packages where one conflicts with the other.</summary>
        private static IEnumerable<XElement> Conflicts(List<PackageData> packages)
        {
            foreach (PackageData p in packages)
            {
                var others = packages.Where(o => o != p && p.Conflicts.Any(c => Meets(o, c))).ToList();
                if (others.Count == 0) continue;
                yield return Problem("ImageFactoryProfileEnginePackageConflicts",
                    "Package " + p.Name + " " + p.Version + " conflicts with " + string.Join(", ", others.Select(o => o.Name + " " + o.Version)) + ".",
                    new XElement(If + "conflictingPackageId", p.Guid), others.Select(o => new XElement(If + "conflictingPackageId", o.Guid)));
            }
        }

        /// <summary>
        /// Starts an export of the profile. Unless forced, a profile that fails validation (acceptance
        /// levels left out with noacceptancecheck) fails the task; else its result is the file's bytes.
        /// </summary>
        private string Export(XElement call, bool iso)
        {
            XElement profileXml = call.Element(If + "profile");
            ProfileData profile = ReadProfile(profileXml);
            XElement options = call.Element(If + "options") ?? new XElement(If + "options");
            var task = new TaskState();
            string id = "task-" + (tasks.Count + 1);
            tasks[id] = task;
            var problems = Validate(profile,
                new XElement(If + "options", new XElement(If + "allowUnacceptedPackages", XmlConvert.ToString(Bool(options, "noacceptancecheck"))))).ToList();
            if (problems.Count > 0 && !Bool(options, "force"))
            {
                task.Error = "The image profile " + profile.Name + " fails validation: " + string.Join(" ", problems.Select(p => (string)p.Element(If + "message")));
                return id;
            }
            List<PackageData> packages = Vibs(profileXml);
            byte[] content = iso ? Image(profile, packages) : Bundle(profile, packages);
            task.Result = new XElement(If + "returnval", new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
                new XAttribute(Xsi + "type", "xsd:base64Binary"), Convert.ToBase64String(content));
            return id;
        }

        private static XElement Descriptor(PackageData p)
        {
            return new XElement("vib", new XElement("name", p.Name), new XElement("version", p.Version), new XElement("vendor", p.Vendor),
                new XElement("summary", p.Summary), new XElement("acceptance-level", p.AcceptanceLevel));
        }

        /// <summary>The offline bundle: a zip of the profile's metadata and one descriptor per package under vib20/.</summary>
        private static byte[] Bundle(ProfileData profile, List<PackageData> packages)
        {
            using var stream = new MemoryStream();
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
            {
                void Add(string name, XElement content)
                {
                    using var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false));
                    writer.Write(content.ToString());
                }
                Add("metadata.xml", new XElement("image-profile", new XElement("name", profile.Name), new XElement("vendor", profile.Vendor),
                    new XElement("acceptance-level", profile.AcceptanceLevel), packages.Select(p => new XElement("vibID", p.Guid))));
                foreach (PackageData p in packages) Add("vib20/" + p.Name + "/" + p.Guid + ".vib", Descriptor(p));
            }
            return stream.ToArray();
        }

        /// <summary>The image: its boot configuration naming one module per package, then the package descriptors.</summary>
        private static byte[] Image(ProfileData profile, List<PackageData> packages)
        {
            var text = new StringBuilder();
            text.Append("title=Loading ").Append(profile.Name).Append(" (").Append(profile.Vendor).Append(")\n");
            text.Append("modules=").Append(string.Join(" --- ", packages.Select(p => p.Name + ".v00"))).Append('\n');
            foreach (PackageData p in packages) text.Append(Descriptor(p).ToString(SaveOptions.DisableFormatting)).Append('\n');
            return Encoding.UTF8.GetBytes(text.ToString());
        }
    }
}

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands {
   /// <summary>
   /// Turns a package name into the highest version of each package of that name in the
   /// depots, and a VIB ID into that package. Package objects pass through unchanged.
   /// </summary>
   [AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
   [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
   public class PackageNameConverterAttribute : MultiArgumentTransformAttribute {
      protected override object ConvertOne (object inputData) {
         // Handle input coming in as a PSObject
         object data = inputData;
         if (inputData is PSObject) {
            data = ((PSObject) inputData).BaseObject;
         }

         //Handle String input
         if (data is string) {
            DepotManager dm = IfServer.Instance.DepotManager;

            // Match against the package name; keep the highest version of each name
            VibPackageFilterSpec nameFilter = new VibPackageFilterSpec ();
            nameFilter.matchName = new string[] { (string) data };
            Dictionary<string, SoftwarePackage> newest = new Dictionary<string, SoftwarePackage> ();
            List<string> names = new List<string> ();
            foreach (ImagefactoryPkgVibPackageSpec spec in dm.QueryPackages (nameFilter)) {
               SoftwarePackage pkg = new SoftwarePackage (spec);
               SoftwarePackage known;
               if (!newest.TryGetValue (pkg.Name, out known)) {
                  names.Add (pkg.Name);
                  newest[pkg.Name] = pkg;
               }
               else if (SoftwareVersion.Compare (pkg.Version, known.Version) > 0) {
                  newest[pkg.Name] = pkg;
               }
            }
            if (names.Count > 0) {
               SoftwarePackage[] packages = new SoftwarePackage[names.Count];
               for (int i = 0; i < names.Count; i++) {
                  packages[i] = newest[names[i]];
               }
               return packages;
            }

            // Otherwise it must be a VIB ID
            foreach (ImagefactoryPkgVibPackageSpec spec in dm.QueryPackages (new VibPackageFilterSpec ())) {
               if (spec.Guid == (string) data) {
                  return new SoftwarePackage[] { new SoftwarePackage (spec) };
               }
            }

            throw new ArgumentException (
                String.Format ("No software package has a name or VIB ID that matches '{0}'. You may want to use the Get-EsxSoftwarePackage cmdlet to find the available packages.", (string) data)
            );
         }

         // Fall through, just convert it
         return inputData;
      }
   }
}

/*
 * Holds an image profile locally and converts it to and from the web service's profile type. The
 * service type comes in through the service constructor and goes out through ToWsdlImageProfile
 * for validation and saving. After a save, ServerSync copies the server-assigned fields back.
 * Clones get a fresh Guid, and equality and hashing look only at acceptance level and package
 * Guids, ignoring name, vendor and dates.
 */
using System;
using System.Collections.Generic;

using EvteTo.ImageBuilder.Impl;
using ImagefactoryApi;
using EvteTo.ImageBuilder.Types;

namespace EvteTo.ImageBuilder.Types {
   [System.Serializable]
   public class ImageProfile {
      /// <summary>
      /// Only the Guid is set here. The package list stays null until assigned, and
      /// ToWsdlImageProfile, Equals and GetHashCode all iterate it.
      /// </summary>
      public ImageProfile () {
         System.Guid guid = System.Guid.NewGuid ();
         profileId = guid.ToString ();
      }

      public ImageProfile (ImagefactoryApi.ImagefactoryPkgImageProfile wsdlProfile) {
         name = wsdlProfile.name;
         vendor = wsdlProfile.vendor;
         author = wsdlProfile.author;
         description = wsdlProfile.description;
         creationDate = wsdlProfile.whenCreated;
         modifiedDate = wsdlProfile.whenLastModified;
         read_only = wsdlProfile.read_only;
         // The server sends the acceptance level as a string. It is mapped to the enum here and
         // written back by name in ToWsdlImageProfile.
         acceptanceLevel = AcceptanceConverter.ToAcceptance (wsdlProfile.acceptanceLevel);
         viblist = ComponentSpecListToSoftwarePackages (wsdlProfile.viblist);
         serialno = wsdlProfile.serialno;
         profileId = wsdlProfile.profileId;
         statelessReady = wsdlProfile.statelessReady;

         // Rules stay null when the server sends none, and ToWsdlImageProfile then sends none
         // back.
         if (wsdlProfile.rules != null) {
            rules = new ProfileRule[wsdlProfile.rules.Length];
            for (int i = 0; i < wsdlProfile.rules.Length; i++) {
               rules[i] = new ProfileRule (wsdlProfile.rules[i]);
            }
         }
      }

      // Copy constructor - it must *NOT* keep the original GuID (do not use WSDL ImageProfile function)
      public ImageProfile (ImageProfile origProfile) {
         name = origProfile.name;
         vendor = origProfile.vendor;
         author = origProfile.author;
         description = origProfile.description;
         creationDate = origProfile.creationDate;
         modifiedDate = origProfile.modifiedDate;
         read_only = origProfile.read_only;
         acceptanceLevel = origProfile.acceptanceLevel;
         // The package array is new, so editing the clone's list leaves the original alone. The
         // package objects themselves are shared, and the rules array is shared outright.
         viblist = new List<SoftwarePackage> (origProfile.viblist).ToArray ();
         serialno = origProfile.serialno;
         // A fresh Guid keeps the clone distinct from its source. A caller that needs the source's
         // identity must copy back the fields it changes, as the remove-package cmdlet does with
         // VibList.
         profileId = System.Guid.NewGuid ().ToString ();
         rules = origProfile.rules;
         statelessReady = origProfile.statelessReady;
      }

      public static SoftwarePackage[] ComponentSpecListToSoftwarePackages (ImagefactoryApi.ImagefactoryPkgComponentSpec[] compSpecList) {
         List<SoftwarePackage> packages = new List<SoftwarePackage> ();
         // A null list gives an empty array. VIB package specs use the specialized SoftwarePackage
         // constructor, and any other spec uses the general one.
         if (compSpecList != null) {
            foreach (ImagefactoryApi.ImagefactoryPkgComponentSpec compSpec in compSpecList) {
               if (compSpec is ImagefactoryApi.ImagefactoryPkgVibPackageSpec) {
                  packages.Add (new SoftwarePackage ((ImagefactoryApi.ImagefactoryPkgVibPackageSpec) compSpec));
               }
               else {
                  packages.Add (new SoftwarePackage (compSpec));
               }
            }
         }
         return packages.ToArray ();
      }

      public ImagefactoryApi.ImagefactoryPkgImageProfile ToWsdlImageProfile () {
         ImagefactoryPkgImageProfile wsdlProfile = new ImagefactoryApi.ImagefactoryPkgImageProfile ();
         wsdlProfile.name = this.name;
         wsdlProfile.vendor = this.vendor;
         wsdlProfile.author = this.author;
         wsdlProfile.description = this.description;
         wsdlProfile.whenCreated = this.creationDate;
         wsdlProfile.whenLastModified = this.modifiedDate;
         wsdlProfile.read_only = this.read_only;
         // Enum.GetName yields the level's name, the reverse of the string mapping done when
         // reading from the server.
         wsdlProfile.acceptanceLevel = System.Enum.GetName (typeof (AcceptanceLevels), this.acceptanceLevel);

         List<ImagefactoryPkgComponentSpec> compSpecs = new List<ImagefactoryPkgComponentSpec> ();
         foreach (SoftwarePackage vib in this.viblist) {
            compSpecs.Add (vib.ToComponentSpec ());
         }
         wsdlProfile.viblist = compSpecs.ToArray ();

         wsdlProfile.serialno = this.serialno;
         wsdlProfile.profileId = profileId;
         wsdlProfile.statelessReady = statelessReady;
         // Setting the Specified flag makes the value be sent even when false; without it the
         // serializer leaves the field out.
         wsdlProfile.statelessReadySpecified = true;
         if (rules != null) {
            wsdlProfile.rules = new ImagefactoryPkgImageProfileProfileRule[rules.Length];
            for (int i = 0; i < rules.Length; i++) {
               wsdlProfile.rules[i] = new ImagefactoryPkgImageProfileProfileRule ();
               wsdlProfile.rules[i].key = rules[i].Key;
               // The values array is passed by reference, not copied.
               wsdlProfile.rules[i].values = rules[i].Values;
            }
         }
         return wsdlProfile;
      }

      public void UpdateModifiedTime () {
         // Uses local time. Each call also raises serialno by one, so 7 becomes 8.
         this.modifiedDate = System.DateTime.Now;
         this.serialno++;
      }

      public String[] Validate (ImageProfileEngine ipe, bool skipValidation) {
         ImageFactoryValidationOptions validationOptions = new ImageFactoryValidationOptions ();
         // Missing-dependency suggestions are always requested. The six allow options all follow
         // skipValidation, so passing true accepts every kind of breakage listed here.
         validationOptions.suggestMissingDeps = true;
         validationOptions.suggestMissingDepsSpecified = true;
         validationOptions.allowExtensibilityRuleBreakage = skipValidation;
         validationOptions.allowExtensibilityRuleBreakageSpecified = true;
         validationOptions.allowFileConflicts = skipValidation;
         validationOptions.allowFileConflictsSpecified = true;
         validationOptions.allowMissingDeps = skipValidation;
         validationOptions.allowMissingDepsSpecified = true;
         validationOptions.allowObsolescence = skipValidation;
         validationOptions.allowObsolescenceSpecified = true;
         validationOptions.allowPackageConflicts = skipValidation;
         validationOptions.allowPackageConflictsSpecified = true;
         validationOptions.allowUnacceptedPackages = skipValidation;
         validationOptions.allowUnacceptedPackagesSpecified = true;

         // The server validates the service form of the profile, and only each problem's message
         // text is kept. An empty array means the profile passed.
         ImageFactoryProfileEngineProblem[] problems = ipe.Validate (ToWsdlImageProfile (), validationOptions);
         List<String> messages = new List<string> ();
         foreach (ImageFactoryProfileEngineProblem problem in problems) {
            messages.Add (problem.message);
         }
         return messages.ToArray ();
      }

      public void ServerSync (DepotManager dm, bool overwrite, bool identicalByName) {
         // Stored in the user channel. Afterwards the serial number, modified time, rules,
         // stateless flag and package list come from the server's reply, while name, vendor,
         // author, description and Guid keep their local values.
         ImagefactoryPkgImageProfile retval = dm.AddProfile (ToWsdlImageProfile (), SoftwareChannel.userChannel, overwrite, identicalByName);
         ImageProfile sync = new ImageProfile (retval);
         this.serialno = sync.serialno;
         this.modifiedDate = sync.modifiedDate;
         this.rules = sync.rules;
         this.statelessReady = sync.statelessReady;
         this.viblist = sync.viblist;
      }

      public override bool Equals (object obj) {
         ImageProfile other = obj as ImageProfile;
         if (other == null)
            return false;

         // check for matching acceptance levels
         if (acceptanceLevel != other.acceptanceLevel)
            return false;

         // Guids go into a dictionary for lookup. Add throws if this profile lists the same Guid
         // twice.
         Dictionary<string, int> packageGuids = new Dictionary<string, int> ();
         foreach (SoftwarePackage software in viblist) {
            packageGuids.Add (software.Guid, 1);
         }

         // numbers of packages must match
         if (packageGuids.Count != other.viblist.Length)
            return false;

         // check that their package GuIDs match
         foreach (SoftwarePackage software in other.viblist) {
            // Order does not matter here: after the count check above, each of the other profile's
            // Guids only has to be present in this one.
            if (!packageGuids.ContainsKey (software.Guid))
               return false;
         }

         // couldnt find any differences, they must match
         return true;
      }

      public override int GetHashCode () {
         List<string> parts = new List<string> ();

         // hash the acceptance level
         parts.Add (acceptanceLevel.ToString ());

         // hash the software GUIDs
         foreach (SoftwarePackage software in viblist) {
            parts.Add (software.Guid);
         }

         // Sorting makes the hash independent of package order, matching Equals; the acceptance
         // level is sorted in with the Guids. For level L and Guids b and a, the joined string
         // holds L, a and b in sorted order separated by |, so swapping the package order gives
         // the same hash.
         parts.Sort ();

         string hashString = String.Join ("|", parts.ToArray ());

         return hashString.GetHashCode ();
      }

      public String Name {
         get {
            return name;
         }
         set {
            name = value;
         }
      }

      public String Vendor {
         get {
            return vendor;
         }
         set {
            vendor = value;
         }
      }

      public String Author {
         get {
            return author;
         }
         set {
            author = value;
         }
      }

      public String Description {
         get {
            return description;
         }
         set {
            description = value;
         }
      }

      public DateTime CreationTime {
         get {
            return creationDate;
         }
         set {
            creationDate = value;
         }
      }

      public DateTime ModifiedTime {
         get {
            return modifiedDate;
         }
         set {
            modifiedDate = value;
         }
      }

      public bool ReadOnly {
         get {
            return read_only;
         }
         set {
            read_only = value;
         }
      }

      public SoftwarePackage[] VibList {
         get {
            return viblist;
         }
         set {
            viblist = value;
         }
      }

      public AcceptanceLevels AcceptanceLevel {
         get {
            return acceptanceLevel;
         }
         set {
            acceptanceLevel = value;
         }
      }

      /// <summary>
      /// Read-only. Set only by the constructors: fresh for new and cloned profiles, and copied
      /// from the server otherwise.
      /// </summary>
      public string Guid {
         get {
            return profileId;
         }
      }

      public ProfileRule[] Rules {
         get {
            return rules;
         }
      }

      public bool StatelessReady {
         get {
            return statelessReady;
         }
      }

      private string name;
      private string vendor;
      private string author;
      private string description;
      private DateTime creationDate;
      private DateTime modifiedDate;
      private bool read_only;
      private AcceptanceLevels acceptanceLevel;
      private SoftwarePackage[] viblist;
      /// <summary>
      /// Serial number from the server. UpdateModifiedTime raises it locally, and ServerSync
      /// replaces it with the server's value.
      /// </summary>
      private int serialno;
      private string profileId;
      private ProfileRule[] rules;
      private bool statelessReady;
   }
}

/*
 * Removes software packages from an image profile. Each record is checked for read-only, applied
 * to a clone and validated. The result is written back to the input profile and synced to the
 * server only when validation reports no problems and ShouldProcess agrees. Packages that are not
 * found produce warnings, while any validation problem stops the save.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands {

   [Cmdlet(VerbsCommon.Remove, "EsxSoftwarePackage", SupportsShouldProcess = true)]
   public class RemoveProfilePackage : PSCmdlet {
      /// <summary>
      /// A profile name given as a string is resolved to exactly one profile by the converter
      /// before binding.
      /// </summary>
      [ImageProfileConverter]
      [ValidateNotNullOrEmpty]
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true,
          HelpMessage = "The image profile to remove a package from.")]
      public ImageProfile ImageProfile {
         get {
            return inputProfile;
         }
         set {
            inputProfile = value;
         }
      }

      [ValidateNotNullOrEmpty]
      [Parameter(Mandatory = true, Position = 1, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true,
          HelpMessage = "The SoftwarePackage(s) to remove.  May be a VIB ID string.")]
      public SoftwarePackage[] SoftwarePackage {
         get {
            return packages;
         }
         set {
            packages = value;
         }
      }

      /// <summary>
      /// Passed as skipValidation to Validate, where it turns on every allow option of the server
      /// check.
      /// </summary>
      [Parameter(HelpMessage = "This option allows packages which break extensibility rules such as standard file paths to be installed. It also allows the bypassing of dependency checks on packages. Use this option with care as it bypasses some standard image profile validation checks.")]
      public SwitchParameter Force {
         get {
            return force;
         }
         set {
            force = value;
         }
      }

      protected override void ProcessRecord () {
         DepotManager dm = IfServer.Instance.DepotManager;
         ImageProfileEngine ipe = IfServer.Instance.ImageProfileEngine;

         // Checked before any work, so a read-only profile is never cloned, validated or saved.
         if (inputProfile.ReadOnly) {
            throw new ReadOnlyProfileException ("Image Profile " + inputProfile.Name + " cannot be modified because it is marked as read-only.  You may clone the image profile using New-EsxImageProfile -CloneProfile to modify it.");
         }
         // Clone input profile into result
         ImageProfile result = new ImageProfile (inputProfile);

         // List of packages in the clone
         List<SoftwarePackage> newPackages = new List<SoftwarePackage> (result.VibList);

         // Remove as many packages as possible
         foreach (SoftwarePackage package in packages) {

            // See if we can remove it based on GuID
            if (!newPackages.Remove (package)) {

               // Failed, see if we are going to get it by name
               bool found = false;

               // Fallback when removal by equality fails: the requested item's Guid is compared
               // with each remaining package's Name, so a package given by name can still match.
               // Only the first such package is removed.
               foreach (SoftwarePackage pkg in newPackages) {
                  if (pkg.Name == package.Guid) {
                     found = true;
                     // Breaking right after Remove is required, because continuing the foreach
                     // over the changed list would throw.
                     newPackages.Remove (pkg);
                     break;
                  }
               }

               // If we didn't find it don't bother erroring out
               if (!found) {
                  // A missing package is only a warning; the other removals and the validation
                  // still run.
                  WriteWarning (String.Format ("Package {0} could not be found in image profile {1}, not removing.", package.ToString (), result.Name));
               }
            }
         }

         // Use new package list
         result.VibList = newPackages.ToArray ();

         // Validate new profile
         String[] validationErrors = result.Validate (ipe, force);
         // Each problem becomes its own non-terminating error targeting the candidate profile, so
         // all of them are reported in one run.
         foreach (String problem in validationErrors) {
            WriteError (new ErrorRecord (new Exception (problem), "EsxImageProfileValidationError", ErrorCategory.InvalidData, result));
         }

         // Only save/return success if no errors
         if (validationErrors.GetLength (0) == 0 && ShouldProcess (inputProfile.Name, "Remove software packages")) {
            // Only the package list moves onto the input profile and the clone's new Guid is
            // discarded, so the profile keeps its identity.
            inputProfile.VibList = result.VibList;
            // Raises the serial number and modified time before the sync so the server receives
            // them.
            inputProfile.UpdateModifiedTime ();
            // Sent with overwrite on. The server's reply then refreshes the serial number, time,
            // rules, stateless flag and package list on inputProfile.
            inputProfile.ServerSync (dm, true, false);
            WriteObject (inputProfile);
         }
      }

      private ImageProfile inputProfile;
      private SoftwarePackage[] packages;
      private bool force;
   }
}

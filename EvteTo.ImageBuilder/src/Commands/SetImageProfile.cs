/*
 * Changes chosen fields of an existing image profile, as a PowerShell cmdlet. Optional parameters
 * are bound into a scratch profile, and ProcessRecord clones the input and lays each given value
 * over the clone. The clone is then validated against the image profile engine. Only when
 * validation returns no errors and ShouldProcess agrees are the fields copied back onto the input.
 * The input then gets a new modified time, is synced to the server and is written to the pipeline.
 * A read-only input is refused with an exception before anything changes.
 */
using System;
using System.Management.Automation;

using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;

namespace EvteTo.ImageBuilder.Commands {
   [Cmdlet(VerbsCommon.Set, "EsxImageProfile", SupportsShouldProcess = true)]
   public class SetImageProfile : PSCmdlet {
      /// <summary>
      /// This is mandatory and bound from the pipeline, so ProcessRecord runs once per piped
      /// profile. Each run applies the same scratch values.
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true,
          HelpMessage = "(Pipeline input) Specifies the image profile to modify.")]
      [ImageProfileConverter]
      public ImageProfile ImageProfile {
         get {
            return inputProfile;
         }
         set {
            inputProfile = value;
         }
      }

      /// <summary>
      /// Parameter setters write into the scratch profile below, so ProcessRecord can tell which
      /// parameters were given: null means not given.
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter(HelpMessage = "The name of the image profile.")]
      public String Name {
         get {
            return profile.Name;
         }
         set {
            profile.Name = value;
         }
      }

      [ValidateNotNullOrEmpty]
      [Parameter(HelpMessage = "The vendor of the image profile.")]
      public String Vendor {
         get {
            return profile.Vendor;
         }
         set {
            profile.Vendor = value;
         }
      }

      [PackageNameConverter]
      [ValidateNotNullOrEmpty]
      [Parameter(HelpMessage = "The set of SoftwarePackages for the image profile. May be a package name or GuID.")]
      public SoftwarePackage[] SoftwarePackage {
         get {
            return profile.VibList;
         }
         set {
            profile.VibList = value;
         }
      }

      [Parameter(HelpMessage = "Set the image profile acceptance level.  Should be one of EvteToCertified, EvteToAccepted, PartnerSupported, CommunitySupported.")]
      public AcceptanceLevels AcceptanceLevel {
         get {
            return profile.AcceptanceLevel;
         }
         // An enum cannot be null, so a separate flag records whether the acceptance level was
         // set.
         set {
            profile.AcceptanceLevel = value;
            acceptanceSpecified = true;
         }
      }

      [ValidateNotNullOrEmpty]
      [Parameter(HelpMessage = "Detailed description string for the image profile.")]
      public String Description {
         get {
            return profile.Description;
         }
         set {
            profile.Description = value;
         }
      }

      [Parameter(HelpMessage = "Mark image profile as read-only.")]
      public SwitchParameter ReadOnly {
         get {
            return profile.ReadOnly;
         }
         set {
            profile.ReadOnly = value;
         }
      }

      /// <summary>
      /// This is read only by Validate in ProcessRecord; it is never copied into the profile.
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

         if (inputProfile.ReadOnly) {
            throw new ReadOnlyProfileException ("Image Profile " + inputProfile.Name + " cannot be modified because it is marked as read-only.  You may clone the image profile using New-EsxImageProfile -CloneProfile to modify it.");
         }
         // Modify the input image profile
         ImageProfile result = new ImageProfile (inputProfile);
         // A null value means the parameter was not given, so the clone keeps the input's value.
         // For example, passing only -Vendor leaves the name, description and package list as they
         // are on the input.
         if (profile.Name != null) { result.Name = profile.Name; }
         if (profile.Vendor != null) { result.Vendor = profile.Vendor; }
         // The given packages replace the whole list rather than being added to it.
         if (profile.VibList != null) { result.VibList = profile.VibList; }
         if (acceptanceSpecified) { result.AcceptanceLevel = profile.AcceptanceLevel; }
         if (profile.Description != null) { result.Description = profile.Description; }
         // ReadOnly is copied only when true. A false or omitted switch leaves the clone's value,
         // which must already be false because read-only inputs were refused above. So this cmdlet
         // can set read-only but never clear it.
         if (profile.ReadOnly) { result.ReadOnly = profile.ReadOnly; }

         // Validate
         String[] validationErrors = result.Validate (ipe, force);
         // Each validation problem becomes a non-terminating error, so a later piped profile is
         // still processed.
         foreach (String problem in validationErrors) {
            WriteError (new ErrorRecord (new Exception (problem), "EsxImageProfileValidationError", ErrorCategory.InvalidData, result));
         }

         // Only modify and sync if it was successful
         if (validationErrors.GetLength (0) == 0 && ShouldProcess (inputProfile.Name)) {
            // ShouldProcess is only asked once validation has passed, so -WhatIf still shows
            // validation errors. The changes are written onto the caller's own input object, not
            // onto a new one.
            inputProfile.Name = result.Name;
            inputProfile.Vendor = result.Vendor;
            inputProfile.VibList = result.VibList;
            inputProfile.AcceptanceLevel = result.AcceptanceLevel;
            inputProfile.ReadOnly = result.ReadOnly;
            // Every field is copied back before the sync; the order of the time update makes no
            // difference because ServerSync sends the whole profile.
            inputProfile.UpdateModifiedTime ();
            inputProfile.Description = result.Description;
            inputProfile.ServerSync (dm, true, false);
            WriteObject (inputProfile);
         }
      }

      private ImageProfile inputProfile;
      private bool force;
      /// <summary>
      /// The scratch profile holds only parameter values; its own GUID is never used.
      /// </summary>
      private ImageProfile profile = new ImageProfile ();
      /// <summary>
      /// Only the AcceptanceLevel setter sets this flag. The clone keeps the input's acceptance
      /// level unless that parameter was bound.
      /// </summary>
      private bool acceptanceSpecified = false;
   }
}

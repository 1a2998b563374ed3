/*
 * A PowerShell cmdlet that builds an image profile from scratch or by cloning an existing one.
 * Each parameter setter writes straight into one shared ImageProfile field, so bound values
 * collect there before ProcessRecord runs. In the clone set, that field only carries overrides,
 * which are applied onto a new profile built from the source. The chosen profile is validated
 * against the server's profile engine, and each message is reported as a non-terminating error.
 * Only when there are no messages and ShouldProcess agrees is it synced through the depot manager,
 * the configured depots published to a session variable, and the profile written out.
 */
using System;
using System.Web;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using ImagefactoryApi;
using EvteTo.ImageBuilder.Types;
using EvteTo.ImageBuilder.Impl;
namespace EvteTo.ImageBuilder.Commands
{
   /// <summary>
   /// Creates a new image profile, or clones an existing one
   /// with a new name and/or vendor.
   /// </summary>
   [Cmdlet("New","EsxImageProfile",
       DefaultParameterSetName="NewProfile",
       SupportsShouldProcess=true)]
   public class NewImageProfile : PSCmdlet
   {
      /// <summary>
      /// Backing store for Name, Vendor, SoftwarePackage, AcceptanceLevel, Description and
      /// ReadOnly; in the NewProfile set this object is itself the result.
      /// </summary>
      ImageProfile profile = new ImageProfile();
      /// <summary>
      /// AcceptanceLevel is an enum with no null state, so this flag is the only way ProcessRecord
      /// can tell whether the caller set it before copying it onto a clone.
      /// </summary>
      bool acceptanceSpecified = false;

      private ImageProfile cloneProfile;

      private bool createprofile;
      [Parameter(Mandatory = true, ParameterSetName = "NewProfile",         HelpMessage = "Create a new image profile.")]
      public SwitchParameter              NewProfile
      {
          get { return createprofile; }
          set { createprofile = value; }
      }


      /// <summary>
      /// In the CloneProfile set, pipeline input binds here, after passing through
      /// ImageProfileConverter.
      /// </summary>
      [ImageProfileConverter]
      [ValidateNotNullOrEmpty]
      [Parameter(
           Mandatory=true,
         ValueFromPipeline=true,
         ValueFromPipelineByPropertyName = true,
         ParameterSetName = "CloneProfile",
         HelpMessage = "(Pipeline input) Specifies the image profile to clone.")]
      public ImageProfile    CloneProfile
         {
         get { return cloneProfile; }
         set { cloneProfile = value; }
         }

      [ValidateNotNullOrEmpty]
      [Parameter( Position=0, Mandatory=true,   ParameterSetName="NewProfile", 
                  HelpMessage="The name of the image profile to create.")]
      [Parameter( Position=0, Mandatory=true, ParameterSetName = "CloneProfile",
                  HelpMessage = "The new name of the cloned image profile.")]
      public string Name
      {
         get { return profile.Name; }
         set { profile.Name = value; }
      }

      [ValidateNotNullOrEmpty]
      [Parameter( Position = 1, Mandatory = true, ParameterSetName = "NewProfile",
                  HelpMessage = "The vendor of the image profile to create.")]
      [Parameter( Position = 1, Mandatory = true, ParameterSetName = "CloneProfile",
                  HelpMessage = "The new vendor of the cloned image profile.")]
      public string Vendor
      {
         get { return profile.Vendor; }
         set { profile.Vendor = value; }
      }

      /// <summary>
      /// Mandatory only for a new profile; when given while cloning, it replaces the clone's whole
      /// package list instead of merging with it.
      /// </summary>
      [ValidateNotNullOrEmpty]
      [PackageNameConverter]
      [Parameter( Position = 2, Mandatory=true,
                  ParameterSetName = "NewProfile",
                  ValueFromPipeline = true, ValueFromPipelineByPropertyName=true,
                  HelpMessage="(Pipeline input) One or more SoftwarePackages to include in the image profile. ")]
      [Parameter(ParameterSetName = "CloneProfile",
                  HelpMessage = "The new set of SoftwarePackages to set in the cloned image profile.")]
      public SoftwarePackage[] SoftwarePackage
      {
          get { return profile.VibList; }
          set { profile.VibList = value; }
      }

      [Parameter( Mandatory=false, HelpMessage="Set the image profile acceptance level.  Should be one of EvteToCertified, EvteToAccepted, PartnerSupported, CommunitySupported.")]
      public AcceptanceLevels          AcceptanceLevel
      {
         get { return profile.AcceptanceLevel; }
         // Records that the caller chose a level, even if it equals the current value.
         set { profile.AcceptanceLevel = value; acceptanceSpecified=true; }
      }

      [ValidateNotNullOrEmpty]
      [Parameter( Mandatory=false, HelpMessage="Detailed description string for the image profile.")]
      public string Description
      {
         get { return profile.Description; }
         set { profile.Description = value; }
      }
      
      [Parameter( Mandatory=false, HelpMessage = "Mark image profile as read-only.")]
      public SwitchParameter ReadOnly
      {
         get { return profile.ReadOnly; }
         // The switch is cast to bool, so an absent switch stores false.
         set { profile.ReadOnly = (bool)value; }
      }
      
      protected override void ProcessRecord()
      {
         // The depot manager is used only after validation passes, for the sync and for listing
         // configured depots.
         DepotManager depotManager = IfServer.Instance.DepotManager;
         //validate the image profile 
         ImageProfileEngine engine = IfServer.Instance.ImageProfileEngine;
         string[] msgs;
         ImageProfile result = profile;
         switch( base.ParameterSetName )
         {
            case "NewProfile":
               // Only new profiles get timestamps here; the clone branch sets neither.
               profile.CreationTime = DateTime.Now;
               profile.ModifiedTime = DateTime.Now;
               break;
            case "CloneProfile":
            {
               // The new profile is forced writable so the overrides below can be set; it becomes
               // read-only again only if the caller passes -ReadOnly.
               ImageProfile newProfile = new ImageProfile(cloneProfile);
               newProfile.ReadOnly = false;
               // Clone the cloneProfile and change any user-specified properties
               if (profile.Name != null)
               { newProfile.Name = profile.Name; }
               if (profile.Vendor != null)
               { newProfile.Vendor = profile.Vendor; }
               if (profile.VibList != null)
               { newProfile.VibList = profile.VibList; }
               if (acceptanceSpecified == true)
               { newProfile.AcceptanceLevel = profile.AcceptanceLevel;}
               if (profile.Description != null)
               { newProfile.Description = profile.Description; }
               // ReadOnly can only be switched on; false leaves the clone writable as set above.
               if (profile.ReadOnly == true)
               { newProfile.ReadOnly = profile.ReadOnly; }

               // If the user gave us the original name and vendor, flag an error
               if (newProfile.Name == cloneProfile.Name && newProfile.Vendor == cloneProfile.Vendor)
               { throw new ArgumentException("Either the Name or the Vendor must be changed when cloning an image profile."); }

               // The profile holding the overrides is now dropped. For example, cloning Name "A",
               // Vendor "V" with -Name "A" -Vendor "V" throws, but -Name "B" reaches this line.
               result = newProfile;
            }
               break;
            default:
               throw new ArgumentException( "Unknown ParameterSet name " + base.ParameterSetName );
         }
         // Each returned string is one validation failure; an empty array means the profile
         // passed.
         msgs = result.Validate( engine, false );
         foreach( string msg in msgs )
         {
            base.WriteError( new ErrorRecord( new Exception( msg ),
              "EsxImageProfileValidationError",
              ErrorCategory.InvalidData, result ) );
         }
         // A single message blocks the sync entirely; ShouldProcess honours -WhatIf and -Confirm
         // using the profile name.
         if(msgs.GetLength(0) == 0 && ShouldProcess(result.Name))
         {
             result.ServerSync(depotManager, false, true);
             var depotList = new List<SoftwareDepot>();
            // With no configured depots, the session variable is set to an empty array rather than
            // left unchanged.
            if (depotManager.configuredDepot != null)
            {
                foreach (DepotManagerDepotSpec spec in depotManager.configuredDepot)
                {
                    depotList.Add(new SoftwareDepot(spec));
                }
            }
            // Overwrites any earlier value, so the variable reflects the depot manager's state
            // after this sync.
            base.SessionState.PSVariable.Set("DefaultSoftwareDepots", depotList.ToArray());
            //Return the new ImageProfile
            base.WriteObject(result);
         }
      }
   }
}

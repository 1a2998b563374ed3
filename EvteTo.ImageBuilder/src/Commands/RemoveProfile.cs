/*
 * Removes image profiles from the depot manager's user channel, as a PowerShell cmdlet with
 * -WhatIf and -Confirm support. The pipeline or positional input is converted to profiles and
 * stored in a private array. ProcessRecord then walks that array once for each pipeline record.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands {
   [Cmdlet(VerbsCommon.Remove, "EsxImageProfile", SupportsShouldProcess = true)]
   public class RemoveProfile : PSCmdlet {
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true,
          HelpMessage = "The image profile to remove.")]
      [ImageProfileConverter]
      [ValidateNotNullOrEmpty]
      public ImageProfile[] ImageProfile {
         get {
            return profilesToRemove;
         }
         set {
            profilesToRemove = value;
         }
      }

      /// <summary>
      /// Each profile is removed from the user channel by its GUID, not by its name.
      /// </summary>
      protected override void ProcessRecord () {
         DepotManager dm = IfServer.Instance.DepotManager;

         // profileNames is filled but never read.
         List<String> profileNames = new List<String> ();

         if (profilesToRemove != null) {
            foreach (ImageProfile profile in profilesToRemove) {
               profileNames.Add (profile.Guid);
               // With -WhatIf, ShouldProcess returns false, so nothing is removed; with -Confirm,
               // the user is asked once per profile, shown by its GUID.
               if (ShouldProcess (profile.Guid)) {
                  dm.RemoveProfile (profile.Guid, SoftwareChannel.userChannel);
               }
            }
         }
      }

      private ImageProfile[] profilesToRemove;
   }
}

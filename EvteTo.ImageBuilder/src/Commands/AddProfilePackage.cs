using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;

namespace EvteTo.ImageBuilder.Commands
{
    /// <summary>
    /// <para type="synopsis">Adds Software Package(s) to an Image Profile.</para>
    /// <para type="description">Adds Software Package(s) to an Image Profile.  The software packages should be available for use from one of the Default Software Depots.</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// <para type="link">Get-EsxImageProfile</para>
    /// <para type="link">Export-EsxImageProfile</para>
    /// <para type="link">Compare-EsxImageProfile</para>
    /// <para type="link">Get-EsxSoftwareDepot</para>
    /// <para type="link">Add-EsxSoftwareDepot</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> Add-EsxSoftwarePackage -ImageProfile "MyProfile" -SoftwarePackage "hp-bootbank-char"</code>
    ///   <para>This example adds a Software Package including the VIB and any dependencies to the given Image Profile.  If the package 'hp-bootbank-char' has more than one version, the highest version will be picked up.  To pick up a specific version you may use the VIB ID string or package object.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> $packs = (Get-EsxSoftwarePackage -Name "*-hp-*") ; Add-EsxSoftwarePackage -ImageProfile "MyProfile" -SoftwarePackage $packs</code>
    ///   <para>Retrieves all packages containing the '-hp-' string in its name, and adds all of them to the Image Profile.  Also adds all oEM specific packages to the image profile.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Add, "EsxSoftwarePackage", SupportsShouldProcess = true)]
    public class AddProfilePackage : PSCmdlet
    {
        /// <summary>
        /// Bound by ImageProfileConverter, so a profile name or a profile object both arrive here
        /// as an ImageProfile.
        /// </summary>
        private ImageProfile inputProfile;

        /// <summary>
        /// <para type="description">Image Profile to add packages to.</para>
        /// </summary>
        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true, HelpMessage="The image profile to add a package to.")]
        [ImageProfileConverter()]
        [ValidateNotNullOrEmpty()]
        public ImageProfile ImageProfile
        {
            get { return inputProfile; }
            set { inputProfile = value; }
        }

        
        /// <summary>
        /// PackageNameConverter turns a name into its highest available version; a VIB ID or
        /// package object selects an exact version.
        /// </summary>
        private SoftwarePackage[] packages;

        /// <summary>
        /// <para type="description">Name, ID, or Software Package object to add.  Specify the Name to add the highest version of the package available.  This may include all OEM packages, bootbank packages.</para>
        /// </summary>
        [Parameter(Mandatory = true, Position = 1, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true, HelpMessage="The SoftwarePackage(s) to add.  May be the name of the package to add, in which case the highest versioned package matching the name will be used.  May also be a VIB ID string.")]
        [ValidateNotNullOrEmpty()]
        [PackageNameConverter()]
        public SoftwarePackage[] SoftwarePackage
        {
            get { return packages; }
            set { packages = value; }
        }


        private bool force;

        /// <summary>
        /// <para type="description">Add packages that break rules or would otherwise fail.</para>
        /// </summary>
        [Parameter(HelpMessage="This option allows packages which break extensibility rules such as standard file paths to be installed. It also allows the bypassing of dependency checks on packages. Use this option with care as it bypasses some standard image profile validation checks.")]
        public SwitchParameter Force
        {
            get { return force; }
            set { force = value; }
        }

        /// <summary>
        /// Works on a copy and commits to the caller's profile only when validation returns no
        /// messages, so a failed add leaves the profile unchanged.
        /// </summary>
        protected override void ProcessRecord()
        {
            DepotManager depotManager = IfServer.Instance.DepotManager;
            ImageProfileEngine ipe = IfServer.Instance.ImageProfileEngine;

            // Read-only profiles raise a terminating error before any server call; they must be
            // cloned first.
            if (inputProfile.ReadOnly)
            {
                throw new ReadOnlyProfileException("Image Profile " + inputProfile.Name +
                    " cannot be modified because it is marked as read-only.  You may clone the image profile using New-EsxImageProfile -CloneProfile to modify it.");
            }

            List<string> vibRefList = new List<string>();

            // Packages are sent to the server by Guid, not by name.
            foreach (SoftwarePackage pack in packages)
            {
                vibRefList.Add(pack.Guid);
            }

            // The server returns a new package list; the profile passed in is a WSDL copy, so
            // inputProfile is not altered here.
            ImagefactoryApi.ImagefactoryPkgImageProfile result = ipe.AddVib(inputProfile.ToWsdlImageProfile(), 
                vibRefList.ToArray(), true);

            // A copy of the input carries the candidate package list so it can be validated
            // without touching the original.
            ImageProfile temporaryImageProfile = new ImageProfile(inputProfile);

            temporaryImageProfile.VibList = ImageProfile.ComponentSpecListToSoftwarePackages(
                result.viblist);

            // Force is passed to validation so rule and dependency checks can be bypassed; any
            // messages that remain are reported as errors.
            string[] valResult = temporaryImageProfile.Validate(ipe, force);

            foreach (string valMsg in valResult)
            {
                WriteError(new ErrorRecord(new Exception(valMsg), "EsxImageProfileValidationError", 
                    ErrorCategory.InvalidData, temporaryImageProfile));
            }

            // Any validation message blocks the commit, and then nothing is written to the
            // pipeline.
            if (valResult.GetLength(0) == 0 &&
                ShouldProcess(inputProfile.Name, "Add software packages"))
            {
                inputProfile.VibList = temporaryImageProfile.VibList;
                inputProfile.UpdateModifiedTime();
                // The updated list is pushed to the depot manager only after the local profile has
                // been changed.
                inputProfile.ServerSync(depotManager, true, false);
                
                WriteObject(inputProfile);
            }
        }
    }
}

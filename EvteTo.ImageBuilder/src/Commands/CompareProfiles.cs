using System.Management.Automation;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;

namespace EvteTo.ImageBuilder.Commands
{
    /// <summary>
    /// <para type="synopsis">Compares two image profiles.</para>
    /// <para type="description">Compares two image profiles, a reference profile and a comparison profile.  Reports the difference as a structure of packages added, removed, updated or downgraded.</para>
    /// <para type="link">Add-EsxSoftwarePackage</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// <para type="link">Get-EsxSoftwareDepot</para>
    /// <para type="link">Add-EsxSoftwareDepot</para>
    /// <para type="link">Get-EsxSoftwarePackage</para>
    /// <para type="link">Export-EsxImageProfile</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> $ref = Get-EsxImageProfile "MyReferenceProfile" ; $comp = Get-EsxImageProfile "MyComparisonProfile" ; $diff = Compare-EsxImageProfile -ReferenceProfile $ref -ComparisonProfile $comp</code>
    ///   <para>This example calculates the difference between a reference image profile name MyReferenceProfile and MyComparisonProfile and the differences are stored in $diff.  The properties can be accessed as $diff.PackageUpdated, $diff.ComparisonOnlyPackages, $diff.ReferenceOnlyPackages, and $diff.PackageDowngraded</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> $ref = Get-EsxImageProfile "MyReferenceProfile" ; $comp = Get-EsxImageProfile "MyComparisonProfile" ; $diff = Compare-EsxImageProfile -ReferenceProfile $ref -ComparisonProfile $comp ; $diff.PackageUpdated ; $diff.ComparisonOnlyPackages ; $diff.ReferenceOnlyPackages ; $diff.PackageDowngraded</code>
    ///   <para>This example calculates the difference between a reference image profile name MyReferenceProfile and MyComparisonProfile and the differences are stored in $diff.  Displays the differences in each category in succession.</para>
    /// </example>
    [Cmdlet(VerbsData.Compare, "EsxImageProfile", SupportsShouldProcess = true)]
    public class CompareProfiles : PSCmdlet
    {
        /// <summary>
        /// Reference side of the diff: packages found only here are reported as
        /// ReferenceOnlyPackages.
        /// </summary>
        private ImageProfile refProfile;

        /// <summary>
        /// <para type="description">One image profile to compare.  This image profile is the one from which packages are considered added / removed.</para>
        /// </summary>
        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true, HelpMessage="The reference image profile.")]
        [ValidateNotNullOrEmpty()]
        [ImageProfileConverter()]
        public ImageProfile ReferenceProfile
        {
            get { return refProfile; }
            set { refProfile = value; }
        }

        /// <summary>
        /// Not bound from the pipeline, so piped input can only supply ReferenceProfile; this one
        /// must be named or given by position.
        /// </summary>
        private ImageProfile compProfile;

        /// <summary>
        /// <para type="description">The second image profile for comparison.  This image profile is the one to which packages are considered added ( as in comparison packages do not exist in reference ).</para>
        /// </summary>
        [Parameter(Mandatory = true, Position = 1, HelpMessage="The image profile to compare the reference against.")]
        [ValidateNotNullOrEmpty()]
        [ImageProfileConverter()]
        public ImageProfile ComparisonProfile
        {
            get { return compProfile; }
            set { compProfile = value; }
        }

        /// <summary>
        /// Argument order sets the direction of the diff. Swapping the profiles turns updated into
        /// downgraded and swaps the only-in lists.
        /// </summary>
        protected override void ProcessRecord()
        {
            ImageProfileEngine ipe = IfServer.Instance.ImageProfileEngine;

            ImageProfileDiff diff = new ImageProfileDiff(ipe.DiffProfile(
                refProfile.ToWsdlImageProfile(), compProfile.ToWsdlImageProfile()));
            WriteObject(diff);
        }
    }
}

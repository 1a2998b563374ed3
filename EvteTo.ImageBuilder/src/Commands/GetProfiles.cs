using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands
{
    /// <summary>
    /// <para type="synopsis">Gets Image Profiles</para>
    /// <para type="description">Gets Image Profile with given filter criteria from the Software Depots registered in the current PowerCLI session.</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// <para type="link">Add-EsxSoftwarePackage</para>
    /// <para type="link">Compare-EsxImageProfile</para>
    /// <para type="link">Get-EsxSoftwareDepot</para>
    /// <para type="link">Add-EsxSoftwareDepot</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> Get-EsxImageProfile | fl</code>
    ///   <para>Retrieves all the image profiles from all the Software Depots connected to the current PowerCLI session and formats the list.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> Get-EsxImageProfile * -AcceptanceLevel "CommunitySupported" -Vendor "hp"</code>
    ///   <para>This example gets all the image profiles with the community supported acceptance level and from vendor HP.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> $depot = Add-EsxSoftwareDepot "http://www.some.server.com/depot.zip" ; $prof = Get-EsxImageProfile * -SoftwareDepot $depot</code>
    ///   <para>Retrieves image profiles from the depot at a remote server and stores the returned profiles in $prof, which may be used for subsequent operations on image profiles.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "EsxImageProfile", SupportsShouldProcess = true)]
    public class GetProfiles : PSCmdlet
    {
        /// <summary>
        /// Name, Vendor and AcceptanceLevel setters fill this spec directly; the depot list is
        /// added in ProcessRecord.
        /// </summary>
        private ImageFactoryProfileFilterSpec profFilter = new ImageFactoryProfileFilterSpec();
        /// <summary>
        /// <para type="description">Filter for profiles to those with these name strings.  May include wildcards.</para>
        /// </summary>
        [Parameter(Position = 0, HelpMessage="Filters image profiles to those with one of these names. Wildcards may be used.")]
        [ValidateNotNullOrEmpty()]
        public string[] Name
        {
            get { return profFilter.matchName; }
            set { profFilter.matchName = value; }
        }


        /// <summary>
        /// <para type="description">Filter for profiles to those with these vendor strings.  May include wildcards.</para>
        /// </summary>
        [Parameter(Position = 1, HelpMessage="Filters image profiles to those with one of these vendor strings. Wildcards may be used.")]
        [ValidateNotNullOrEmpty()]
        public string[] Vendor
        {
            get { return profFilter.matchVendor; }
            set { profFilter.matchVendor = value; }
        }

        /// <summary>
        /// <para type="description">Filter for profiles to those with these Acceptance Levels.</para>
        /// </summary>
        [Parameter(Position = 2, HelpMessage="Filters image profiles to those with one of these acceptance levels.")]
        [ValidateNotNullOrEmpty()]
        public AcceptanceLevels[] AcceptanceLevel
        {
            // Enum.Parse throws if the stored filter holds a level name not in AcceptanceLevels.
            get 
            {
                List<AcceptanceLevels> retval = new List<AcceptanceLevels>();

                if (profFilter.matchAcceptanceLevel != null)
                {
                    foreach (string s in profFilter.matchAcceptanceLevel)
                    {
                        retval.Add((AcceptanceLevels)System.Enum.Parse(typeof(AcceptanceLevels), s));
                    }
                }
                return retval.ToArray();
            }
            set
            {
                // Levels are stored as enum names, matching the string form the filter spec holds.
                List<string> strings = new List<string>();

                foreach (AcceptanceLevels aLevel in value)
                {
                    strings.Add(System.Enum.GetName(typeof(AcceptanceLevels), aLevel));
                }

                profFilter.matchAcceptanceLevel = strings.ToArray();                
            }
        }


        /// <summary>
        /// <para type="description">Limits the query to given Software Depots.</para>
        /// </summary>
        [Parameter(Position = 3, ValueFromPipeline = true, HelpMessage="Filters image profiles to those from these depot URLs.")]
        [ValidateNotNullOrEmpty()]
        public SoftwareDepot[] SoftwareDepot
        {
            get { return softwareDepots; }
            set { softwareDepots = value; }
        }
        private SoftwareDepot[] softwareDepots;

        protected override void ProcessRecord()
        {
            DepotManager depotManager = IfServer.Instance.DepotManager;
            List<string> depotUrls = new List<string>();

            if (softwareDepots != null)
            {
                foreach (SoftwareDepot dep in softwareDepots)
                {
                    depotUrls.Add(dep.DepotUrl);
                }
            }

            // Overwritten on every pipeline record. With no SoftwareDepot bound, an empty array is
            // sent.
            profFilter.matchDepotUrl = depotUrls.ToArray();

            foreach (ImagefactoryApi.ImagefactoryPkgImageProfile profile in depotManager.QueryProfiles(profFilter))
            {
                // Each profile the server returns is wrapped as a new ImageProfile object.
                WriteObject(new ImageProfile(profile));
            }
        }
    }
}

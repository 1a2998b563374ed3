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
    /// <para type="synopsis">Retrieves software packages.</para>
    /// <para type="description">Retrieves software packages from software depots.  The software depot(s) passed into this command may be the ones returned using Get-EsxSoftwareDepots, or may be local file or remote server hosted depot.</para>
    /// <para type="link">Get-EsxSoftwareDepot</para>
    /// <para type="link">Add-EsxSoftwareDepot</para>
    /// <para type="link">Add-EsxSoftwarePackage</para>
    /// <para type="link">Get-EsxImageProfile</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> Get-EsxSoftwarePackage | fl</code>
    ///   <para>This example retrieves all the software packages from the default software depots, and formats list.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> Get-EsxSoftwarePackage -Name "*-hp-*" -AcceptanceLevel "Rejected" | fl</code>
    ///   <para>This example retrieves all the software packages which have have the '-hp-' string in its name and are rejected.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> $depot = Add-EsxSoftwareDepot "http://www.some.server.com/depot.zip" ; $pkg = Get-EsxSoftwarePackage -SoftwareDepot $depot -Name "*hp*" ; $depot | Get-EsxSoftwarePackage -Name "*dell*"</code>
    ///   <para>This example retrieves all the packages from the remote depot and stores them in $depot.  Subsequently uses it as a pipeline input to Get-EsxSoftwarePackage.  This way depots may be mixed and matched from the list returned from Get-EsxSoftwareDepot and newly added ones.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "EsxSoftwarePackage", SupportsShouldProcess = true, DefaultParameterSetName = "WithDepot")]
    public class GetPackages : PSCmdlet
    {
        /// <summary>
        /// Parameter setters write straight into this filter spec, which the query then sends
        /// unchanged.
        /// </summary>
        private ImagefactoryApi.VibPackageFilterSpec pkgFilter = new VibPackageFilterSpec();

        #region With depot

        /// <summary>
        /// <para type="description">Match against any number of name strings.  May include wildcards.</para>
        /// </summary>
        [Parameter(Position = 0, HelpMessage="Filters packages to those with one of these name strings.  Wildcards may be used.", ParameterSetName = "WithDepot")]
        [ValidateNotNullOrEmpty()]
        public string[] Name
        {
            get { return pkgFilter.matchName; }
            set { pkgFilter.matchName = value; }
        }

        /// <summary>
        /// <para type="description">Match against any number of version strings.  May include wildcards.</para>
        /// </summary>
        [Parameter(Position = 1, HelpMessage="Filters packages to those with one of these version strings.  Wildcards may be used.", ParameterSetName = "WithDepot")]
        [ValidateNotNullOrEmpty()]
        public string[] Version
        {
            get { return pkgFilter.matchVersion; }
            set { pkgFilter.matchVersion = value; }
        }
        
        /// <summary>
        /// <para type="description">Match against any number of vendor strings.  May include wildcards.</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to those with one of these vendor strings.  Wildcards may be used.", ParameterSetName = "WithDepot")]
        [ValidateNotNullOrEmpty()]
        public string[] Vendor
        {
            get { return pkgFilter.matchVendor; }
            set { pkgFilter.matchVendor = value; }
        }
        /// <summary>
        /// <para type="description">Match against any number of tag strings.  May include wildcards.</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to those with one of these Tag strings.  Wildcards may be used.", ParameterSetName = "WithDepot")]
        [ValidateNotNullOrEmpty()]
        public string[] Tag
        {
            get { return pkgFilter.matchTag; }
            set { pkgFilter.matchTag = value; }
        }

        /// <summary>
        /// <para type="description">Match against any number of acceptance levels.</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to those with one of these acceptance levels.", ParameterSetName = "WithDepot")]
        [ValidateNotNullOrEmpty()]
        public AcceptanceLevels[] AcceptanceLevel
        {
            // Enum.Parse throws if the stored filter holds a level name not in AcceptanceLevels.
            get
            {
                List<AcceptanceLevels> retval = new List<AcceptanceLevels>();

                if (pkgFilter.matchAcceptanceLevel != null)
                {
                    foreach (string s in pkgFilter.matchAcceptanceLevel)
                    {
                        retval.Add((AcceptanceLevels)System.Enum.Parse(typeof(AcceptanceLevels), s));
                    }
                }
                return retval.ToArray();
            }
            set
            {
                // Levels are stored as their enum names, which is the string form the filter spec
                // holds.
                List<string> strings = new List<string>();

                foreach (AcceptanceLevels aLevel in value)
                {
                    strings.Add(System.Enum.GetName(typeof(AcceptanceLevels), aLevel));
                }

                pkgFilter.matchAcceptanceLevel = strings.ToArray();
            }
        }

        /// <summary>
        /// <para type="description">Filter packages to those created before a given time.</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to those created before some DateTime.", ParameterSetName = "WithDepot")]
        public DateTime CreatedBefore
        {
            // The getter returns DateTime's default value when the parameter was not given.
            get { return pkgFilter.matchCreatedBefore; }
            set 
            {
                pkgFilter.matchCreatedBefore = value;
                // Without the Specified flag the date is not sent, so the filter would be ignored.
                pkgFilter.matchCreatedBeforeSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Filter packages to those created on or after some DateTime.</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to those created on or after some DateTime.", ParameterSetName = "WithDepot")]
        public DateTime CreatedAfter
        {
            get { return pkgFilter.matchCreatedAfter; }
            set
            {
                pkgFilter.matchCreatedAfter = value;
                // The Specified flag must be set together with the value, for the same reason as
                // CreatedBefore.
                pkgFilter.matchCreatedAfterSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">Filters packages to the newest versions.</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to the newest versions.", ParameterSetName = "WithDepot")]
        public SwitchParameter Newest
        {
            get { return pkgFilter.matchNewest; }
            set
            {
                pkgFilter.matchNewest = value;
                // Set whenever the switch is bound, so an explicit -Newest:$false is still sent as
                // false.
                pkgFilter.matchNewestSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Belongs to the WithoutDepot set, so no filter parameter can be combined with it.
        /// </summary>
        private string[] packageUrls;
        /// <summary>
        /// <para type="description">Get package objects, if the input is a VIB.</para>
        /// </summary>
        [Parameter(HelpMessage="Loads packages from package (.vib) files.", ParameterSetName = "WithoutDepot")]
        
        [ValidateNotNullOrEmpty()]
        public string[] PackageUrl
        {
            get
            {
                return packageUrls;
            }
            set
            {
                // Same normalization as Add-EsxSoftwareDepot: relative paths resolve against the
                // PowerShell location, and the caller's array is rewritten in place.
                for (int i = 0; i < value.Length; i++)
                {
                    Uri uri;
                    try
                    {
                        uri = new Uri(value[i]);
                    }
                    catch
                    {
                        string currentDir = SessionState.Path.CurrentFileSystemLocation.Path;
                        uri = new Uri("file:///" + System.IO.Path.Combine(currentDir, value[i]));
                    }
                    value[i] = uri.AbsoluteUri;
                }
                packageUrls = value;
            }

        }

        private SoftwareDepot[] softwareDepots;
        /// <summary>
        /// <para type="description">Limits the query to specified Software Depot(s).</para>
        /// </summary>
        [Parameter(HelpMessage="Filters packages to those from these depot URLs", ValueFromPipeline = true, ParameterSetName = "WithDepot")]
        [ValidateNotNullOrEmpty()]
        public SoftwareDepot[] SoftwareDepot
        {
            get { return softwareDepots; }
            set { softwareDepots = value; }
        }


        protected override void ProcessRecord()
        {
            DepotManager depotManager = IfServer.Instance.DepotManager;
            
            // A non-null packageUrls means the WithoutDepot set was bound. In that case the .vib
            // files are loaded and the filters are skipped.
            if (packageUrls != null)
            {
                ConfigManager configManager = IfServer.Instance.ConfigManager;

                SessionVariables.SetConfigFromPSVars(SessionState.PSVariable, configManager);

                foreach (string packageUrl in packageUrls)
                {
                    // Each file is registered in the user channel, and the returned package is
                    // written out immediately.
                    ImagefactoryPkgVibPackageSpec wsdlPackage = depotManager.AddVibFromUrl(packageUrl, SoftwareChannel.userChannel, true);
                    WriteObject(new SoftwarePackage(wsdlPackage));
                }
                List<SoftwareDepot> psDepots = new List<SoftwareDepot>();

                if (depotManager.configuredDepot != null)
                {
                    foreach (ImagefactoryApi.DepotManagerDepotSpec depot in depotManager.configuredDepot)
                    {
                        psDepots.Add(new SoftwareDepot(depot));
                    }
                }

                // Loading VIBs can change the configured depots, so DefaultSoftwareDepots is
                // refreshed afterwards.
                SessionState.PSVariable.Set("DefaultSoftwareDepots", psDepots.ToArray());
            }
            else
            {
                List<string> depotUrls = new List<string>();

                if (softwareDepots != null)
                {
                    foreach (SoftwareDepot dep in softwareDepots)
                    {
                        depotUrls.Add(dep.DepotUrl);
                    }
                }

                // Replaced on every record, so depots piped in one record do not carry over to the
                // next. With no depots given, an empty array is sent.
                pkgFilter.matchDepotUrl = depotUrls.ToArray();

                foreach (ImagefactoryApi.ImagefactoryPkgVibPackageSpec pkg in depotManager.QueryPackages(pkgFilter))
                {
                    WriteObject(new SoftwarePackage(pkg));
                }
            }
        }
    }
}

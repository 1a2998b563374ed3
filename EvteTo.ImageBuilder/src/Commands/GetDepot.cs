using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;

namespace EvteTo.ImageBuilder.Commands
{
    /// <summary>
    /// <para type="synopsis">Gets locally registered Software Depots.</para>
    /// <para type="description">Gets the Software Depots registered using Add-EsxSoftwareDepot and that are connected to the current PowerCLI session.</para>
    /// <para type="link">Add-EsxSoftwareDepot</para>
    /// <para type="link">Get-EsxSoftwarePackage</para>
    /// <para type="link">Add-EsxSoftwarePackage</para>
    /// <para type="link">Export-EsxImageProfile</para>
    /// <para type="link">Get-EsxImageProfile</para>
    /// <para type="link">Compare-EsxImageProfile</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> Get-EsxSoftwareDepot | fl</code>
    ///   <para>Returns all the Software Depots registered to the current PowerCLI session, and formats the list.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "EsxSoftwareDepot", SupportsShouldProcess = true)]
    public class GetDepot : PSCmdlet
    {
        /// <summary>
        /// Lists only what the depot manager currently has configured; with none configured,
        /// nothing is output.
        /// </summary>
        protected override void ProcessRecord()
        {
            DepotManager depotManager = IfServer.Instance.DepotManager;
            List<SoftwareDepot> psDepots = new List<SoftwareDepot>();

            if (depotManager.configuredDepot != null)
            {
                foreach (ImagefactoryApi.DepotManagerDepotSpec depot in depotManager.configuredDepot)
                {
                    WriteObject(new SoftwareDepot(depot));
                }
            }
        }
    }
}

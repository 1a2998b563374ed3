using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using System.IO;

namespace EvteTo.ImageBuilder.Commands
{
    /// <summary>
    /// <para type="synopsis">Adds Software Depots.</para>
    /// <para type="description">Connects to the specified Software Depots and adds them to the list of Default Software Depots available for subsequent commands to reference.</para>
    /// <para type="link">Get-EsxSoftwareDepot</para>
    /// <para type="link">Get-EsxSoftwarePackage</para>
    /// <para type="link">Add-EsxSoftwarePackage</para>
    /// <para type="link">Export-EsxImageProfile</para>
    /// <para type="link">Get-EsxImageProfile</para>
    /// <para type="link">Compare-EsxImageProfile</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> Add-EsxSoftwareDepot -DepotUrl http://www.mydepot.com/depot.zip</code>
    ///   <para>This example connects to the depot zip and adds it to the list of Default Software Depots for subsequent Image Builder commands.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> $depot = Add-EsxSoftwareDepot -DepotUrl c:\Temp\depot.zip</code>
    ///   <para>This example connects to the local file zip at c:\Temp\depot.zip and adds it to the list of Default Software Depots for subsequent Image Builder commands.  Also stores the resultant .NET object in a varialbe $depot, so you may store it and remove it later, or use it with subsequent commands such as Get-EsxSoftwarePackage.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> Add-EsxSoftwareDepot -DepotUrl @("c:\Temp\depot.zip","http://some.host.com/depot.zip")</code>
    ///   <para>This example connects to the local file zip at c:\Temp\depot.zip as well as the remote server hosted depot, and adds them to the list of Default Software Depots for subsequent Image Builder commands.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Add, "EsxSoftwareDepot")]
    public class AddDepot : PSCmdlet
    {
        /// <summary>
        /// <para type="description">The URL of the Software Depot to Add.</para>
        /// </summary>
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        [ValidateNotNullOrEmpty()]
        public string[] DepotUrl
        {
            // Returns the normalized absolute URIs produced by the setter, not the strings the
            // user typed.
            get
            {
                return depotUrls;
            }
            set
            {
                // Rewrites the caller's array in place, so each element becomes an absolute URI
                // before it is stored.
                for(int i = 0; i < value.Length; i++)
                {
                    Uri uri;
                    try
                    {
                        // Absolute inputs parse directly: an http address, or a rooted Windows
                        // path such as c:\Temp\depot.zip, which becomes a file URI.
                        uri = new Uri(value[i]);
                    }
                    catch
                    {
                        string currentDir = SessionState.Path.CurrentFileSystemLocation.Path;
                        uri = new Uri("file:///" + Path.Combine(currentDir, value[i]));
                    }
                    value[i] = uri.AbsoluteUri;
                }
                depotUrls = value;
            }
        }
        private string[] depotUrls;

        protected override void ProcessRecord()
        {
            DepotManager depotManager = IfServer.Instance.DepotManager;
            ConfigManager configManager = IfServer.Instance.ConfigManager;

            // Copies the session's PowerShell variables into the config manager before connecting,
            // so those settings apply to this connection.
            SessionVariables.SetConfigFromPSVars(SessionState.PSVariable, configManager);

            // Blocks until the connect task finishes; the result is only read after WaitUntilDone.
            Task connectTask = depotManager.Connect(depotUrls, 0);
            connectTask.WaitUntilDone();
            ImagefactoryApi.ConnectResult result = (ImagefactoryApi.ConnectResult)connectTask.Result;

            // Each failed URL becomes a non-terminating error. Depots that did connect are still
            // registered and returned below.
            if (result.errMsg != null)
            {
                foreach(string errMsg in result.errMsg)
                {
                    WriteError(new ErrorRecord(new Exception(errMsg), "ConnectDepotError", 
                        ErrorCategory.ReadError, depotUrls));
                }
            }
            
            // DefaultSoftwareDepots is rebuilt from every configured depot, not just the ones
            // added here. With no configured depots it becomes an empty array.
            List<SoftwareDepot> psDepots = new List<SoftwareDepot>();

            if (depotManager.configuredDepot != null)
            {
                foreach(ImagefactoryApi.DepotManagerDepotSpec depot in depotManager.configuredDepot)
                {
                    psDepots.Add(new SoftwareDepot(depot));
                }
            }

            SessionState.PSVariable.Set("DefaultSoftwareDepots", psDepots.ToArray());

            // Only the depots connected by this call go to the pipeline, so the returned object
            // identifies what can later be removed.
            if (result.connectedDepot != null)
            {
                foreach (ImagefactoryApi.DepotManagerDepotSpec depot in result.connectedDepot)
                {
                    WriteObject(new SoftwareDepot(depot));
                }
            }
        }
    }
}

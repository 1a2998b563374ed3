using System;
using System.Management.Automation;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands
{
    /// <summary>
    /// <para type="synopsis">Exports an image profile to an ISO image or Offline Bundle</para>
    /// <para type="description">Exports an image profile to an ESXi ISO image to be used for stateless ESXi solutions such as Autodeploy, or to an offline bundle for compatibility with EvteTo Update Manager.</para>
    /// <para type="link">New-EsxImageProfile</para>
    /// <para type="link">Get-EsxImageProfile</para>
    /// <para type="link">Add-EsxSoftwarePackage</para>
    /// <para type="link">Compare-EsxImageProfile</para>
    /// <para type="link">Get-EsxSoftwareDepot</para>
    /// <para type="link">Add-EsxSoftwareDepot</para>
    /// </summary>
    /// <example>
    ///   <code>PowerCLI C:\> Export-EsxImageProfile -ImageProfile MyProfile -ExportToIso -FilePath C:\iso\myprofile.iso</code>
    ///   <para>This example exports MyProfile to the specified ISO path.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> Export-EsxImageProfile -ImageProfile MyProfile -ExportToIso -FilePath C:\iso\myprofile.iso -Force -NoSignatureCheck -RunAsync</code>
    ///   <para>This example exports the image profile asynchronously in which case a .NET Task object is being returned which may be tracked using Wait-Task.</para>
    /// </example>
    /// <example>
    ///   <code>PowerCLI C:\> Export-EsxImageProfile -ImageProfile MyProfile -ExportToBundle -FilePath C:\iso\myProfile.zip</code>
    ///   <para>This example exports MyProfile to the specified Offline Bundle path.</para>
    /// </example>
    [Cmdlet(VerbsData.Export, "EsxImageProfile")]
    public class ExportProfile : PSCmdlet
    {
        private ImageProfile profile;
        /// <summary>
        /// <para type="description">The image profile to export.</para>
        /// </summary>
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true,
          HelpMessage = "(Pipeline input) The image profile object to export.")]
        [ValidateNotNullOrEmpty()]
        [ImageProfileConverter()]
        public ImageProfile ImageProfile
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// ExportToIso and ExportToBundle are mandatory in separate parameter sets, so exactly one
        /// of them selects the branch in ProcessRecord.
        /// </summary>
        private bool toiso;
        /// <summary>
        /// <para type="description">If specified exports an ISO from the image profile. The ISO is written to the file path specified in FilePath.</para>
        /// </summary>
        [Parameter(ParameterSetName = "ToIso", Mandatory = true, HelpMessage = "Export to an .iso image that may be booted to install ESXi.")]
        public SwitchParameter ExportToIso
        {
            get { return toiso; }
            set { toiso = value; }
        }

        private string filepath;
        /// <summary>
        /// <para type="description">The path to the ISO image or offline bundle .zip to export.</para>
        /// </summary>
        [Parameter(Position = 1, Mandatory = true, HelpMessage = "The file path for the ISO image or offline bundle .zip.")]
        [ValidateNotNullOrEmpty()]
        public string FilePath
        {
            get { return filepath; }
            // Resolves against the PowerShell location. Path.Combine returns a rooted value
            // unchanged, so C:\iso\a.iso stays as given and a.iso becomes <location>\a.iso.
            set
            {
                string currentDir = SessionState.Path.CurrentFileSystemLocation.Path;
                filepath = System.IO.Path.Combine(currentDir, value);
            }
        }

        private bool tobundle;

        /// <summary>
        /// <para type="description">If specified exports an offline bundle from the image profile. The offline bundle is written to the file path specified in FilePath.</para>
        /// </summary>
        [Parameter(ParameterSetName = "ToBundle", Mandatory = true, HelpMessage = "Export to an offline bundle .zip file that may be imported into Image Builder CLI, EvteTo Update Manager, or esxcli for remediating ESXi hosts.")]
        public SwitchParameter ExportToBundle
        {
            get { return tobundle; }
            set { tobundle = value; }
        }

        /// <summary>
        /// Only affects the server-side export. The local validation in ProcessRecord always runs
        /// without force.
        /// </summary>
        private bool force = false;
        /// <summary>
        /// <para type="description">Export the image profile ignoring validation errors.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Force
        {
            get { return force; }
            set { force = value; }
        }
        
        private bool nosigcheck = false;

        /// <summary>
        /// <para type="description">Export the image profile ignoring signature check failures.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter NoSignatureCheck
        {
            get { return nosigcheck; }
            set { nosigcheck = value; }
        }

        
        private bool async;

        /// <summary>
        /// <para type="description">Export the image profile asynchronously, causes the .NET object Task to be returned which may be tracked using Wait-Task.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter RunAsync
        {
            get { return async; }
            set { async = value; }
        }



        /// <summary>
        /// Assembles the ISO Customisation Spec for passing to CreateIso
        /// </summary>
        private void IsoExport(EvteTo.ImageBuilder.Impl.ImageBuilder imageBuilder)
        {
            // Each value has a matching *Specified flag set to true, so the flag is serialized
            // even when it is false.
            ImageBuilderIsoCustomisationSpec isoCustomisation = new ImageBuilderIsoCustomisationSpec();
            isoCustomisation.force = force;
            isoCustomisation.forceSpecified = true;
            isoCustomisation.noacceptancecheck = nosigcheck;
            isoCustomisation.noacceptancecheckSpecified = true;
            EvteTo.ImageBuilder.Impl.Task isoTask = imageBuilder.CreateIso(profile.ToWsdlImageProfile(), filepath, isoCustomisation);
            // In async mode the task is returned unawaited. Otherwise the call blocks and nothing
            // is written to the pipeline.
            if (async)
            {
                isoTask.Run();
                WriteObject(isoTask);
            }
            else
            {
                isoTask.WaitUntilDone();
            }
        }

        /// <summary>
        /// Assembles the Bundle Customisation Spec for passing to ExportProfile
        /// Bundle is exported as Offline bundle
        /// </summary>
        private void BundleExport(ImageProfileEngine imageProfileEngine)
        {
            // Same pattern as the ISO spec: the *Specified flags force both options to be sent.
            ImageBuilderBundleExportCustomisationSpec bundleCustomisation = new ImageBuilderBundleExportCustomisationSpec();
            bundleCustomisation.force = force;
            bundleCustomisation.forceSpecified = true;
            bundleCustomisation.noacceptancecheck = nosigcheck;
            bundleCustomisation.noacceptancecheckSpecified = true;
            EvteTo.ImageBuilder.Impl.Task bundleTask = imageProfileEngine.ExportProfile(profile.ToWsdlImageProfile(), 
               filepath, bundleCustomisation);
            // The bundle task is returned only in async mode; in sync mode the call waits and
            // writes no output.
            if (async)
            {
                bundleTask.Run();
                WriteObject(bundleTask);
            }
            else
            {
                bundleTask.WaitUntilDone();
            }
            
        }

        protected override void ProcessRecord()
        {
            ImageProfileEngine imageProfileEngine = IfServer.Instance.ImageProfileEngine;
            EvteTo.ImageBuilder.Impl.ImageBuilder imageBuilder = IfServer.Instance.ImageBuilder;
            ConfigManager configManager = IfServer.Instance.ConfigManager;

            // Session settings must reach the config manager before validation and export use it.
            SessionVariables.SetConfigFromPSVars(SessionState.PSVariable, configManager);
            // Validation here only produces warnings and never stops the export. Force is false so
            // every problem is listed.
            string[] validationResult = profile.Validate(imageProfileEngine, false);
            if (validationResult.GetLength(0) > 0)
            {
                WriteWarning("The image profile fails validation.  The ISO / Offline Bundle will still be generated but may contain errors and may not boot or be functional.  Errors:");

                foreach (string error in validationResult)
                {
                    WriteWarning("  " + error);
                }
            }

            // The branch is chosen by parameter set, not by the switch values. A set name that
            // matches neither case throws.
            switch(ParameterSetName)
            {
                case "ToIso":
                    IsoExport(imageBuilder);
                    break;

                case "ToBundle":
                    BundleExport(imageProfileEngine);
                    break;

                default:
                    throw new System.ArgumentException("Unknown ParameterSet name " + ParameterSetName);
            }
        }
    }
}

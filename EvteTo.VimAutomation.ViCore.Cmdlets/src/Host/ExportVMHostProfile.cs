using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.MessageHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using Resources = EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Export an existing host profile and save it to a file.</para>
   /// <para type="description">The Export-VMHostProfile cmdlet exports an existing host profile and save it. If no VIServer is specified, the command runs against the default servers.</para>
   /// </summary>
   /// <example>
   ///   <para>C:\PS> Export-VMHostProfile -Profile $hostProfile -FilePath "c:/TestExportProfile.prf"</para>
   ///   <para>This command exports the given Host Profile to the specified path.</para>
   /// </example>
   /// <para type="link">Get-VmHostProfile</para>
   /// <para type="link">Set-VmHostProfile</para>
   /// <para type="link">New-VmHostProfile</para>
   /// <para type="link">Remove-VmHostProfile</para>
   /// <para type="link">Copy-VmHostProfile</para>
   [Cmdlet(VerbsData.Export, "VMHostProfile", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
   [OutputType(typeof(FileInfo))]
   public class ExportVMHostProfile : BaseCmdlet
   {
      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">Exports the profiles to the specified path.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string FilePath
      {
         get { return _filePath; }
         set { _filePath = value; }
      }
      private string _filePath;

      /// <summary>
      /// <para type="description">Profile to export.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHostProfile))]
      public VMHostProfile Profile
      {
         get { return _profile; }
         set { _profile = value; }
      }
      private VMHostProfile _profile;

      /// <summary>
      /// <para type="description">If specified, the export will happen even if the profile is not compliant.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }
      private bool _force;

      /// <summary>
      /// <para type="description">Server on which to perform the action. If no value is passed to this parameter, the command runs against the default servers.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }
      private VIServer _server;

      #endregion

      /// <summary>
      /// <para type="description">Returns a list of all connections represented with VIServer objects.</para>
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Without -Server there is no list, which lets the base class fall back to the default
            // servers.
            if (_server == null) { return null; }
            return BaseCmdlet.GetConnectionListFromParameter(new VIServer[] { _server });
         }
      }

      #region Resolving parameters

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Wraps the single profile in a one-element list, as the base class works on lists.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = nameof(Profile);
         moList = new[] { MoHelper.ConvertToVersion<VIObjectCoreInterop>(_profile) };
         // Name-only lookup of the profile is limited to the servers given by -Server when it is
         // present.
         isServerParameterObnOnly = true;
      }

      #endregion

      /// <summary>
      /// Constructor
      /// </summary>
      public ExportVMHostProfile()
      { }

      /// <summary>
      /// Main execution operation for the cmdlet when executing for each target server representing a separate connection.
      /// </summary>
      /// <param name="client">VIAutomation instance</param>
      /// <param name="moList">List of target objects in the current connection</param>
      /// <returns>A VIObject child instance or null for no output</returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The same file path is used for every profile in the list, so with more than one the
         // later export targets the same file.
         foreach (VMHostProfileInterop hostProfile in moList)
         {
            try
            {
               WriteObject(
                  client.SystemManagementService.ExportVMHostProfile(
                     GetAbsoluteFilePath(_filePath),
                     hostProfile,
                     _force));
            }
            catch (VimException ve)
            {
               // Server errors, such as a profile that is not compliant when -Force is absent, are
               // reported without stopping the pipeline.
               _messageHelper.WriteNonTerminatingError(ve);
            }
            catch (IOException ioe)
            {
               // A file-system failure ends the whole command, since a later profile would fail on
               // the same path.
               throw ExceptionHelper.MakeDistributedTerminatingError<IOException>(ioe);
            }
            catch (Exception e)
            {
               // Any other failure also ends the command; VimException and IOException are caught
               // above, so they never reach here.
               throw ExceptionHelper.MakeDistributedTerminatingError<Exception>(e);
            }
         }

         // Output is written directly, so no tasks are handed back to the base class.
         return null;
      }

      #region Private methods

      private string GetAbsoluteFilePath(string path)
      {
         ProviderInfo p;
         PSDriveInfo d;

         // The path does not have to exist yet; it is resolved without checking the target, which
         // lets the export create a new file.
         return SessionState.Path.GetUnresolvedProviderPathFromPSPath(path, out p, out d);
      }

      #endregion
   }
}

using System.Security;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Provider.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Patch
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using Interop.V1.Task;
   using Sdk.Types.V1;
   using Sdk.Types.V1.ErrorHandling.VimException;
   using Sdk.Util10;
   using Sdk.Util10Ps.BaseCmdlet;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Inventory;
   using ViCore.Interop.V1.Task.History.Collector;
   using ViCore.Types.V1;
   using ViCore.Types.V1.Inventory;
   using ViCore.Types.V1.Host;
   using ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using ViCore.Util10Ps.Provider;

   /// <summary>
   /// Install VMHost patches from the given location on the given VMHost.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Install, "VMHostPatch", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VMHostPatchResult))]
   public class InstallVMHostPatch : BaseCmdlet
   {
      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost))]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ProviderContext(AcceptableType = typeof(VMHost), SearchUp = true)]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      /// <summary>
      /// <para type="description">List of paths on host where patch bundles reside.</para>
      /// </summary>
      [Parameter(ParameterSetName = "HostPath", Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] HostPath
      {
         get { return _hostPath; }
         set { _hostPath = value; }
      }

      private string[] _hostPath;

      /// <summary>
      /// <para type="description">List of paths to patch bundles located on a web site.</para>
      /// </summary>
      [Parameter(ParameterSetName = "WebPath", Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] WebPath
      {
         get { return _webPath; }
         set { _webPath = value; }
      }

      private string[] _webPath;

      /// <summary>
      /// <para type="description">List of paths to patch bundles located in the local file system.</para>
      /// </summary>
      [Parameter(ParameterSetName = "LocalPath", Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] LocalPath
      {
         get { return _localPath; }
         set { _localPath = value; }
      }

      private string[] _localPath;

      /// <summary>
      /// <para type="description">Username to authenticate on host. Used when LocalPath is given.</para>
      /// </summary>
      [Parameter(ParameterSetName = "LocalPath")]
      [ValidateNotNullOrEmpty]
      public string HostUsername
      {
         get { return _hostUsername; }
         set { _hostUsername = value; }
      }

      private string _hostUsername;

      /// <summary>
      /// <para type="description">Password to authenticate on host. Used when LocalPath is given.</para>
      /// </summary>
      [Parameter(ParameterSetName = "LocalPath")]
      [SecureStringArgumentTransformation]
      public SecureString HostPassword
      {
         get { return _hostPassword; }
         set { _hostPassword = value; }
      }

      private SecureString _hostPassword;

      /// <summary>
      /// <para type="description">Credentials to authenticate on host. Used when LocalPath is given.</para>
      /// </summary>
      [Parameter(ParameterSetName = "LocalPath")]
      [ValidateNotNullOrEmpty]
      public PSCredential HostCredential
      {
         get { return _hostCredential; }
         set { _hostCredential = value; }
      }

      private PSCredential _hostCredential;

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      private VIServer[] _server;

      /// <summary>
      /// Tells the cmdlet that it should not wait for the response
      /// from the cmdlet operation. Use with caution! Normal operation is for cmdlets
      /// to wait for the operation to complete before returning back to the
      /// prompt. When RunAsync is used the cmdlet returns control back to the
      /// caller once the operation has been initiated. This means the data returned
      /// by the cmdlet will not contain the outcome of the operation and the
      /// caller will not be aware if the operation succeeds or fails.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      private bool _runAsync;

      #endregion
   
      #region Properties overrides

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Every given host becomes one object in the list; the scalar flag is set to true for this
      /// cmdlet.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName,
         out bool isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(VMHost);
         parameterName = "VMHost";
         isScalarCmdlet = true;
      }

      #endregion

      #region BaseCmdlet implementation

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Duplicate web paths are removed so each bundle is requested only once per host.
         if (_webPath != null && _webPath.Length != 0)
         {
            _webPath = CommonUtil.Unique(_webPath).ToArray();
         }
         if (_localPath != null && _localPath.Length != 0)
         {
            ValidateLocalPath();
            // Credentials are only checked for local paths, since only that route signs in to the
            // host; a given credential fills in the username and password.
            ViCore.Util10Ps.SharedParameterHelper.TryValidateCredential(_hostCredential, ref _hostUsername, ref _hostPassword, "host", true, Host.UI);
         }
         return true;
      }

      /// <summary>
      /// Keeps only local paths that exist after expansion, with duplicates removed. Each missing
      /// or empty path gets its own non-terminating error; if none remain the command fails. For
      /// example, "a.zip", "a.zip" and a missing "b.zip" leave one expanded "a.zip" and one error.
      /// </summary>
      private void ValidateLocalPath()
      {
         List<String> validatedPaths = new List<string>();

         foreach (var path in CommonUtil.Unique(_localPath))
         {
            bool doesExist = false;
            string expandedPath = null;

            if (!string.IsNullOrEmpty(path))
            {
               expandedPath = FileSystemHelper.GetExpandedPath(path, SessionState.Path);
               doesExist = FileSystemHelper.IsPathExisting(expandedPath);
            }
            else
            {
               doesExist = false;
            }


            if (!doesExist)
            {
               _messageHelper.WriteNonTerminatingError(ExceptionHelper.NewInvalidArgument("Core_InstallVMHostPatch_ValidateLocalPath_NonExistingPath", "LocalPath", path));
            }
            else if (!validatedPaths.Contains(expandedPath))
            {
               validatedPaths.Add(expandedPath);
            }
         }
         if (validatedPaths.Count > 0)
         {
            _localPath = validatedPaths.ToArray();
         }
         else
         {
            throw ExceptionHelper.NewInvalidArgument("Core_InstallVMHostPatch_ValidateLocalPath_NoValidPathFound", "LocalPath");
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> results = new List<TaskInterop>();

         if (moList != null)
         {
            var operationName = Strings.Core_InstallVMHostPatch_OperationName;
            var action = Strings.Core_InstallVMHostPatch_DoWork_ActionCaption;
            String[] path = null;
            bool localPath = false;

            // Only one path set can be bound, so at most one branch applies; host and web paths go
            // to the host as they are, while local paths need the host login.
            if (_hostPath != null && _hostPath.Length != 0)
            {
               path = _hostPath;
            }
            else if (_webPath != null && _webPath.Length != 0)
            {
               path = _webPath;
            }
            else if (_localPath != null && _localPath.Length != 0)
            {
               path = _localPath;
               localPath = true;
            }

            foreach (VMHostInterop v in moList)
            {
               var actionMessage = string.Format(Strings.Core_InstallVMHostPatch_DoWork_ActionMessage, operationName, v.Name);

               // A declined host is skipped, not treated as an error, so the other hosts are still
               // patched.
               if (!ShouldProcess(actionMessage, actionMessage, action)) continue;

               try
               {
                  // The host must be in maintenance mode; a host in any other state raises an
                  // error that is reported for that host alone before any install starts.
                  ViCore.Util10.SharedParameterHelper.VerifyVmHostState(v, Types.V1.Host.VMHostState.Maintenance);

                  results.Add(
                     localPath ?
                        client.SystemManagementService.InstallVMHostPatchFromUserSystem(v, path, _hostUsername, _hostPassword) :
                        client.SystemManagementService.InstallVMHostPatch(v, path)
                     );
               }
               catch (VimException e)
               {
                  _messageHelper.WriteNonTerminatingError(e);
               }
            }
         }

         // Holds one task per host that was confirmed and started without error, so the list can
         // be shorter than the host list.
         return results;
      }

      #endregion
   }
}

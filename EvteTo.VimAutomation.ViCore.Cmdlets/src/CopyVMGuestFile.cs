#region Usings

using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using System.Security;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using InteropExt = EvteTo.VimAutomation.Sdk.Types.V1.InteropExtensions;
using ViInventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using VimExt = EvteTo.VimAutomation.ViCore.Types.V1.VimExtensions;
#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Copy, "VMGuestFile", ConfirmImpact = ConfirmImpact.Medium,
		SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
	public class CopyVMGuestFile : Util10Ps.BaseCmdlet.BaseCmdlet
	{
      #region Constants

      /// <summary>
      /// These names must match the ParameterSetName values on Source, GuestToLocal and
      /// LocalToGuest, because PowerShell picks the copy direction by parameter set.
      /// </summary>
      private const string PARAM_SET_GUEST_TO_LOCAL = "GuestToLocal";
      private const string PARAM_SET_LOCAL_TO_GUEST = "LocalToGuest";

      #endregion

      #region Cmdlet Parameters

      /// <summary>
      /// <para type="description">
      /// The path to a file or directory on the controlling machine.
      /// </para>
      /// </summary>
      [Alias("FullName")]
      [Parameter(Mandatory = true,
         Position = 0, ParameterSetName = PARAM_SET_GUEST_TO_LOCAL)]
      [Parameter(Mandatory = true, Position = 0, ValueFromPipelineByPropertyName = true,
         ParameterSetName = PARAM_SET_LOCAL_TO_GUEST)]
      public String[] Source
      {
         get { return _source; }
         set { _source = value; }
      }
      private string[] _source;

      /// <summary>
      /// <para type="description">
      /// The path to a directory on the specified virtual machine.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 1)]
      public String Destination
      {
         get { return _destination; }
         set { _destination = value; }
      }
      private string _destination;

      /// <summary>
      /// <para type="description">
      /// Copies the specified file in or out of a guest operating system of an active virtual machine.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = PARAM_SET_GUEST_TO_LOCAL)]
      public SwitchParameter GuestToLocal
      {
         get { return _guestToLocal; }
         set { _guestToLocal = value; }
      }
      private bool _guestToLocal;

      /// <summary>
      /// <para type="description">
      /// Copies the specified file in or out of a guest operating system of an active virtual machine.
      /// </para>
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = PARAM_SET_LOCAL_TO_GUEST)]
      public SwitchParameter LocalToGuest
      {
         get { return _localToGuest; }
         set { _localToGuest = value; }
      }
      private bool _localToGuest;

      /// <summary>
      /// <para type="description">
      /// Specifies a forced operation.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }
      private bool _force;

      /// <summary>
      /// <para type="description">
      /// Specifies virtual machine from which the file will be copied in or out.
      /// </para>
      /// </summary>
      [ViParameter(
         Mandatory = true)]
      [Parameter(ValueFromPipeline = true, Position = 2)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ProviderContext(AcceptableType = typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get
         {
            return _vm;
         }
         set
         {
            _vm = value;
         }
      }
      /// <summary>
      /// The default instance stands for "no VM given"; because VM is a ViParameter, the base
      /// cmdlet is left to resolve or demand it.
      /// </summary>
      private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;

      /// <summary>
      /// <para type="description">
      /// Specifies the credentials that have to be used to log in on a EvteTo host.
      /// You can use the Get-Credential cmdlet to create the value of the parameter.
      /// </para>
      /// </summary>
      [Parameter]
      [Alias(new [] { "HC" })]
      public PSCredential HostCredential
      {
         get { return _hostCredential; }
         set { _hostCredential = value; }
      }
      private PSCredential _hostCredential;

      /// <summary>
      /// <para type="description">
      /// Specifies account name to log in on the EvteTo host. If you specify
      /// this parameter you must also specify the HostPassword parameter.
      /// Use the HostCredentials parameter instead if you want the cmdlet to get
      /// the credentials, for example by opening a window to prompt them from the user.
      /// </para>
      /// </summary>
      [Parameter]
      [Alias(new [] { "HU" })]
      public String HostUser
      {
         get { return _hostUser; }
         set { _hostUser = value; }
      }
      private String _hostUser;

      /// <summary>
      /// <para type="description">
      /// Specifies the password that corresponds to the HostUser's account name.
      /// </para>
      /// </summary>
      [Parameter]
      [Alias(new [] { "HP" })]
      [SecureStringArgumentTransformationAttribute()]
      public SecureString HostPassword
      {
         get { return _hostPassword; }
         set { _hostPassword = value; }
      }
      private SecureString _hostPassword;

      /// <summary>
      /// <para type="description">
      /// Specifies additional user credentials for the virtual machine if they are not already present and managed by EvteTo Tools.
      /// You can use the Get-Credential cmdlet to create the value of the parameter.
      /// </para>
      /// </summary>
      [Parameter]
      [Alias(new [] { "GC" })]
      public PSCredential GuestCredential
      {
         get { return _guestCredential; }
         set { _guestCredential = value; }
      }
      private PSCredential _guestCredential;

      /// <summary>
      /// <para type="description">
      /// Specifies additional guest operating system user account that can be used for authentication if credentials are not already present and managed by EvteTo Tools.
      /// If you specify this parameter you must also specify the GuestPassword parameter.
      /// Use the GuestCredentials parameter instead if you want the cmdlet to get the credentials, for example by opening a window to prompt them from the user.
      /// </para>
      /// </summary>
      [Parameter]
      [Alias(new [] { "GU" })]
      public String GuestUser
      {
         get { return _guestUser; }
         set { _guestUser = value; }
      }
      private String _guestUser;

      /// <summary>
      /// <para type="description">
      /// Specifies the password that corresponds to the GuestUser's account name.
      /// </para>
      /// </summary>
      [Parameter]
      [Alias(new [] { "GP" })]
      [SecureStringArgumentTransformationAttribute()]
      public SecureString GuestPassword
      {
         get { return _guestPassword; }
         set { _guestPassword = value; }
      }
      private SecureString _guestPassword;

      /// <summary>
      /// Specifies the interval between two consecutive checks if the EvteTo Tools are installed. Defaults to 20 seconds.
      /// </summary>
      [Parameter]
      public Int32 ToolsWaitSecs
      {
         get { return _toolsWaitSecs; }
         set { _toolsWaitSecs = value; }
      }
      /// <summary>
      /// This value is passed straight to CopyGuestFile as the interval in seconds between checks
      /// for the guest tools.
      /// </summary>
      private Int32 _toolsWaitSecs = 20;

      /// <summary>
      /// <para type="description">
      /// Specifies the an array of vSphere servers for searching the objects specified by the Name parameter.
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      /// <summary>
      /// This list is cleared and refilled on every record, so each pipeline input is copied only
      /// on its own.
      /// </summary>
      private List<String> _resolvedPaths = new List<string>();
      #endregion

      #region Parameter Properties

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion

      #region Parameter Validations

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Paths from an earlier pipeline record must not be copied again.
         _resolvedPaths.Clear();

         var vimExceptionList = new List<VimException>();

         // Only local sources can be checked here; guest paths are passed as given because they
         // can be checked only inside the VM.
         if (_localToGuest)
         {
            foreach (string item in _source)
            {
               ProviderInfo providerInfo;
               ICollection<string> sourcePathList;
               try
               {
                  // Wildcards are expanded, so one Source entry can give several files.
                  sourcePathList = GetResolvedProviderPathFromPSPath(item, out providerInfo);
               }
			   catch (ItemNotFoundException ex)
			   {
				  vimExceptionList.Add(ExceptionHelper.CreateClientSideException(
					 "Core_CopyVmGuestFile_TryValidateParameterList_OnBeginProcessing_SourceFileMissing",
					 Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
					 item,
					 ex,
					 typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
					 ResourceHelper.ResourceService,
					 null,
					 item));
				  // An unresolvable entry is recorded, and the other entries are still checked.
				  continue;
			   }
               foreach (var sourceFile in sourcePathList)
               {
                  // A path that resolves but no longer exists on disk is reported against the
                  // original Source text, not the expanded path.
                  if (File.Exists(sourceFile) || Directory.Exists(sourceFile))
                  {
                     _resolvedPaths.Add(sourceFile);
                  }
                  else
                  {
                     vimExceptionList.Add(ExceptionHelper.CreateClientSideException(
                        "Core_CopyVmGuestFile_TryValidateParameterList_OnBeginProcessing_SourceFileMissing",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                        item,
                        null,
                        typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                        ResourceHelper.ResourceService,
                        null,
                        item));
                  }
               }
            }
         }
         else if (_guestToLocal)
         {
            _resolvedPaths.AddRange(_source);
         }

         // The record goes on if at least one path is valid; errors for the other paths are still
         // raised after the result is computed.
         bool result = _resolvedPaths.Count > 0;
         for (int i = 0; i < vimExceptionList.Count; i++)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimExceptionList[i]);
         }
         return result;
      }

		protected override void TryValidateParameterList_OnBeginProcessing()
		{
			if (_guestToLocal)
			{
            // Destination is made absolute before it is checked, so the relative path tests below
            // work on a full path.
            ResolveDestination();
            DirectoryInfo destinationInfo = new DirectoryInfo(_destination);
            // A path with a trailing separator must be an existing directory; one without must
            // have an existing parent folder, where the file or folder will be created. Force
            // skips both checks. Parent is null for a drive root such as C:, which would throw
            // here.
            if (((!_destination.EndsWith(Path.DirectorySeparatorChar.ToString()) || 
                  destinationInfo.Exists) &&
                 (_destination.EndsWith(Path.DirectorySeparatorChar.ToString()) || 
                  destinationInfo.Parent.Exists)) ||
                _force)
            {
               // all good - we can create the file / directory
            }
            else
            {
               throw ExceptionHelper.MakeDistributedTerminatingError(
                        ExceptionHelper.CreateClientSideException(
                        "Core_CopyVmGuestFile_TryValidateParameterList_OnBeginProcessing_InvalidDestination",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                        _destination,
                        null,
                        typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, null, _destination));
				}
			}

         // Host credentials are checked only when given; TryValidateCredential may fill _hostUser
         // and _hostPassword from the PSCredential or prompt through Host.UI.
         if (_hostCredential != null || _hostUser != null)
         {
            SharedParameterHelper.TryValidateCredential(_hostCredential, ref _hostUser, ref _hostPassword, "host", true, Host.UI);
         }
		}

      private void ResolveDestination()
      {
         ICollection<string> resolvedPathCollection = null;
         try
         {
            ProviderInfo dummyPsProvider;
            // For an existing destination, wildcards resolve here, which can give several matches.
            resolvedPathCollection = this.GetResolvedProviderPathFromPSPath(_destination, out dummyPsProvider);
         }
         catch(ItemNotFoundException)
         {
            // A destination that does not exist yet is turned into an absolute path on the local
            // file system, because it may be created by the copy.
            _destination = SharedParameterHelper.GetAbsoluteFilePath(SessionState.Path, _destination);
            return;
         }

         // A copy needs exactly one target, so a wildcard that matches several paths is rejected.
         if (resolvedPathCollection.Count > 1)
         {
            throw Util10.ExceptionHelper.NewInvalidArgument(
               "ViCore_CopyVMGuestFile_TryValidateParameterList_OnBeginProcessing_MultipleDestinationsFound", 
               "Destination", _destination);
         }
         else if (resolvedPathCollection.Count == 1)
         {
            var resolvedPathList = new List<string>(resolvedPathCollection);
            _destination = resolvedPathList[0];
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vm);
         parameterName = "VM";
         // VMs are looked up only by name on the connected servers, which is the reason the Server
         // parameter is passed on.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Perform operations that work with a valid connection and objects.
      /// </summary>
      /// <param name="client">The client.</param>
      /// <param name="moList">The mo list.</param>
		protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
		{
         // Guest credentials are checked against the live client here and not at begin-processing,
         // since this step needs a connection.
         SharedParameterHelper.TryValidateGuestCredentials(
            client, _guestCredential, ref _guestUser, ref _guestPassword, Host.UI);

         foreach (VirtualMachineInterop vm in moList)
         {
            foreach (var sourcePath in _resolvedPaths)
            {
               try
               {
                  // The message names the host and the VM in the order of the copy direction, and
                  // shows Destination as the user typed it, not the resolved path.
                  var actionMessage = string.Format(Resources.Strings.Core_CopyVmGuestFile_DoWork_ActionMessage,
                                                sourcePath,
                                                GuestToLocal ? (string.Format("VM '{0}'", vm.Name)) : "host",
                                                Destination,
                                                GuestToLocal ? "host" : string.Format("VM '{0}'", vm.Name));

                  var actionCaption = Resources.Strings.Core_CopyVmGuestFile_DoWork_ActionCaption;
                  if (ShouldProcess(actionMessage, actionMessage, actionCaption))
                  {
                     // The resolved _destination is used, and not the raw parameter value shown in
                     // the message above.
                     client.VmGuestService.CopyGuestFile(vm, sourcePath, _destination,
                                                          _hostUser, _hostPassword,
                                                          _guestUser, _guestPassword,
                                                          _toolsWaitSecs, _force,
                                                          _guestToLocal);

                  }
               }
               catch (VimException vimEx)
               {
                  // A failure on one VM or one path is reported as non-terminating, so the other
                  // combinations are still tried.
                  _messageHelper.WriteNonTerminatingError(vimEx);
               }
               catch (Exception ex)
               {
                  MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }

         // The copy runs in place and no tasks are returned for the base cmdlet to wait on.
         return new List<TaskInterop>();
		}

      #endregion
   }
}

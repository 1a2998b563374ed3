/*
 * Exports vApps or virtual machines to files under a local destination, with one export call for
 * each confirmed object. The Destination setter turns the PowerShell path into a provider path,
 * and DoWork expands it again through ExpandPath, which uses the current file-system location for
 * empty or relative values and checks characters through CheckValidPath.
 * GetMoListFromCmdletParameter picks the VApp or VM array by parameter set. DoWork then derives a
 * safe name for each object, prepares an OVF subfolder when Format is Ovf and CreateSeparateFolder
 * is on, and collects the task returned by VappService.ExportVApp. Export failures are written as
 * non-terminating errors so the loop goes on, while folder checks can instead stop the whole run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;

using VimExc = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Authentication;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using CommonErrors = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using Util = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using Util10 = EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsData.Export, Utils.SingularNouns.VApp,
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium,
      DefaultParameterSetName = ExportVApp.VAPP_PARAMETERSET_NAME)]
   [OutputType(typeof(FileInfo))]
   public class ExportVApp : BaseCmdlet
   {
      /// <summary>
      /// Names of the two parameter sets. The Cmdlet attribute makes the vApp set the default, and
      /// GetMoListFromCmdletParameter switches on these same strings.
      /// </summary>
      private const String VAPP_PARAMETERSET_NAME = "ExportVApp";
      private const String VM_PARAMETERSET_NAME = "ExportVM";

      private String _destinationPath;
      private Boolean _force;
      private String _description;
      private VAppStorageFormat _format;
      private VIServer[] _server;
      private Boolean _runAsync;
      private String _name;

      #region Parameters

      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public String Destination
      {
         get { return _destinationPath; }
         set
         {
            ProviderInfo info;
            PSDriveInfo drive;
            // The value is resolved against the session's providers as soon as it is bound,
            // without the path having to exist. The provider and drive outputs are discarded, so
            // _destinationPath holds only the provider path string.
            _destinationPath = SessionState.Path.GetUnresolvedProviderPathFromPSPath(value, out info, out drive);
         }
      }

      [Parameter(Position = 1, ValueFromPipeline = true,
         ParameterSetName=VAPP_PARAMETERSET_NAME)]
      [ProviderContext(SearchUp = false, AcceptableType = typeof(VApp))]
      [ObnArgumentTransformation(typeof(VApp), Critical = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true, ParameterSetName = VAPP_PARAMETERSET_NAME)]
      public VApp[] VApp
      {
         get { return _vapp; }
         set { _vapp = value; }
      }

      [Parameter(ValueFromPipeline = true,
         ParameterSetName=VM_PARAMETERSET_NAME)]
      [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
      [ViParameter(Mandatory = true, ParameterSetName = VM_PARAMETERSET_NAME)]
      [ValidateNotNullOrEmpty]
      public VirtualMachine[] VM { get; set; }

      [Parameter]
      public String Name
      {
         get { return _name; }
         set
         {
            // A null value skips the check and leaves _name null, which makes DoWork fall back to
            // each object's own name.
            if (value != null)
            {
               // check for invalid characters
               // We need such check because File.GetInvalidFileNameChars() doesn't contain Path.VolumeSeparatorChar, 
               // Path.DirectorySeparatorChar and Path.AltDirectorySeparatorChar
               if (value.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ||
                   value.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
               {
                  // Because the setter throws, an invalid name fails while the parameter is being
                  // bound, before any export starts.
                  throw new CommonErrors.InvalidArgument("Core_ExportVApp_Name_set_InvalidName",
                     VimExc.ErrorCategory.InvalidArgument,
                     EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ExportVApp_Name_set_InvalidName);
               }
            }

            _name = value;
         }
      }

      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      [Parameter]
      public VAppStorageFormat Format
      {
         get { return _format; }
         set { _format = value; }
      }

      [Parameter]
      public SwitchParameter CreateSeparateFolder
      {
         get { return _createSeparateFolder; }
         set { _createSeparateFolder = value; }
      }

      [Parameter]
      public String Description
      {
         get { return _description; }
         set { _description = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      private VApp[] _vapp = DefaultVAppValue.ArrayInstance;
      /// <summary>
      /// Starts as true, so OVF exports go into a subfolder for each object unless the switch is
      /// passed as false.
      /// </summary>
      private Boolean _createSeparateFolder = true;

      public ExportVApp(){
         _opName = Strings.Core_ExportVApp_Ctor_OperationName;
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList,
         out String parameterName, out Boolean isServerParameterObnOnly)
      {
         // These stay null when ParameterSetName matches neither case. Each case converts its
         // array with ToArray and records the matching parameter name.
         moList = null;
         parameterName = null;
         isServerParameterObnOnly = true;

         switch (ParameterSetName)
         {
            case VAPP_PARAMETERSET_NAME:
               moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(_vapp).ToArray();
               parameterName = "VApp";
               break;

            case VM_PARAMETERSET_NAME:
               moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(VM).ToArray();
               parameterName = "VM";
               break;
         }
      }

      #region Async switch

      [Parameter]
      public SwitchParameter RunAsync 
      { 
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// The base class's asynchronous behaviour follows the RunAsync switch directly.
      /// </summary>
      protected override Boolean ShouldRunAsync { get { return _runAsync; } }

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Get the full path
         String fullpath = ExpandPath(_destinationPath);
         // fullpath is expanded once for all objects. tasks gets one entry for each export call
         // that did not throw.
         List<TaskInterop> tasks = new List<TaskInterop>();

         // The command's own name serves as the operation label shown by ShouldProcess.
         String exportOperation = MyInvocation.MyCommand.Name;

         foreach (VIObjectInterop obj in moList)
         {
            String actionMessage = String.Format(
               Strings.Core_ExportVApp_DoWork_ActionMessage, obj.Name);

            if (ShouldProcess(actionMessage, exportOperation))
            {
               // An explicit Name applies to every object in moList, so several exported objects
               // all share one safe name. Otherwise each object's own name is made safe and used.
               String safeName = _name != null
                  ? Util10.FileSystemHelper.GetSafeFileName(_name)
                  : Util10.FileSystemHelper.GetSafeFileName(obj.Name);

               // The destination should exists and "Destination/VAppName" shouldn't exists.
               String fullFilePath = fullpath;

               // Only OVF with a separate folder gets folder handling. Other formats, or
               // CreateSeparateFolder turned off, export straight into fullpath with no existence
               // checks here.
               if (Format == VAppStorageFormat.Ovf && CreateSeparateFolder)
               {
                  // Check only once if the destination folder doesn't exists. 
                  if (!Directory.Exists(fullFilePath))
                  {
                     // Without Force a missing destination is a terminating error for the whole
                     // run. With Force it is created, and later objects find it already there.
                     if (!Force)
                     {
                        var ex = Util10.ExceptionHelper.NewInvalidArgument(
                           "ViCore_ExportVApp_DoWork_DirectoryDoesNotExists", "Destination", fullpath);

                        CoreServiceFactory.CoreService.ErrorService.SetDistributedTerminatingError(ex, true);
                        throw ex;
                     }

                     Directory.CreateDirectory(fullFilePath);
                  }

                  // Example: with fullpath C:\exports and a safe name web01, the target folder is
                  // C:\exports\web01, and web01 is also passed as the file name to the export
                  // call.
                  fullFilePath = Path.Combine(fullpath, safeName);
                  if (Directory.Exists(fullFilePath))
                  {
                     if (!Force)
                     {
                        // With Name set, every object would resolve to this same folder, so the
                        // clash stops the run. The branch below handles the case without Name.
                        if (!CommonUtil.IsEmpty(_name))
                        {
                           var ex = Util10.ExceptionHelper.NewInvalidArgument(
                              "ViCore_ExportVApp_DoWork_DirectoryAlreadyExists", "Destination");

                           CoreServiceFactory.CoreService.ErrorService.SetDistributedTerminatingError(ex, true);
                           throw ex;
                        }

                        // Without Name, a clash only skips this object: the error goes through
                        // ProcessError and the loop continues with the next object.
                        VimExc.VimException exception = ExceptionHelper.CreateClientSideException(
                           "ViCore_ExportVApp_DoWork_DirectoryAlreadyExists", VimExc.ErrorCategory.InvalidArgument,
                           null, null, typeof(VimExc.ViError),
                           ResourceHelper.ResourceService, client.ConnectionId);
                     
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                        continue;
                     }

                     // there is no reason to delete folder and throw exception if there is problem with deletion
                     // because this folder will be overwritten in next OVF export API call
                  }
                  else
                  {
                     Directory.CreateDirectory(fullFilePath);
                  }
               }

               // A VimException goes through the instance message helper, and any other exception
               // goes through MessageHelper with the connection id. Both are non-terminating, so
               // later objects are still exported.
               try
               {
                  tasks.Add(
                     client.VappService.ExportVApp((ObtainExportLease) obj, fullFilePath, safeName, Description, Force, Format));
               }
               catch (VimExc.VimException vimExc)
               {
                  _messageHelper.WriteNonTerminatingError(vimExc);
               }
               catch (Exception e)
               {
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }
            }
         }

         return tasks;
      }

      private String ExpandPath(String path)
      {
         // An empty destination falls back to the current location only when that location is in
         // the FileSystem provider. Otherwise the value is left as it was.
         if (String.IsNullOrEmpty(path))
         {
            // If -Destination is not set then try to take current directory
            if (SessionState.Path.CurrentLocation.Provider.Name == "FileSystem")
            {
               path = SessionState.Path.CurrentFileSystemLocation.Path;
            }
         }
         else
         {
            Char invalidChar;
            // Only a non-empty path is checked, and the offending character is passed as the last
            // argument to the exception.
            if (!CheckValidPath(path, out invalidChar))
            {
               throw ExceptionHelper.CreateClientSideException("Core_ExportVApp_Destination_InvalidPath",
                  VimExc.ErrorCategory.InvalidArgument, null, null, typeof(VimExc.ViError),
                  ResourceHelper.ResourceService, null, invalidChar);
            }
         }

         // If it's a relative path let's expand it too.
         if (!Path.IsPathRooted(path))
         {
            // A relative path is joined to the current file-system location, so exports under
            // C:\work becomes C:\work\exports. Outside the FileSystem provider the relative path
            // is returned unchanged.
            if (SessionState.Path.CurrentLocation.Provider.Name == "FileSystem")
            {
               path = Path.Combine(SessionState.Path.CurrentFileSystemLocation.Path, path);
            }
         }

         return path;
      }

      /// <summary>
      /// Returns true when no invalid character is found. The whole path is scanned for invalid
      /// path characters, but invalid file-name characters are looked for only in the last segment,
      /// since separators and a drive colon are legal in the directory part. For example, on
      /// Windows C:\out\vm*1 passes the first scan and fails the second at '*', giving invalidChar
      /// '*' and false.
      /// </summary>
      private static Boolean CheckValidPath(String path, out Char invalidChar)
      {
         Int32 index = path.IndexOfAny(Path.GetInvalidPathChars());
         // invalidChar stays '\0' when the path passes both scans.
         invalidChar = '\0';

         if (index >= 0)
         {
            invalidChar = path[index];
         }
         else
         {
            index = Path.GetFileName(path).IndexOfAny(Path.GetInvalidFileNameChars());
            if (index >= 0)
            {
               invalidChar = Path.GetFileName(path)[index];
            }
         }

         return index < 0;
      }
   }
}

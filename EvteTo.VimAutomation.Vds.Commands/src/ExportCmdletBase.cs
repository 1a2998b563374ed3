/*
 * Builds the output file paths that the export cmdlets write to, and declares the options they
 * share. A derived cmdlet calls GetDestination once for each exported object. The explicit
 * Destination is used if given. Otherwise a name is made from the object's name and the local
 * clock. A relative path is resolved against the current PowerShell file-system location.
 * Description and Force are passed on unchanged by the derived cmdlets to the export service.
 */
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using VMO = EvteTo.VimAutomation.Sdk.Interop.V1;
using VMT = EvteTo.VimAutomation.Vds.Types.V1;

namespace EvteTo.VimAutomation.Vds.Commands
{
   public abstract class ExportCmdletBase : VDCmdletBase
   {
      #region Properties

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Description { get; set; }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string Destination { get; set; }

      [Parameter]
      public SwitchParameter Force { get; set; }

      /// <summary>
      /// VDCmdletBase finds this property by reflection through the name "Server" and takes its
      /// connections from it, so renaming it would change which servers are used.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion

      #region Private & Protected methods

      protected string GetDestination(string exportName)
      {
         string destination = Destination;
         if (string.IsNullOrEmpty(destination))
         {
            // Characters that are invalid in file names become underscores. The doubled
            // backslashes make h and m literal, so an export at 14:05 gets the suffix "14h
            // 05m.backup.zip" after the date.
            destination = string.Format("{0} - {1:yyyy-MM-dd HH\\h mm\\m}.backup.zip", GetSafeFileName(exportName), System.DateTime.Now);
         }
         // A path that ends in a directory separator has no file-name part, so a bare folder given
         // as Destination is rejected.
         if (string.IsNullOrEmpty(Path.GetFileName(destination)))
         {
            throw ExceptionHelper.CreateClientSideException("Vds_Commands_ExportCmdletBase_InvalidDestination",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               null, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError), ResourceHelper.ResourceService, null, null);
         }
         if (!Path.IsPathRooted(destination))
         {
            // A relative path can only be completed while the current PowerShell location is on
            // the FileSystem provider. From any other provider drive, the same invalid-destination
            // error is raised.
            if (SessionState.Path.CurrentLocation.Provider.Name != "FileSystem")
            {
               throw ExceptionHelper.CreateClientSideException("Vds_Commands_ExportCmdletBase_InvalidDestination",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  null, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError), ResourceHelper.ResourceService, null, null);
            }
            // The PowerShell location is used rather than the process working directory, because
            // the two can differ.
            destination = Path.Combine(SessionState.Path.CurrentFileSystemLocation.Path, destination);
         }
         return destination;
      }

      /// <summary>
      /// Invalid characters are replaced one at a time, so a name with none of them comes back
      /// unchanged. Which characters are replaced depends on the platform's list.
      /// </summary>
      protected static string GetSafeFileName(string name)
      {
         string result = name;
         char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
         foreach (char oldChar in invalidFileNameChars)
         {
            result = result.Replace(oldChar, '_');
         }
         return result;
      }
      #endregion
   }
}

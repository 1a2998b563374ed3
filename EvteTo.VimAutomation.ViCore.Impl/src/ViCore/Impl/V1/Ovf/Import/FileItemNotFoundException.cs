/*
 * Exception raised for an OVF import file item that cannot be found; it keeps the item's
 * identifier as Path.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.Resources;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   internal class FileItemNotFoundException : VimException
   {
      private readonly string _path;

      /// <summary>
      /// The path to the file that caused the exception.
      /// </summary>
      public string Path
      {
         get { return _path; }
      }

      /// <summary>
      /// The identifier fills the resource message and is passed to the base as its final argument.
      /// It is also kept as Path.
      /// </summary>
      public FileItemNotFoundException(string identifier)
         : base("ViCore_VappServiceImpl_ImportVApp_DiskFileNotFound",
                ErrorCategory.NotFound,
                string.Format(Strings.ViCore_VappServiceImpl_ImportVApp_DiskFileNotFound, identifier),
                VimExceptionSeverity.Error,
                identifier
               )
      {
         _path = identifier;
      }
   }
}

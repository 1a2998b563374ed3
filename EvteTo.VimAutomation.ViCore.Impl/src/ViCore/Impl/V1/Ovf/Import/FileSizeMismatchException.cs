using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.Resources;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.Import
{
   /// <summary>
   /// This exception is thrown when there is a mismatch between the expected size of the file
   /// and the available file streams.
   /// </summary>
   internal class FileSizeMismatchException : VimException
   {
      private readonly string _item;
      private readonly long _actualSize;
      private readonly long _expectedSize;

      /// <summary>
      /// Used to construct the exception.
      /// </summary>
      /// <param name="item"> The name of the file as per the OVF's file entry </param>
      /// <param name="actualSize"> The total size of the all available streams containing this file's content. </param>
      /// <param name="expectedSize"> The expected size of this file as per the OVF's file entry.</param>
      public FileSizeMismatchException(string item, long actualSize, long expectedSize)
        : base("ViCore_VappServiceImpl_ImportVApp_FileSizeMismatch",
               ErrorCategory.NotFound,
               string.Format(Strings.ViCore_VappServiceImpl_ImportVApp_FileSizeMismatch, item, actualSize, expectedSize),
               VimExceptionSeverity.Error,
               item
              )
      {
         _item = item;
         _actualSize = actualSize;
         _expectedSize = expectedSize;
      }

      /// <summary>
      /// The name of the file as per the OVF's file entry.
      /// </summary>
      public string Item
      {
         get { return _item; }
      }

      /// <summary>
      /// The total size of the all available streams containing this file's content.
      /// </summary>
      public long ActualSize
      {
         get { return _actualSize; }
      }

      /// <summary>
      /// The expected size of this file as per the OVF's file entry.
      /// </summary>
      public long ExpectedSize
      {
         get { return _expectedSize; }
      }
   }
}

using System.ComponentModel;

namespace EvteTo.Http.Handlers
{
   /// <summary>
   /// Progress of an HTTP request or response body. <see cref="BytesTransferred"/> is a running
   /// total since the body started; <see cref="TotalBytes"/> is null when the length is unknown,
   /// and the percentage is then 0.
   /// </summary>
   public class HttpProgressEventArgs : ProgressChangedEventArgs
   {
      public HttpProgressEventArgs(int progressPercentage, object userToken, long bytesTransferred, long? totalBytes)
         : base(progressPercentage, userToken)
      {
         BytesTransferred = bytesTransferred;
         TotalBytes = totalBytes;
      }

      /// <summary>
      /// Bytes sent or received so far.
      /// </summary>
      public long BytesTransferred { get; private set; }

      /// <summary>
      /// Length of the body, or null when it is not known.
      /// </summary>
      public long? TotalBytes { get; private set; }
   }
}

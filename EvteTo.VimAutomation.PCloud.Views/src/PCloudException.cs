using System;

namespace EvteTo.VimAutomation.PCloud.Views
{
   /// <summary>
   /// PCloud exception.
   /// </summary>
   public class PCloudException : ApplicationException
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="PCloudException"/> class.
      /// </summary>
      /// <param name="message">The message.</param>
      public PCloudException(string message)
         : base(message)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="PCloudException"/> class.
      /// </summary>
      /// <param name="message">The message.</param>
      /// <param name="inner">The inner.</param>
      public PCloudException(string message, Exception inner)
         : base(message, inner)
      {
      }
   }
}

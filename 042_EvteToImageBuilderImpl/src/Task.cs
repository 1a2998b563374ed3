using System;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// A long-running job on the server (connecting depots, exporting a profile).
   /// </summary>
   public class Task {
      /// <summary>
      /// Seconds the server may hold each WaitUntilDone call before answering "not yet".
      /// </summary>
      private const int WaitSeconds = 30;

      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference moRef;

      public Task (ImagefactoryPortTypeClient service, ManagedObjectReference moRef) {
         this.service = service;
         this.moRef = moRef;
      }

      /// <summary>
      /// Blocks until the job has finished; a job that failed throws with the server's message.
      /// </summary>
      public void WaitUntilDone () {
         while (!service.WaitUntilDone (moRef, WaitSeconds)) {
         }
         LocalizedMethodFault error = service.QueryError (moRef);
         if (error != null) {
            throw new InvalidOperationException (error.localizedMessage);
         }
      }

      /// <summary>
      /// What the finished job returned.
      /// </summary>
      public object Result {
         get {
            return service.QueryResult (moRef);
         }
      }
   }
}

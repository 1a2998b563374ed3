using System;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Impl {
   /// <summary>
   /// A long-running job on the server (connecting depots, exporting a profile). Once <see cref="ClientSideTaskImpl.Run()"/>
   /// it is a task Wait-Task takes, waited for (and its file written) on a thread of its own.
   /// </summary>
   public class Task : ClientSideTaskImpl {
      /// <summary>
      /// Seconds the server may hold each WaitUntilDone call before answering "not yet".
      /// </summary>
      private const int WaitSeconds = 30;

      private readonly ImagefactoryPortTypeClient service;
      private readonly ManagedObjectReference moRef;
      private readonly string filepath;

      public Task (ImagefactoryPortTypeClient service, ManagedObjectReference moRef) : this (service, moRef, null) {
      }

      /// <summary>
      /// A job that makes a file (an export): when it hands back the file's bytes as its result,
      /// <see cref="WaitUntilDone"/> writes them to <paramref name="filepath"/>.
      /// </summary>
      public Task (ImagefactoryPortTypeClient service, ManagedObjectReference moRef, string filepath)
         : base (moRef?.Value, filepath, (task, serverResult) => { ((Task)task).WaitUntilDone (); return null; }) {
         this.service = service;
         this.moRef = moRef;
         this.filepath = filepath;
      }

      /// <summary>
      /// Blocks until the job has finished; a job that failed throws with the server's message. A
      /// job that makes a file writes the bytes it handed back there.
      /// </summary>
      public void WaitUntilDone () {
         while (!service.WaitUntilDone (moRef, WaitSeconds)) {
         }
         LocalizedMethodFault error = service.QueryError (moRef);
         if (error != null) {
            throw new InvalidOperationException (error.localizedMessage);
         }
         byte[] content = filepath == null ? null : Result as byte[];
         if (content != null) {
            System.IO.File.WriteAllBytes (filepath, content);
         }
      }

      /// <summary>
      /// What the finished job returned.
      /// </summary>
      public new object Result {
         get {
            return service.QueryResult (moRef);
         }
      }
   }
}

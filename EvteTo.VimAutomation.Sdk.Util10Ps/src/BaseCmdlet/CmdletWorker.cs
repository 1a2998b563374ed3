using System;
using System.Collections;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// A cmdlet that runs its work for each connection on a worker of its own, all at once. The
   /// workers put their output into a thread-safe list; the cmdlet writes it on the pipeline
   /// thread through <see cref="WriteOutput"/>.
   /// </summary>
   public interface ParallelConnectionExecutor
   {
      /// <summary>
      /// The worker for one connection and the objects of that connection.
      /// </summary>
      CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList);

      /// <summary>
      /// Writes one object a worker produced; called on the pipeline thread.
      /// </summary>
      void WriteOutput(object obj);
   }

   /// <summary>
   /// The work of a cmdlet on one connection, run on a thread of its own. It must not touch the
   /// cmdlet: it works with what it was given and writes its output to the output sink.
   /// </summary>
   public abstract class CmdletWorker
   {
      private readonly ThreadSafeList _outputSink;
      private readonly string _connectionId;
      private readonly List<VIObjectCoreInterop> _moList;

      protected CmdletWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         _outputSink = outputSink;
         _connectionId = connectionId;
         // null stays null: it tells the worker no objects were given (all of them are meant), as DoWork is told on one thread
         _moList = moList;
      }

      /// <summary>
      /// Id of the connection the worker works on; null when it works on none.
      /// </summary>
      public string ConnectionId
      {
         get { return _connectionId; }
      }

      public List<VIObjectCoreInterop> MoList
      {
         get { return _moList; }
      }

      protected ThreadSafeList OutputSink
      {
         get { return _outputSink; }
      }

      /// <summary>
      /// The work; returns the tasks it started, if any, for the cmdlet to wait for or return.
      /// </summary>
      protected abstract List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList);

      /// <summary>
      /// Runs the work on the objects given at construction.
      /// </summary>
      public List<TaskInterop> Execute()
      {
         return DoWork(_moList);
      }

      public void WriteOutput(object obj)
      {
         _outputSink.Add(obj);
      }

      /// <summary>
      /// Writes an object; a collection with enumerate is written item by item, as
      /// WriteObject(object, bool) does.
      /// </summary>
      public void WriteOutput(object obj, bool enumerate)
      {
         if (obj == null)
         {
            return;
         }
         var stream = obj as IEnumerable;
         if (!enumerate || stream == null || stream is string)
         {
            _outputSink.Add(obj);
            return;
         }
         foreach (var item in stream)
         {
            _outputSink.Add(item);
         }
      }
   }
}

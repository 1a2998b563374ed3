/*
 * Serializes operations on the same object. BeginTransaction waits on any tasks still tracked for
 * the object's Uid, then returns while holding the monitor on _tasks, so only one transaction at a
 * time can be open across all objects. The caller ends it with Transaction.Complete, which records
 * the resulting tasks under the Uid and releases the monitor, or with Cancel or Dispose, which
 * only release it. Tracked tasks are dropped once they have been waited on, or by RemoveOldTasks
 * once they are older than TRACKING_MAX_TIME_SECONDS. Because Monitor.Exit must run on the thread
 * that entered, a transaction has to be finished on the thread that began it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Tasks
{

    internal class ConflictingTaskTracker
    {
        
        /// <summary>
        /// Age limit for tracked entries: a task stamped 301 seconds ago is pruned, and one stamped
        /// 299 seconds ago stays.
        /// </summary>
        private const int TRACKING_MAX_TIME_SECONDS = 300;

        #region public methods

        /// <summary>
        /// Returns with the _tasks monitor held; the lock is released only when the returned
        /// transaction is completed, cancelled or disposed.
        /// </summary>
        public Transaction BeginTransaction(string affectedObjectUid)
        {
            if (string.IsNullOrEmpty(affectedObjectUid))
                throw new ArgumentException(@"affectedObjectUid cannot be null or empty");


            // Clear the old records periodically
            RemoveOldTasks();

            // The wait runs without the lock, so another thread may record new tasks for the same
            // Uid before the lock is taken; the check under the lock catches that and repeats the
            // wait.
            while (true)
            {
                // If there are no conflicting tasks we
                // return with the lock on the _tasks.
                WaitForConflictingTasks(affectedObjectUid);

                // No matching exit on the success path; ownership of the lock passes to the
                // returned Transaction.
                Monitor.Enter(_tasks);

                List<TrackedTask> objectTasks;
                _tasks.TryGetValue(affectedObjectUid, out objectTasks);
                if (objectTasks != null && objectTasks.Count > 0)
                {
                    // There are conflicting tasks. We give the lock and reenter the loop.
                    Monitor.Exit(_tasks);

                    continue;
                }

                // Finally there are no conflicting tasks and we can proceed
                break;
            }

            var transaction = new Transaction(this, affectedObjectUid);

            return transaction;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Prunes under the lock. Empty lists and tasks older than the limit are removed, and a key
        /// whose list becomes empty is removed too.
        /// </summary>
        private void RemoveOldTasks()
        {
            lock (_tasks)
            {
                // The keys are copied because removing entries from a Dictionary while enumerating
                // its Keys throws InvalidOperationException.
                foreach (var taskObjectId in new List<string>(_tasks.Keys))
                {
                    List<TrackedTask> objectTasks;
                    _tasks.TryGetValue(taskObjectId, out objectTasks);

                    if (objectTasks == null || objectTasks.Count == 0)
                    {
                        _tasks.Remove(taskObjectId);
                        continue;
                    }

                    var oldTasksThreshold = DateTime.Now.AddSeconds(-TRACKING_MAX_TIME_SECONDS);
                    for (var i = 0; i < objectTasks.Count; i++)
                    {
                        if (objectTasks[i].Time < oldTasksThreshold)
                        {
                            objectTasks.RemoveAt(i);
                            // Stepping back after RemoveAt keeps the element that shifted into
                            // slot i from being skipped.
                            i--;
                        }
                    }

                    if (objectTasks.Count == 0)
                        _tasks.Remove(taskObjectId);
                }
            }
        }

        /// <summary>
        /// Runs while the caller's thread holds the monitor from BeginTransaction; the finally
        /// releases it on every path, including a null transaction or a null task collection.
        /// </summary>
        private void CompleteTransaction(Transaction transaction, ICollection<TaskInterop> resultingTasks)
        {
            try
            {
                if (transaction == null)
                    throw new ArgumentNullException(@"transaction");

                if (resultingTasks == null)
                    return;

                List<TrackedTask> tasks;
                _tasks.TryGetValue(transaction.AffectedObjectUid, out tasks);
                if (tasks == null)
                {
                    tasks = new List<TrackedTask>();
                    _tasks[transaction.AffectedObjectUid] = tasks;
                }

                // Tasks are matched by Uid. A task that is already tracked only gets its timestamp
                // refreshed, so repeated completions don't create duplicates, and null items are
                // skipped.
                foreach (var newTask in resultingTasks)
                {
                    if (newTask == null)
                        continue;

                    var exist = false;

                    foreach (var trackedTask in tasks)
                    {
                        if (trackedTask.Task.Uid != newTask.Uid)
                            continue;

                        trackedTask.UpdateTimeToNow();
                        exist = true;
                        break;
                    }

                    if (!exist)
                    {
                        tasks.Add(new TrackedTask(newTask, DateTime.Now));
                    }
                }
            }
            finally
            {
                Monitor.Exit(_tasks);
            }
        }

        private void CancelTransaction()
        {
            Monitor.Exit(_tasks);
        }

        /// <summary>
        /// The tracked list is copied under the lock so the wait can run unlocked. The waited tasks
        /// are then removed by Uid, which leaves in place any tasks added in the meantime.
        /// </summary>
        private void WaitForConflictingTasks(string affectedObjectUid)
        {
            List<TrackedTask> tasksCopy;
            lock (_tasks)
            {
                tasksCopy = _tasks.ContainsKey(affectedObjectUid)
                            ? new List<TrackedTask>(_tasks[affectedObjectUid])
                            : new List<TrackedTask>();
            }

            var sdkTasks =
                tasksCopy.ConvertAll<Sdk.Interop.V1.Task.TaskInterop>(TrackedTask.ConvertToSdkTask);

            // Called with an empty callback, so nothing is reported from this wait.
            CoreServiceFactory.CoreService.TaskService.WaitForTask(sdkTasks,
                                                                   (e, s, d) =>
                                                                       {
                                                                       });

            lock (_tasks)
            {
                if (_tasks.ContainsKey(affectedObjectUid)) {
                    var trackedTasks = _tasks[affectedObjectUid];
                    foreach (var task in tasksCopy) {
                        for (var i = 0; i < trackedTasks.Count; i++) {
                            var trackedTask = trackedTasks[i];
                            if (task.Task.Uid != trackedTask.Task.Uid) continue;

                            trackedTasks.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
        }

        #endregion

        #region private types

        /// <summary>
        /// Handle for the lock held since BeginTransaction. Complete or the first Cancel releases
        /// the lock, and every later Cancel or Dispose does nothing.
        /// </summary>
        public class Transaction : IDisposable
        {
            private readonly ConflictingTaskTracker _tracker;
            private readonly string _affectedObjectUid;
            private bool _supressCancel;

            internal Transaction(ConflictingTaskTracker tracker, string affectedObjectUid)
            {
                if (tracker == null)
                    throw new ArgumentNullException(@"tracker");

                if (affectedObjectUid == null)
                    throw new ArgumentNullException(@"affectedObjectUid");

                _tracker = tracker;
                _affectedObjectUid = affectedObjectUid;
            }

            public string AffectedObjectUid
            {
                get { return _affectedObjectUid; }
            }

            public void Complete(ICollection<TaskInterop> resultingTasks)
            {
                // Set before completing so that a using block's Dispose after Complete doesn't
                // release the monitor a second time.
                _supressCancel = true;
                _tracker.CompleteTransaction(this, resultingTasks);
            }

            public void Complete(TaskInterop resultingTask)
            {
                // A null task becomes a null collection, which releases the lock without tracking
                // anything.
                Complete(resultingTask == null ? null : new[] {resultingTask});
            }

            public void Dispose()
            {
                Cancel();
            }

            public void Cancel()
            {
                if (_supressCancel)
                    return;

                _tracker.CancelTransaction();
                _supressCancel = true;
            }

        }

        /// <summary>
        /// Pairs a task with the time it was last recorded; RemoveOldTasks compares that time
        /// against the age limit.
        /// </summary>
        private class TrackedTask
        {
            public TrackedTask(TaskInterop task, DateTime time)
            {
                if (task == null)
                    throw new ArgumentNullException(@"task");

                Task = task;
                Time = time;
            }

            public TaskInterop Task { get; private set; }

            public DateTime Time { get; private set; }

            public void UpdateTimeToNow()
            {
                Time = DateTime.Now;
            }

            public static TaskInterop ConvertToSdkTask (TrackedTask trackedTask) {
                return trackedTask.Task;
            }
        }
        #endregion

        #region member variables

        /// <summary>
        /// Maps an affected object Uid to the tasks recorded for it. Its monitor is also the lock
        /// that transactions hold.
        /// </summary>
        private readonly Dictionary<string, List<TrackedTask>> _tasks = new Dictionary<string, List<TrackedTask>>();
        #endregion

    }
}

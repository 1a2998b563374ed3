/*
 * Runs client-side tasks through the shared task service with a fake server provider to check
 * polling, progress reports, results and error reporting. A client task started with
 * ClientSideTaskImpl.Run may wrap a server task. WaitForTask polls that task's associated provider
 * through CheckTaskCompletion, then passes the server result to the client work and reports
 * completion through the progress callback. The fake provider advances each task by 50 percent per
 * poll, so a wrapped task takes exactly two polls. Each test sets PollInterval on the process-wide
 * service so that the waits stay short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Sdk
{
    [Collection("SdkCoreService")]
    public class TaskServiceTests
    {
        /// <summary>
        /// The Uid doubles as the Id. State, PercentComplete and Result are settable so the
        /// provider can advance the task.
        /// </summary>
        private class ServerTask : TaskInterop
        {
            public ServerTask(string uid) { Uid = uid; Id = uid; }
            public string Uid { get; }
            public string Id { get; }
            public string Name => "task";
            public string Description => null;
            public TaskState State { get; set; } = TaskState.Running;
            public bool IsCancelable => true;
            public float PercentComplete { get; set; }
            public DateTime StartTime => DateTime.MinValue;
            public DateTime? FinishTime => null;
            public string ObjectId => null;
            public object Result { get; set; }
            public CmdletTaskInfo CmdletTaskInfo { get; set; }
            public T ConvertToVersion<T>() => (T)(object)this;
            public bool IsConvertableTo(Type toType) => toType.IsInstanceOfType(this);
        }

        /// <summary>
        /// A server whose tasks advance 50% per poll and finish on the second one.
        /// </summary>
        private class Provider : TaskCoreServiceProvider
        {
            public readonly List<ServerTask> Tasks = new List<ServerTask>();
            public int Polls;
            public bool Ended;

            /// <summary>
            /// A null filter means no filtering. A connection matches when the task uid begins with
            /// the connection's uid string.
            /// </summary>
            public IEnumerable<TaskInterop> GetTaskList(IEnumerable<string> uids, IEnumerable<string> connectionUids) =>
                Tasks.Where(t => (uids == null || uids.Contains(t.Uid)) &&
                                 (connectionUids == null || connectionUids.Any(c => t.Uid.StartsWith(c))));
            public void BeginTaskCompletionPoll(List<TaskInterop> taskList) { }
            public void EndTaskCompletionPoll() => Ended = true;
            /// <summary>
            /// Each call adds 50 to every remaining task. Going from 0 to 50 only reports progress;
            /// going from 50 to 100 sets Success and Result and reports completion.
            /// </summary>
            public void CheckTaskCompletion(List<TaskInterop> remaining, out List<TaskInterop> completed, ProgressCallback progress)
            {
                Polls++;
                completed = new List<TaskInterop>();
                foreach (ServerTask task in remaining)
                {
                    task.PercentComplete += 50;
                    if (task.PercentComplete >= 100)
                    {
                        task.State = TaskState.Success;
                        task.Result = "done:" + task.Uid;
                        completed.Add(task);
                        progress(task, task.Result, true);
                    }
                    else
                    {
                        progress(task, null, false);
                    }
                }
                // Finished tasks are removed after the loop rather than inside it, because
                // removing from a List while enumerating it with foreach throws.
                completed.ForEach(t => remaining.Remove(t));
            }
            public void CancelTask(TaskInterop taskInterop) { }
            /// <summary>
            /// Hands back the stored Result, which the client work then receives as serverResult.
            /// </summary>
            public object ConvertResult(TaskInterop interopTask, object taskInfo) => ((ServerTask)interopTask).Result;
            /// <summary>
            /// Each locator equal to a task Id maps to itself as its only uid, and unknown locators
            /// are left out. The connections argument is not used.
            /// </summary>
            public IDictionary<string, List<string>> ResolveTaskLocatorToUid(IList<string> locators, IList<string> connections) =>
                locators.Where(l => Tasks.Any(t => t.Id == l)).ToDictionary(l => l, l => new List<string> { l });
        }

        private static TaskServiceInterop Tasks => CoreServiceFactory.CoreService.TaskService;

        [Fact]
        public void ClientSideTaskWaitsForItsServerTaskThenRunsItsWork()
        {
            var provider = new Provider();
            // The uid begins with "/CIServer=x/", so the connection filter used at the end matches
            // it.
            var serverTask = new ServerTask("/CIServer=x/CITask=" + Guid.NewGuid() + "/");
            provider.Tasks.Add(serverTask);
            Tasks.AddCustomTaskProvider(provider);
            // Polling of this server task goes to the fake provider.
            Tasks.AssociateTaskWithProvider(serverTask, provider);
            Tasks.PollInterval = TimeSpan.FromMilliseconds(10);

            // The client work appends "+client" to the server result, giving "done:<uid>+client".
            var clientTask = ClientSideTaskImpl.Run("wrap", serverTask, 0.5,
                (task, serverResult) => serverResult + "+client");

            var reports = new List<Tuple<float, bool>>();
            object finalResult = null;
            // The callback gets both in-progress and completed reports; finalResult keeps only the
            // completed one.
            Tasks.WaitForTask(new TaskInterop[] { clientTask }, (task, result, completed) =>
            {
                reports.Add(Tuple.Create(task.PercentComplete, completed));
                if (completed) finalResult = result;
            });

            Assert.Equal(TaskState.Success, clientTask.State);
            Assert.Equal("done:" + serverTask.Uid + "+client", finalResult);
            Assert.True(reports.Last().Item2);
            // Two polls, 50 then 100, match the provider's step size.
            Assert.Equal(2, provider.Polls);
            Assert.True(provider.Ended);
            // The task service lists the client-side task and finds the server task by its id.
            Assert.Contains(clientTask, Tasks.GetTaskList(new[] { clientTask.Uid }, null));
            // "/CIServer=x/" is a prefix of the task uid, so the connection filter keeps it.
            Assert.Same(serverTask, Assert.Single(Tasks.GetTasksByLocators(new[] { serverTask.Id }, new[] { "/CIServer=x/" })));
        }

        [Fact]
        public void FailingWorkEndsTheTaskInErrorWithTheError()
        {
            Tasks.PollInterval = TimeSpan.FromMilliseconds(10);
            // With no server task there is nothing to wait on. The work throws, which the test
            // expects to end the task in Error.
            var clientTask = ClientSideTaskImpl.Run("fail", null,
                (task, serverResult) => throw new VimException("Test_Failed", ErrorCategory.InvalidOperation, "no"));
            object result = "unset";
            // The waiting caller's callbacks get the task's error.
            var reported = new List<VimException>();
            using (new ErrorCallbackScope(new CustomErrorCallback(e => { reported.Add(e); return true; })))
            {
                Tasks.WaitForTask(new TaskInterop[] { clientTask }, (task, r, completed) => { if (completed) result = r; });
            }

            Assert.Equal(TaskState.Error, clientTask.State);
            // A failed task reports null as its completed result.
            Assert.Null(result);
            // The thrown error is kept in the task's non-terminating list and is also passed to
            // the callbacks in scope during the wait.
            Assert.Equal("Test_Failed", Assert.Single(clientTask.NonTerminatingErrorList).ErrorId);
            Assert.Equal("Test_Failed", Assert.Single(reported).ErrorId);
        }

        [Fact]
        public void ErrorsTheWorkAddsToTheTaskAreReported()
        {
            Tasks.PollInterval = TimeSpan.FromMilliseconds(10);
            var clientTask = ClientSideTaskImpl.Run("added", null, (task, serverResult) =>
            {
                // The work adds an error without throwing and still returns normally.
                task.NonTerminatingErrorList.Add(new VimException("Test_Added", ErrorCategory.InvalidOperation, "no"));
                return null;
            });
            var reported = new List<VimException>();
            using (new ErrorCallbackScope(new CustomErrorCallback(e => { reported.Add(e); return true; })))
            {
                Tasks.WaitForTask(new TaskInterop[] { clientTask }, (task, r, completed) => { });
            }

            // An error added by the work reaches the waiting caller's callbacks, just as a thrown
            // one does.
            Assert.Equal("Test_Added", Assert.Single(reported).ErrorId);
        }
    }
}

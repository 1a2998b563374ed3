namespace EvteTo.VimAutomation.Cloud.Util10
{
    using Sdk.Interop.V1.Task;
    using Sdk.Util10.Task;
    using Views;

    public class ClientSideTaskImpl : Sdk.Util10.Task.ClientSideTaskImpl
    {
        /// <summary>
        /// Runs the delegated task in the background, while serving the calling thread 
        /// with  updates in the preset interval.
        /// </summary>
        ///
        /// <param name="name">The name of the client-side task.</param>
        /// <param name="task">Task to be wrapped by the client-side task.</param>
        /// <param name="serverSideTaskProgressWeight">
        ///     Number between 0.00 and 1.00 that represents the percentage of
        ///     <para>
        ///         the progress of the current task, that will be delegated to the task parameter.
        ///     </para>
        ///     <para>
        ///         If no value is specified, the whole remaining progress of the current task will be delegated to task
        ///         parameter.
        ///     </para>
        /// </param>
        /// <param name="callback">
        /// Optional function to wait for the current client-side task updates 
        /// (progress or state changes) and perform additional operations. If no callback is 
        /// specified, a default one will be used.
        /// </param>
        /// <returns>The started client-side task.</returns>
        public static ClientSideTaskImpl Run(string name, TaskInterop task,
            double? serverSideTaskProgressWeight, TaskCompletedCallback callback)
        {
            // The description is null because the wrapped server-side task supplies the progress
            // and state.
            var clientSideTask = new ClientSideTaskImpl(name,
                                                        null,
                                                        task,
                                                        serverSideTaskProgressWeight,
                                                        callback);
            // The task is started before it is returned, so callers get a task that is already
            // running.
            clientSideTask.Run();
            return clientSideTask;
        }

        /// <summary>
        /// Runs the custom code in the background thread, while serving the calling thread 
        /// with updates in the preset interval.
        /// </summary>
        ///
        /// <param name="name">The name of the client-side task.</param>
        /// <param name="description">Task description.</param>
        /// <param name="callback">
        /// Optional function to wait for the current client-side task updates 
        /// (progress or state changes) and perform additional operations. If no callback is 
        /// specified, a default one will be used.
        /// </param>
        /// <returns>The started client-side task.</returns>
        public static ClientSideTaskImpl Run(string name, string description, TaskCompletedCallback callback)
        {
            var clientSideTask = new ClientSideTaskImpl(name,
                                                        description,
                                                        callback);
            clientSideTask.Run();
            return clientSideTask;
        }

        /// <summary>
        /// Captured on the constructing thread, while the session's restriction is in scope. The
        /// worker thread has no restriction of its own to read it from.
        /// </summary>
        private readonly string _effectiveApiVersionRestriction = CloudClient.GetEffectiveApiVersionRestriction();

        protected ClientSideTaskImpl(string name,
                                     string description,
                                     TaskInterop task,
                                     double? serverSideTaskProgressWeight,
                                     TaskCompletedCallback callback)
            : base(name,
                   description,
                   task,
                   serverSideTaskProgressWeight,
                   callback)
        {
        }

        protected ClientSideTaskImpl(string name,
                                     string description,
                                     TaskCompletedCallback callback)
            : base(name,
                   description,
                   callback)
        {
        }

        /// <summary>
        /// Runs on the background thread. The restriction is applied for the whole body and removed
        /// afterwards even if the body throws.
        /// </summary>
        protected override void ThreadProc(object obj)
        {
            try
            {
                // New thread = new client context. We need to force the current version 
                // restriction before doing any version-dependent operations on this thread.
                // This is a catch-all for all client-side tasks that are not wrapping server-side tasks.
                CloudClient.ApiVersionRestrictionInternal.ForceCompatibility(_effectiveApiVersionRestriction);
                base.ThreadProc(obj);
            }
            finally
            {
                // We don't want to affect others threads. Do not leak the forced API version restriction.
                CloudClient.ApiVersionRestrictionInternal.RevertCompatibility();
            }
        }
    }
}

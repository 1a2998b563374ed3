namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   /// <summary>
   /// Turns a finished task into the cmdlet's result. Returns false when the converter does not
   /// handle the task, so the next registered converter is tried.
   /// </summary>
   public delegate bool TaskResultConverterDelegate(EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop task,
                                                    EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInfo taskInfo,
                                                    out object convertedResult);
}

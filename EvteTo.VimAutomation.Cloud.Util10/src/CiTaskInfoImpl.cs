namespace EvteTo.VimAutomation.Cloud.Util10
{
    using System;
    using Sdk.Types.V1;
    using Views;
    using Task = Views.Task;

    /// <summary>
    /// Adapts a cloud task view to the common task record. Fields the view has no counterpart for
    /// are set to null or -1.
    /// </summary>
    public class CiTaskInfoImpl : Sdk.Interop.V1.Task.TaskInfo
    {
        public CiTaskInfoImpl(Task view)
        {
            Cancelable = true; // All cloud tasks are cancellable
            Cancelled = view.Status == "canceled";
            CompleteTime = view.EndTime;
            DescriptionId = null;
            // Owner is optional on the view, so Entity is null when the task has no owner link.
            Entity = view.Owner != null ? view.Owner.Href : null;
            EntityName = null;
            Error = view.Error != null ? view.Error.Message : null;
            EventChainId = -1; // Not included in the model
            Key = null;
            Locked = null;
            Name = view.Name;
            Progress = view.Progress;
            QueueTime = view.StartTime ?? DateTime.MinValue; // No queue time in the model. Even if the task is not started yet we have to pass the start time so it will be filtered as needed in the cmdlet. If the time is not passed here but there is a filter, it will be ommited.
            Reason = null;
            Result = null;
            StartTime = view.StartTime;
            // The raw status string is mapped to a TaskState; Cancelled is derived separately from
            // the same string.
            State = EnumConvertionUtil.ConvertToTaskStatus(view.Status);
            Task = view.OperationName;
        }

        public bool Cancelable { get; set; }
        public bool Cancelled { get; set; }
        public DateTime? CompleteTime { get; set; }
        public string DescriptionId { get; set; }
        public string Entity { get; set; }
        public string EntityName { get; set; }
        public object Error { get; set; }
        public int EventChainId { get; set; }
        public string Key { get; set; }
        public string[] Locked { get; set; }
        public string Name { get; set; }
        public int? Progress { get; set; }
        public DateTime QueueTime { get; set; }
        public object Reason { get; set; }
        public object Result { get; set; }
        public DateTime? StartTime { get; set; }
        public TaskState State { get; set; }
        public string Task { get; set; }
    }
}

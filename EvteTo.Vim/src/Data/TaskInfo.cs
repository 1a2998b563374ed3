/*
 * Maps the XML for a server task's state onto TaskInfo through XmlSerializer, and defines
 * TaskInfoState for its state element. Nullable properties paired with Specified flags are left
 * out when null. Plain value types such as Cancelled, QueueTime and EventChainId are always
 * written.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// The state of a server task (the <c>info</c> property of a <see cref="Task"/>).
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class TaskInfo : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("task")]
      public ManagedObjectReference Task { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("descriptionId")]
      public string DescriptionId { get; set; }

      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("entityName")]
      public string EntityName { get; set; }

      [XmlElement("locked")]
      public ManagedObjectReference[] Locked { get; set; }

      /// <summary>
      /// An absent state element leaves the default, queued, because queued is the enum's first
      /// member with value 0.
      /// </summary>
      [XmlElement("state")]
      public TaskInfoState State { get; set; }

      [XmlElement("cancelled")]
      public bool Cancelled { get; set; }

      [XmlElement("cancelable")]
      public bool Cancelable { get; set; }

      [XmlElement("error")]
      public LocalizedMethodFault Error { get; set; }

      /// <summary>
      /// This is typed as object, so readers must test and cast the runtime type of whatever was
      /// read.
      /// </summary>
      [XmlElement("result")]
      public object Result { get; set; }

      [XmlElement("progress")]
      public int? Progress { get; set; }

      /// <summary>
      /// XmlSerializer reads this flag before writing Progress; null gives false, so the element is
      /// left out. The empty setter ignores what the serializer assigns when reading.
      /// </summary>
      [XmlIgnore]
      public bool ProgressSpecified { get { return Progress.HasValue; } set { } }

      [XmlElement("queueTime")]
      public DateTime QueueTime { get; set; }

      [XmlElement("startTime")]
      public DateTime? StartTime { get; set; }

      [XmlIgnore]
      public bool StartTimeSpecified { get { return StartTime.HasValue; } set { } }

      [XmlElement("completeTime")]
      public DateTime? CompleteTime { get; set; }

      [XmlIgnore]
      public bool CompleteTimeSpecified { get { return CompleteTime.HasValue; } set { } }

      [XmlElement("eventChainId")]
      public int EventChainId { get; set; }

   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum TaskInfoState
   {
      queued,
      running,
      success,
      error,
   }
}

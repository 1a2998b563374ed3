/*
 * Maps each class to Vim25-namespace XML through XmlSerializer attributes. The classes are partial
 * and derive from AlarmExpression, AlarmAction, Action or DynamicData. An optional value-type
 * field is a nullable property paired with an ignored Specified flag, so an unset value produces
 * no element, while plain value types are always written. Enums are sent as their member names.
 * The ArrayOf wrappers expose their items through IVimArray and give an empty array in place of
 * null.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Alarm expressions, alarm actions and their triggering transitions (what AlarmInfo.Expression and
   // AlarmInfo.Action hold, and what ReconfigureAlarm takes back), plus the service manager's data.

   public partial class AlarmSetting
   {
      /// <summary>
      /// This is a plain int, so XmlSerializer always writes the element, as 0 when it was never
      /// set.
      /// </summary>
      [XmlElement("toleranceRange")]
      public int ToleranceRange { get; set; }

      [XmlElement("reportingFrequency")]
      public int ReportingFrequency { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AndAlarmExpression : AlarmExpression
   {
      /// <summary>
      /// XmlElement on an array writes each item as its own repeated expression element, with no
      /// wrapping element; a null array writes nothing.
      /// </summary>
      [XmlElement("expression")]
      public AlarmExpression[] Expression { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OrAlarmExpression : AlarmExpression
   {
      /// <summary>
      /// Uses the same repeated-element mapping as AndAlarmExpression; on the wire the two differ
      /// only in their type name.
      /// </summary>
      [XmlElement("expression")]
      public AlarmExpression[] Expression { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StateAlarmExpression : AlarmExpression
   {
      /// <summary>
      /// Written as the enum member's name, for example isEqual.
      /// </summary>
      [XmlElement("operator")]
      public StateAlarmOperator Operator { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("statePath")]
      public string StatePath { get; set; }

      [XmlElement("yellow")]
      public string Yellow { get; set; }

      [XmlElement("red")]
      public string Red { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class MetricAlarmExpression : AlarmExpression
   {
      [XmlElement("operator")]
      public MetricAlarmOperator Operator { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("metric")]
      public PerfMetricId Metric { get; set; }

      /// <summary>
      /// Nullable so that an unset threshold can be told apart from 0; it is paired with
      /// YellowSpecified below.
      /// </summary>
      [XmlElement("yellow")]
      public int? Yellow { get; set; }

      /// <summary>
      /// XmlSerializer writes yellow only when this is true: Yellow = null produces no element, and
      /// Yellow = 80 produces a yellow element holding 80. The empty setter means the flag the
      /// serializer sets on read has no effect, since the value itself arrives through Yellow.
      /// </summary>
      [XmlIgnore]
      public bool YellowSpecified { get { return Yellow.HasValue; } set { } }

      [XmlElement("yellowInterval")]
      public int? YellowInterval { get; set; }

      [XmlIgnore]
      public bool YellowIntervalSpecified { get { return YellowInterval.HasValue; } set { } }

      [XmlElement("red")]
      public int? Red { get; set; }

      [XmlIgnore]
      public bool RedSpecified { get { return Red.HasValue; } set { } }

      [XmlElement("redInterval")]
      public int? RedInterval { get; set; }

      /// <summary>
      /// Follows the same rule as the three flags above: the element appears only when RedInterval
      /// has a value.
      /// </summary>
      [XmlIgnore]
      public bool RedIntervalSpecified { get { return RedInterval.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventAlarmExpression : AlarmExpression
   {
      /// <summary>
      /// Each comparison is written as its own comparisons element.
      /// </summary>
      [XmlElement("comparisons")]
      public EventAlarmExpressionComparison[] Comparisons { get; set; }

      [XmlElement("eventType")]
      public string EventType { get; set; }

      [XmlElement("eventTypeId")]
      public string EventTypeId { get; set; }

      [XmlElement("objectType")]
      public string ObjectType { get; set; }

      [XmlElement("status")]
      public ManagedEntityStatus? Status { get; set; }

      /// <summary>
      /// Leaves out status when it is unset, in the same way as the metric thresholds.
      /// </summary>
      [XmlIgnore]
      public bool StatusSpecified { get { return Status.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventAlarmExpressionComparison : DynamicData
   {
      [XmlElement("attributeName")]
      public string AttributeName { get; set; }

      [XmlElement("operator")]
      public string Operator { get; set; }

      [XmlElement("value")]
      public string Value { get; set; }
   }

   /// <summary>
   /// The member names are the XML text, so renaming a member changes both what is sent and what
   /// can be read back.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum StateAlarmOperator
   {
      isEqual,
      isUnequal,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum MetricAlarmOperator
   {
      isAbove,
      isBelow,
   }

   /// <summary>
   /// An alarm action run on the status transitions its transition specs (or, in older form, its
   /// four transition flags) name.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmTriggeringAction : AlarmAction
   {
      /// <summary>
      /// Holds one of the Action subclasses declared below (method, email, SNMP, script or task).
      /// </summary>
      [XmlElement("action")]
      public Action Action { get; set; }

      [XmlElement("transitionSpecs")]
      public AlarmTriggeringActionTransitionSpec[] TransitionSpecs { get; set; }

      /// <summary>
      /// The four transition flags are plain bools, so each is always written, as false when unset,
      /// alongside any transitionSpecs.
      /// </summary>
      [XmlElement("green2yellow")]
      public bool Green2yellow { get; set; }

      [XmlElement("yellow2red")]
      public bool Yellow2red { get; set; }

      [XmlElement("red2yellow")]
      public bool Red2yellow { get; set; }

      [XmlElement("yellow2green")]
      public bool Yellow2green { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmTriggeringActionTransitionSpec : DynamicData
   {
      /// <summary>
      /// Both states are non-nullable, so the enum's zero value is written when they are not set.
      /// </summary>
      [XmlElement("startState")]
      public ManagedEntityStatus StartState { get; set; }

      [XmlElement("finalState")]
      public ManagedEntityStatus FinalState { get; set; }

      [XmlElement("repeats")]
      public bool Repeats { get; set; }
   }

   /// <summary>
   /// Several alarm actions held as one (the form an alarm with more than one action takes).
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GroupAlarmAction : AlarmAction
   {
      /// <summary>
      /// Writes one repeated action element for each grouped action; any item may itself be any
      /// AlarmAction.
      /// </summary>
      [XmlElement("action")]
      public AlarmAction[] Action { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Action : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class MethodAction : Action
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("argument")]
      public MethodActionArgument[] Argument { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class MethodActionArgument : DynamicData
   {
      /// <summary>
      /// Because the property is typed object, the serializer records each value's runtime type in
      /// the XML so it can read the value back.
      /// </summary>
      [XmlElement("value")]
      public object Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SendEmailAction : Action
   {
      [XmlElement("toList")]
      public string ToList { get; set; }

      [XmlElement("ccList")]
      public string CcList { get; set; }

      [XmlElement("subject")]
      public string Subject { get; set; }

      [XmlElement("body")]
      public string Body { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SendSNMPAction : Action
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class RunScriptAction : Action
   {
      [XmlElement("script")]
      public string Script { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CreateTaskAction : Action
   {
      [XmlElement("taskTypeId")]
      public string TaskTypeId { get; set; }

      /// <summary>
      /// A plain bool, so it is always written, as false by default.
      /// </summary>
      [XmlElement("cancelable")]
      public bool Cancelable { get; set; }
   }

   /// <summary>
   /// A service the service manager knows: its name, the locations it serves (for example a host)
   /// and the object that runs its commands.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ServiceManagerServiceInfo : DynamicData
   {
      [XmlElement("serviceName")]
      public string ServiceName { get; set; }

      /// <summary>
      /// Each location is a repeated element; a null array writes none.
      /// </summary>
      [XmlElement("location")]
      public string[] Location { get; set; }

      [XmlElement("service")]
      public ManagedObjectReference Service { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   /// <summary>
   /// The members go on the wire exactly as written, in capitals.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum SimpleCommandEncoding
   {
      CSV,
      HEX,
      STRING,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAlarmTriggeringActionTransitionSpec : IVimArray
   {
      [XmlElement("AlarmTriggeringActionTransitionSpec")]
      public AlarmTriggeringActionTransitionSpec[] AlarmTriggeringActionTransitionSpec { get; set; }

      /// <summary>
      /// The explicit interface implementation keeps Items out of the public surface, so
      /// XmlSerializer does not write it. It returns an empty array instead of null so callers can
      /// enumerate without checking.
      /// </summary>
      Array IVimArray.Items { get { return AlarmTriggeringActionTransitionSpec ?? new AlarmTriggeringActionTransitionSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventAlarmExpressionComparison : IVimArray
   {
      [XmlElement("EventAlarmExpressionComparison")]
      public EventAlarmExpressionComparison[] EventAlarmExpressionComparison { get; set; }

      Array IVimArray.Items { get { return EventAlarmExpressionComparison ?? new EventAlarmExpressionComparison[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfMethodActionArgument : IVimArray
   {
      [XmlElement("MethodActionArgument")]
      public MethodActionArgument[] MethodActionArgument { get; set; }

      Array IVimArray.Items { get { return MethodActionArgument ?? new MethodActionArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfServiceManagerServiceInfo : IVimArray
   {
      [XmlElement("ServiceManagerServiceInfo")]
      public ServiceManagerServiceInfo[] ServiceManagerServiceInfo { get; set; }

      /// <summary>
      /// Follows the same null-to-empty rule as the other ArrayOf wrappers.
      /// </summary>
      Array IVimArray.Items { get { return ServiceManagerServiceInfo ?? new ServiceManagerServiceInfo[0]; } }
   }
}

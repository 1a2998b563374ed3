// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfInterval : DynamicData
   {
      /// <summary>
      /// Key, SamplingPeriod and Length are non-nullable ints, so each is always written, as 0 if
      /// unset.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("samplingPeriod")]
      public int SamplingPeriod { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("length")]
      public int Length { get; set; }

      [XmlElement("level")]
      public int? Level { get; set; }

      /// <summary>
      /// A null Level omits the element. The empty setter drops the serializer's assignment, since
      /// Level itself already carries the read value.
      /// </summary>
      [XmlIgnore]
      public bool LevelSpecified { get { return Level.HasValue; } set { } }

      /// <summary>
      /// Enabled is a plain bool, so it is always written and reads as false when absent.
      /// </summary>
      [XmlElement("enabled")]
      public bool Enabled { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfCounterInfo : DynamicData
   {
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("nameInfo")]
      public ElementDescription NameInfo { get; set; }

      [XmlElement("groupInfo")]
      public ElementDescription GroupInfo { get; set; }

      [XmlElement("unitInfo")]
      public ElementDescription UnitInfo { get; set; }

      /// <summary>
      /// RollupType is a non-nullable enum, so it is always written, as average (the first member)
      /// when never set. Reading a value outside the six members makes XmlSerializer throw.
      /// </summary>
      [XmlElement("rollupType")]
      public PerfSummaryType RollupType { get; set; }

      [XmlElement("level")]
      public int? Level { get; set; }

      [XmlIgnore]
      public bool LevelSpecified { get { return Level.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfMetricId : DynamicData
   {
      [XmlElement("counterId")]
      public int CounterId { get; set; }

      /// <summary>
      /// A null Instance writes no element, which is different from sending an empty string.
      /// </summary>
      [XmlElement("instance")]
      public string Instance { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfQuerySpec : DynamicData
   {
      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("startTime")]
      public DateTime? StartTime { get; set; }

      /// <summary>
      /// Each DateTime? here is written only when set. XmlSerializer formats it as xs:dateTime,
      /// adding a Z for a Utc Kind, a local offset for a Local Kind, and no offset for an
      /// Unspecified Kind.
      /// </summary>
      [XmlIgnore]
      public bool StartTimeSpecified { get { return StartTime.HasValue; } set { } }

      [XmlElement("endTime")]
      public DateTime? EndTime { get; set; }

      [XmlIgnore]
      public bool EndTimeSpecified { get { return EndTime.HasValue; } set { } }

      /// <summary>
      /// MaxSample and IntervalId follow the same pattern: a null value omits the element rather
      /// than sending 0.
      /// </summary>
      [XmlElement("maxSample")]
      public int? MaxSample { get; set; }

      [XmlIgnore]
      public bool MaxSampleSpecified { get { return MaxSample.HasValue; } set { } }

      [XmlElement("metricId")]
      public PerfMetricId[] MetricId { get; set; }

      [XmlElement("intervalId")]
      public int? IntervalId { get; set; }

      [XmlIgnore]
      public bool IntervalIdSpecified { get { return IntervalId.HasValue; } set { } }

      /// <summary>
      /// Format is a string, so PerfFormat values must be converted first. For example,
      /// PerfFormat.csv.ToString() gives "csv".
      /// </summary>
      [XmlElement("format")]
      public string Format { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfProviderSummary : DynamicData
   {
      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("currentSupported")]
      public bool CurrentSupported { get; set; }

      [XmlElement("refreshRate")]
      public int? RefreshRate { get; set; }

      /// <summary>
      /// A null RefreshRate omits the element, while CurrentSupported above is always written.
      /// </summary>
      [XmlIgnore]
      public bool RefreshRateSpecified { get { return RefreshRate.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfEntityMetricBase : DynamicData
   {
      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfEntityMetric : PerfEntityMetricBase
   {
      /// <summary>
      /// Both derived classes declare their own Value member, each with a different type. The base
      /// class supplies only Entity, which is written first.
      /// </summary>
      [XmlElement("sampleInfo")]
      public PerfSampleInfo[] SampleInfo { get; set; }

      [XmlElement("value")]
      public PerfMetricSeries[] Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfEntityMetricCSV : PerfEntityMetricBase
   {
      /// <summary>
      /// SampleInfoCSV is kept as one raw string and is not split into PerfSampleInfo items here.
      /// </summary>
      [XmlElement("sampleInfoCSV")]
      public string SampleInfoCSV { get; set; }

      [XmlElement("value")]
      public PerfMetricSeriesCSV[] Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfSampleInfo : DynamicData
   {
      [XmlElement("timestamp")]
      public DateTime Timestamp { get; set; }

      [XmlElement("interval")]
      public int Interval { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfMetricSeries : DynamicData
   {
      [XmlElement("id")]
      public PerfMetricId Id { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfMetricIntSeries : PerfMetricSeries
   {
      /// <summary>
      /// Value is written as repeated value elements after the inherited id element, one per long.
      /// </summary>
      [XmlElement("value")]
      public long[] Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerfMetricSeriesCSV : PerfMetricSeries
   {
      /// <summary>
      /// In this subclass, Value holds the whole series as a single string.
      /// </summary>
      [XmlElement("value")]
      public string Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PerformanceDescription : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum PerfSummaryType
   {
      average,
      maximum,
      minimum,
      latest,
      summation,
      none,
   }

   /// <summary>
   /// Member names are the exact XML text. Renaming one breaks reading and writing of that value.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum PerfFormat
   {
      normal,
      csv,
   }
}

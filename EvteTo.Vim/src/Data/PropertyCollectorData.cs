using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// What a PropertyCollector call reads: the properties (<see cref="PropSet"/>) of the objects
   /// reached from <see cref="ObjectSet"/>.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PropertyFilterSpec : DynamicData
   {
      [XmlElement("propSet")]
      public PropertySpec[] PropSet { get; set; }

      [XmlElement("objectSet")]
      public ObjectSpec[] ObjectSet { get; set; }

      [XmlElement("reportMissingObjectsInResults")]
      public bool? ReportMissingObjectsInResults { get; set; }

      [XmlIgnore]
      public bool ReportMissingObjectsInResultsSpecified { get { return ReportMissingObjectsInResults.HasValue; } set { } }
   }

   /// <summary>
   /// The properties to read of the objects of one type (all of them when <see cref="All"/> is true).
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PropertySpec : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("all")]
      public bool? All { get; set; }

      [XmlIgnore]
      public bool AllSpecified { get { return All.HasValue; } set { } }

      [XmlElement("pathSet")]
      public string[] PathSet { get; set; }
   }

   /// <summary>
   /// A starting object and the traversals (<see cref="SelectSet"/>) that lead from it to others;
   /// <see cref="Skip"/> leaves the starting object itself out of the result.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ObjectSpec : DynamicData
   {
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }

      [XmlElement("skip")]
      public bool? Skip { get; set; }

      [XmlIgnore]
      public bool SkipSpecified { get { return Skip.HasValue; } set { } }

      [XmlElement("selectSet")]
      public SelectionSpec[] SelectSet { get; set; }
   }

   /// <summary>
   /// A reference by name to a <see cref="TraversalSpec"/> of the same filter.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SelectionSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }
   }

   /// <summary>
   /// Follows the reference property <see cref="Path"/> of objects of <see cref="Type"/>, then the
   /// selections of <see cref="SelectSet"/> from the objects reached.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class TraversalSpec : SelectionSpec
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("skip")]
      public bool? Skip { get; set; }

      [XmlIgnore]
      public bool SkipSpecified { get { return Skip.HasValue; } set { } }

      [XmlElement("selectSet")]
      public SelectionSpec[] SelectSet { get; set; }
   }

   /// <summary>
   /// The properties read of one object.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ObjectContent : DynamicData
   {
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }

      [XmlElement("propSet")]
      public DynamicProperty[] PropSet { get; set; }

      [XmlElement("missingSet")]
      public MissingProperty[] MissingSet { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class MissingProperty : DynamicData
   {
      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("fault")]
      public LocalizedMethodFault Fault { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class MissingObject : DynamicData
   {
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }

      [XmlElement("fault")]
      public LocalizedMethodFault Fault { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class RetrieveOptions : DynamicData
   {
      [XmlElement("maxObjects")]
      public int? MaxObjects { get; set; }

      [XmlIgnore]
      public bool MaxObjectsSpecified { get { return MaxObjects.HasValue; } set { } }
   }

   /// <summary>
   /// One page of a RetrievePropertiesEx result; a non-empty <see cref="Token"/> fetches the next.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class RetrieveResult : DynamicData
   {
      [XmlElement("token")]
      public string Token { get; set; }

      [XmlElement("objects")]
      public ObjectContent[] Objects { get; set; }
   }

   /// <summary>
   /// The changes since <c>version</c> of WaitForUpdates, per filter.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class UpdateSet : DynamicData
   {
      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("filterSet")]
      public PropertyFilterUpdate[] FilterSet { get; set; }

      [XmlElement("truncated")]
      public bool? Truncated { get; set; }

      [XmlIgnore]
      public bool TruncatedSpecified { get { return Truncated.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PropertyFilterUpdate : DynamicData
   {
      [XmlElement("filter")]
      public ManagedObjectReference Filter { get; set; }

      [XmlElement("objectSet")]
      public ObjectUpdate[] ObjectSet { get; set; }

      [XmlElement("missingSet")]
      public MissingObject[] MissingSet { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ObjectUpdate : DynamicData
   {
      [XmlElement("kind")]
      public ObjectUpdateKind Kind { get; set; }

      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }

      [XmlElement("changeSet")]
      public PropertyChange[] ChangeSet { get; set; }

      [XmlElement("missingSet")]
      public MissingProperty[] MissingSet { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum ObjectUpdateKind
   {
      modify,
      enter,
      leave,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PropertyChange : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("op")]
      public PropertyChangeOp Op { get; set; }

      [XmlElement("val")]
      public object Val { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum PropertyChangeOp
   {
      add,
      remove,
      assign,
      indirectRemove,
   }
}

// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventFilterSpec : DynamicData
   {
      /// <summary>
      /// Each criterion is a reference or an array that stays null when unused. XmlSerializer
      /// writes no element for a null reference and no repeated elements for a null array, so only
      /// the criteria that were set reach the request.
      /// </summary>
      [XmlElement("entity")]
      public EventFilterSpecByEntity Entity { get; set; }

      [XmlElement("time")]
      public EventFilterSpecByTime Time { get; set; }

      [XmlElement("userName")]
      public EventFilterSpecByUsername UserName { get; set; }

      [XmlElement("alarm")]
      public ManagedObjectReference Alarm { get; set; }

      [XmlElement("scheduledTask")]
      public ManagedObjectReference ScheduledTask { get; set; }

      /// <summary>
      /// The array has no wrapper element, so each string becomes its own category element. For
      /// example, {"info", "error"} writes two category elements one after another.
      /// </summary>
      [XmlElement("category")]
      public string[] Category { get; set; }

      [XmlElement("type")]
      public string[] Type { get; set; }

      [XmlElement("tag")]
      public string[] Tag { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventFilterSpecByEntity : DynamicData
   {
      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      /// <summary>
      /// Recursion is a non-nullable enum with no Specified partner, so it is always written. Left
      /// unset, it goes out as self, its first member, and is never omitted.
      /// </summary>
      [XmlElement("recursion")]
      public EventFilterSpecRecursionOption Recursion { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventFilterSpecByTime : DynamicData
   {
      /// <summary>
      /// The Specified pair below lets either bound be left off. With only BeginTime set, the spec
      /// carries a beginTime element and no endTime element.
      /// </summary>
      [XmlElement("beginTime")]
      public DateTime? BeginTime { get; set; }

      /// <summary>
      /// XmlSerializer checks a property named after the member plus Specified to decide whether to
      /// write the element. The getter ties it to HasValue, and the empty setter drops whatever the
      /// serializer assigns, so the nullable value alone decides.
      /// </summary>
      [XmlIgnore]
      public bool BeginTimeSpecified { get { return BeginTime.HasValue; } set { } }

      [XmlElement("endTime")]
      public DateTime? EndTime { get; set; }

      [XmlIgnore]
      public bool EndTimeSpecified { get { return EndTime.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventFilterSpecByUsername : DynamicData
   {
      [XmlElement("userList")]
      public string[] UserList { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Event : DynamicData
   {
      /// <summary>
      /// Key, ChainId and CreatedTime are value types with no Specified flag. When their elements
      /// are absent from a response, they keep their defaults: 0, 0 and DateTime.MinValue.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("chainId")]
      public int ChainId { get; set; }

      [XmlElement("createdTime")]
      public DateTime CreatedTime { get; set; }

      [XmlElement("userName")]
      public string UserName { get; set; }

      /// <summary>
      /// Each entity slot uses its own argument subtype, so the reference sits in that subtype's
      /// field, such as Vm.Vm. The EntityEventArgument base holds only the name.
      /// </summary>
      [XmlElement("datacenter")]
      public DatacenterEventArgument Datacenter { get; set; }

      [XmlElement("computeResource")]
      public ComputeResourceEventArgument ComputeResource { get; set; }

      [XmlElement("host")]
      public HostEventArgument Host { get; set; }

      [XmlElement("vm")]
      public VmEventArgument Vm { get; set; }

      [XmlElement("ds")]
      public DatastoreEventArgument Ds { get; set; }

      [XmlElement("net")]
      public NetworkEventArgument Net { get; set; }

      [XmlElement("dvs")]
      public DvsEventArgument Dvs { get; set; }

      [XmlElement("fullFormattedMessage")]
      public string FullFormattedMessage { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventArgument : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EntityEventArgument : EventArgument
   {
      [XmlElement("name")]
      public string Name { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DatacenterEventArgument : EntityEventArgument
   {
      [XmlElement("datacenter")]
      public ManagedObjectReference Datacenter { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ComputeResourceEventArgument : EntityEventArgument
   {
      [XmlElement("computeResource")]
      public ManagedObjectReference ComputeResource { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostEventArgument : EntityEventArgument
   {
      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmEventArgument : EntityEventArgument
   {
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DatastoreEventArgument : EntityEventArgument
   {
      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NetworkEventArgument : EntityEventArgument
   {
      [XmlElement("network")]
      public ManagedObjectReference Network { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DvsEventArgument : EntityEventArgument
   {
      [XmlElement("dvs")]
      public ManagedObjectReference Dvs { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class EventDescription : DynamicData
   {
      [XmlElement("category")]
      public ElementDescription[] Category { get; set; }
   }

   /// <summary>
   /// Enum members are written and read by their exact names. Renaming self, children or all, or
   /// changing their case, changes the XML text, and an unrecognized value in a response makes
   /// deserialization fail.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum EventFilterSpecRecursionOption
   {
      self,
      children,
      all,
   }
}

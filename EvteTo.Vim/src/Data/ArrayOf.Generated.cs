// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // ArrayOf wrappers of the data types that travel in property values (see ArrayOf.cs).

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineConfigSpec : IVimArray
   {
      [XmlElement("VirtualMachineConfigSpec")]
      public VirtualMachineConfigSpec[] VirtualMachineConfigSpec { get; set; }

      /// <summary>
      /// Items is an explicit interface member, so it is reachable only through an IVimArray
      /// reference, and XmlSerializer, which maps public members, never writes it. When the
      /// property holds an array, that same instance is returned as Array with no copy. When the
      /// property is null, a fresh zero-length VirtualMachineConfigSpec[] is returned, so a caller
      /// can read Length or loop without checking for null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineConfigSpec ?? new VirtualMachineConfigSpec[0]; } }
   }

   /// <summary>
   /// The serializer takes the type name ArrayOfVirtualMachineConfigInfo from the class name,
   /// because the attribute sets no TypeName, and pairs it with the namespace in
   /// VimNamespace.Vim25. Renaming the class therefore changes the qualified name this type is read
   /// and written under.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineConfigInfo : IVimArray
   {
      /// <summary>
      /// The element name is spelled out rather than taken from the property. Renaming the C#
      /// property keeps the XML name VirtualMachineConfigInfo, while editing this string would stop
      /// existing documents from filling the array.
      /// </summary>
      [XmlElement("VirtualMachineConfigInfo")]
      public VirtualMachineConfigInfo[] VirtualMachineConfigInfo { get; set; }

      /// <summary>
      /// Inside this class, the identifier VirtualMachineConfigInfo before ?? binds to the property
      /// and the one after new binds to the type. C# resolves the shared name by context, so the
      /// empty fallback still has element type VirtualMachineConfigInfo.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineConfigInfo ?? new VirtualMachineConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualHardware : IVimArray
   {
      /// <summary>
      /// XmlElement on an array flattens it: each entry is written as its own VirtualHardware
      /// element directly inside the parent, with no enclosing list element. Reading reverses this,
      /// so three sibling VirtualHardware elements become an array of length 3, with the first one
      /// read at index 0.
      /// </summary>
      [XmlElement("VirtualHardware")]
      public VirtualHardware[] VirtualHardware { get; set; }

      /// <summary>
      /// The stored array is handed out by reference. After ((IVimArray)w).Items.SetValue(h, 0),
      /// w.VirtualHardware[0] is h, because both names point at the one array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualHardware ?? new VirtualHardware[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileInfo : IVimArray
   {
      /// <summary>
      /// Element matching is case-sensitive: a child spelled virtualMachineFileInfo does not match
      /// and is skipped as an unknown element rather than added. Only exact VirtualMachineFileInfo
      /// children fill the array.
      /// </summary>
      [XmlElement("VirtualMachineFileInfo")]
      public VirtualMachineFileInfo[] VirtualMachineFileInfo { get; set; }

      /// <summary>
      /// The empty fallback is built on each read and never assigned back, so
      /// VirtualMachineFileInfo stays null after Items is read. Two reads while it is null return
      /// two distinct zero-length arrays, which are not equal by reference.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileInfo ?? new VirtualMachineFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfToolsConfigInfo : IVimArray
   {
      /// <summary>
      /// A null array and an empty array both serialize to no ToolsConfigInfo elements at all.
      /// Reading such a document cannot tell the two states apart, and Items returns Length 0 for
      /// either.
      /// </summary>
      [XmlElement("ToolsConfigInfo")]
      public ToolsConfigInfo[] ToolsConfigInfo { get; set; }

      /// <summary>
      /// Because Items always returns a non-null array, a loop over ((IVimArray)w).Items runs zero
      /// times when ToolsConfigInfo is null. It runs twice when the property holds two entries.
      /// </summary>
      Array IVimArray.Items { get { return ToolsConfigInfo ?? new ToolsConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFlagInfo : IVimArray
   {
      /// <summary>
      /// Duplicates are kept as read: two identical VirtualMachineFlagInfo elements produce two
      /// separate entries, at indexes 0 and 1. No merging or de-duplication happens in this
      /// wrapper.
      /// </summary>
      [XmlElement("VirtualMachineFlagInfo")]
      public VirtualMachineFlagInfo[] VirtualMachineFlagInfo { get; set; }

      /// <summary>
      /// Items.GetType().GetElementType() is VirtualMachineFlagInfo for the fallback. For a stored
      /// array it is that array's runtime element type, which array covariance lets be a more
      /// derived type than the property declares.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFlagInfo ?? new VirtualMachineFlagInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineAffinityInfo : IVimArray
   {
      /// <summary>
      /// An empty child such as &lt;VirtualMachineAffinityInfo/&gt; still yields an entry, an
      /// object with default member values, rather than being skipped. The array length therefore
      /// counts every matching element, empty or not.
      /// </summary>
      [XmlElement("VirtualMachineAffinityInfo")]
      public VirtualMachineAffinityInfo[] VirtualMachineAffinityInfo { get; set; }

      /// <summary>
      /// Array.SetValue through Items checks the stored array's runtime element type. A value that
      /// cannot be cast to it throws InvalidCastException, and nothing in
      /// VirtualMachineAffinityInfo changes.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineAffinityInfo ?? new VirtualMachineAffinityInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfResourceAllocationInfo : IVimArray
   {
      /// <summary>
      /// With XmlElement's default IsNullable of false, a null entry in ResourceAllocationInfo
      /// writes no element. Serializing { a, null, b } therefore reads back as two entries, a and
      /// b, at indexes 0 and 1.
      /// </summary>
      [XmlElement("ResourceAllocationInfo")]
      public ResourceAllocationInfo[] ResourceAllocationInfo { get; set; }

      /// <summary>
      /// Any index written into the empty fallback is out of range: Items.SetValue(x, 0) throws
      /// IndexOutOfRangeException when ResourceAllocationInfo is null. To add entries, assign a new
      /// array to the property instead.
      /// </summary>
      Array IVimArray.Items { get { return ResourceAllocationInfo ?? new ResourceAllocationInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfSharesInfo : IVimArray
   {
      /// <summary>
      /// The count of SharesInfo entries has no cap in this wrapper. The array is sized by the
      /// number of matching child elements read, whether that is 0, 1 or many.
      /// </summary>
      [XmlElement("SharesInfo")]
      public SharesInfo[] SharesInfo { get; set; }

      /// <summary>
      /// The getter reads the property on every call. After SharesInfo is replaced with a new
      /// array, the next Items read returns the new one, while an Array reference taken earlier
      /// still points at the old array.
      /// </summary>
      Array IVimArray.Items { get { return SharesInfo ?? new SharesInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfResourceConfigSpec : IVimArray
   {
      /// <summary>
      /// Child elements are expected in the namespace the XmlType attribute gives this wrapper. A
      /// ResourceConfigSpec element in some other namespace is not matched and does not reach the
      /// array.
      /// </summary>
      [XmlElement("ResourceConfigSpec")]
      public ResourceConfigSpec[] ResourceConfigSpec { get; set; }

      /// <summary>
      /// Items offers only a getter, so the interface cannot replace ResourceConfigSpec. Through
      /// Items a caller can only read the array or overwrite entries inside an existing one.
      /// </summary>
      Array IVimArray.Items { get { return ResourceConfigSpec ?? new ResourceConfigSpec[0]; } }
   }

   /// <summary>
   /// The type name here is ArrayOfVirtualMachineProfileSpec, derived from the class name. Keeping
   /// the class name and the element name in the same pattern is what lets this type and its items
   /// be found by name in XML.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineProfileSpec : IVimArray
   {
      /// <summary>
      /// Document order is kept: the i-th VirtualMachineProfileSpec child read becomes entry i.
      /// Writing walks the array from index 0 upward, so a write then read preserves the order of
      /// entries.
      /// </summary>
      [XmlElement("VirtualMachineProfileSpec")]
      public VirtualMachineProfileSpec[] VirtualMachineProfileSpec { get; set; }

      /// <summary>
      /// Returning a VirtualMachineProfileSpec[] as Array is an implicit reference conversion, so
      /// no entries are copied. The cost of Items is constant for a stored array and one small
      /// allocation for the null case.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineProfileSpec ?? new VirtualMachineProfileSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineDefinedProfileSpec : IVimArray
   {
      /// <summary>
      /// Only this one public property is serialized. Every child element other than
      /// VirtualMachineDefinedProfileSpec is left out of the object and counts as unknown content.
      /// </summary>
      [XmlElement("VirtualMachineDefinedProfileSpec")]
      public VirtualMachineDefinedProfileSpec[] VirtualMachineDefinedProfileSpec { get; set; }

      /// <summary>
      /// The fallback is typed VirtualMachineDefinedProfileSpec[] rather than object[]. Code that
      /// checks the element type of the Array it receives sees the same type whether the wrapper is
      /// empty or not.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineDefinedProfileSpec ?? new VirtualMachineDefinedProfileSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineEmptyProfileSpec : IVimArray
   {
      /// <summary>
      /// An XML payload with no VirtualMachineEmptyProfileSpec children leaves nothing to add to
      /// this array. Code that reads the entries should go through Items, which covers the null
      /// case with Length 0, rather than indexing the property directly.
      /// </summary>
      [XmlElement("VirtualMachineEmptyProfileSpec")]
      public VirtualMachineEmptyProfileSpec[] VirtualMachineEmptyProfileSpec { get; set; }

      /// <summary>
      /// When VirtualMachineEmptyProfileSpec is null, Items.Length is 0. When it holds one entry,
      /// Length is 1 and Items.GetValue(0) returns that entry.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineEmptyProfileSpec ?? new VirtualMachineEmptyProfileSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineProfileRawData : IVimArray
   {
      /// <summary>
      /// The string VirtualMachineProfileRawData is matched exactly against local names in the
      /// document. Leading or trailing spaces, or a different spelling, would make every such child
      /// unmatched.
      /// </summary>
      [XmlElement("VirtualMachineProfileRawData")]
      public VirtualMachineProfileRawData[] VirtualMachineProfileRawData { get; set; }

      /// <summary>
      /// The null check runs on each read, so setting VirtualMachineProfileRawData to null after it
      /// held entries makes Items return an empty array again. An array obtained before that
      /// assignment is unaffected and keeps its entries.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineProfileRawData ?? new VirtualMachineProfileRawData[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfReplicationSpec : IVimArray
   {
      /// <summary>
      /// Writing a ReplicationSpec array of length 2 emits exactly two ReplicationSpec elements,
      /// one after the other. Reading those back yields Length 2 with the same order.
      /// </summary>
      [XmlElement("ReplicationSpec")]
      public ReplicationSpec[] ReplicationSpec { get; set; }

      /// <summary>
      /// Because Items hands back the stored array itself, sorting it in place with Array.Sort
      /// reorders ReplicationSpec as seen by the wrapper. The next serialization writes the new
      /// order.
      /// </summary>
      Array IVimArray.Items { get { return ReplicationSpec ?? new ReplicationSpec[0]; } }
   }

   /// <summary>
   /// All wrappers here use the same pattern of XmlType plus a single flattened array, so the
   /// qualified type name ArrayOfReplicationGroupId is the only thing that distinguishes this one
   /// on the wire.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfReplicationGroupId : IVimArray
   {
      /// <summary>
      /// Each ReplicationGroupId child is read as one array entry. Two children with identical
      /// content remain two entries, since this wrapper has no notion of keys or uniqueness.
      /// </summary>
      [XmlElement("ReplicationGroupId")]
      public ReplicationGroupId[] ReplicationGroupId { get; set; }

      /// <summary>
      /// Items never returns null for this wrapper. Code that receives it through IVimArray can
      /// drop its own null checks, but must still handle Length 0.
      /// </summary>
      Array IVimArray.Items { get { return ReplicationGroupId ?? new ReplicationGroupId[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFaultDomainId : IVimArray
   {
      /// <summary>
      /// When FaultDomainId is assigned an empty array, nothing is written for it. On reading, the
      /// array is built only from FaultDomainId children that are present.
      /// </summary>
      [XmlElement("FaultDomainId")]
      public FaultDomainId[] FaultDomainId { get; set; }

      /// <summary>
      /// The fallback and the stored array share the declared element type FaultDomainId unless a
      /// more derived array was assigned. Items.GetType() is FaultDomainId[] for the fallback.
      /// </summary>
      Array IVimArray.Items { get { return FaultDomainId ?? new FaultDomainId[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDeviceGroupId : IVimArray
   {
      /// <summary>
      /// Only elements whose local name is DeviceGroupId and whose namespace matches are collected.
      /// Attributes on the wrapper element are not mapped to any member here.
      /// </summary>
      [XmlElement("DeviceGroupId")]
      public DeviceGroupId[] DeviceGroupId { get; set; }

      /// <summary>
      /// If DeviceGroupId holds five entries, Items.Length is 5. If it holds null, Items.Length is
      /// 0, so Length is safe to read in both cases.
      /// </summary>
      Array IVimArray.Items { get { return DeviceGroupId ?? new DeviceGroupId[0]; } }
   }

   /// <summary>
   /// The namespace comes from a shared constant rather than a literal, so every wrapper in this
   /// list agrees on it. Changing the constant changes what all of them read and write.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineRuntimeInfo : IVimArray
   {
      /// <summary>
      /// The property and the element share the name VirtualMachineRuntimeInfo, but only the
      /// attribute string decides the XML name. The property name matters to C# callers alone.
      /// </summary>
      [XmlElement("VirtualMachineRuntimeInfo")]
      public VirtualMachineRuntimeInfo[] VirtualMachineRuntimeInfo { get; set; }

      /// <summary>
      /// Items does not clone, so a caller that keeps the returned Array sees later in-place
      /// changes to VirtualMachineRuntimeInfo entries, for example a SetValue made by other code on
      /// the same array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineRuntimeInfo ?? new VirtualMachineRuntimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineDeviceRuntimeInfo : IVimArray
   {
      /// <summary>
      /// An array of VirtualMachineDeviceRuntimeInfo holding 0 items writes no element. One holding
      /// 4 items writes four sibling elements, with no count or length written anywhere.
      /// </summary>
      [XmlElement("VirtualMachineDeviceRuntimeInfo")]
      public VirtualMachineDeviceRuntimeInfo[] VirtualMachineDeviceRuntimeInfo { get; set; }

      /// <summary>
      /// Since no count is stored, the length seen through Items is the length of the stored array
      /// or 0. It is never a separately tracked number that could drift from the array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineDeviceRuntimeInfo ?? new VirtualMachineDeviceRuntimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineQuestionInfo : IVimArray
   {
      /// <summary>
      /// A document with VirtualMachineQuestionInfo children interleaved with unknown elements
      /// still collects all matching children, because this wrapper has only one mapped member for
      /// them to belong to.
      /// </summary>
      [XmlElement("VirtualMachineQuestionInfo")]
      public VirtualMachineQuestionInfo[] VirtualMachineQuestionInfo { get; set; }

      /// <summary>
      /// Both branches of ?? have the static type VirtualMachineQuestionInfo[], which converts
      /// implicitly to the declared return type Array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineQuestionInfo ?? new VirtualMachineQuestionInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineMessage : IVimArray
   {
      /// <summary>
      /// The element name is VirtualMachineMessage, the same text as the element type's name.
      /// Entries therefore appear as repeated VirtualMachineMessage elements under the wrapper.
      /// </summary>
      [XmlElement("VirtualMachineMessage")]
      public VirtualMachineMessage[] VirtualMachineMessage { get; set; }

      /// <summary>
      /// Reading Items does not modify the wrapper, so it can be called any number of times. While
      /// VirtualMachineMessage is null, each call allocates a new zero-length array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineMessage ?? new VirtualMachineMessage[0]; } }
   }

   /// <summary>
   /// The serializer uses ArrayOfGuestInfo as the type name in namespace VimNamespace.Vim25. A
   /// document naming a different type there is not mapped to this class.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestInfo : IVimArray
   {
      /// <summary>
      /// Two GuestInfo children produce an array of length 2. Zero children produce no entries, and
      /// the property is only as non-null as the serializer leaves it, which Items does not depend
      /// on.
      /// </summary>
      [XmlElement("GuestInfo")]
      public GuestInfo[] GuestInfo { get; set; }

      /// <summary>
      /// Using Items instead of GuestInfo directly avoids a NullReferenceException on .Length when
      /// no GuestInfo elements were present or the property was never set.
      /// </summary>
      Array IVimArray.Items { get { return GuestInfo ?? new GuestInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestNicInfo : IVimArray
   {
      /// <summary>
      /// Entries are written in index order. A GuestNicInfo array { n0, n1, n2 } appears as three
      /// elements in that order and reads back with n0 at index 0.
      /// </summary>
      [XmlElement("GuestNicInfo")]
      public GuestNicInfo[] GuestNicInfo { get; set; }

      /// <summary>
      /// An Array from Items can be cast back to GuestNicInfo[] only when the stored array's
      /// runtime type is GuestNicInfo[] or compatible. The fallback always casts, since it is
      /// created as GuestNicInfo[].
      /// </summary>
      Array IVimArray.Items { get { return GuestNicInfo ?? new GuestNicInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestDiskInfo : IVimArray
   {
      /// <summary>
      /// An entry set to null is skipped on write, because IsNullable is left at false. A
      /// GuestDiskInfo array of length 3 with one null therefore reads back with length 2.
      /// </summary>
      [XmlElement("GuestDiskInfo")]
      public GuestDiskInfo[] GuestDiskInfo { get; set; }

      /// <summary>
      /// Items reflects nulls held in the stored array as null values. GetValue(i) can return null
      /// for an entry that was set to null in C#, even though such entries are never produced by
      /// reading.
      /// </summary>
      Array IVimArray.Items { get { return GuestDiskInfo ?? new GuestDiskInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestScreenInfo : IVimArray
   {
      /// <summary>
      /// Child GuestScreenInfo elements become entries in the order they appear. Repeating the same
      /// element three times gives three entries.
      /// </summary>
      [XmlElement("GuestScreenInfo")]
      public GuestScreenInfo[] GuestScreenInfo { get; set; }

      /// <summary>
      /// The conversion to Array keeps the identity of the stored array.
      /// ReferenceEquals(((IVimArray)w).Items, w.GuestScreenInfo) is true whenever the property is
      /// not null.
      /// </summary>
      Array IVimArray.Items { get { return GuestScreenInfo ?? new GuestScreenInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineSnapshotInfo : IVimArray
   {
      /// <summary>
      /// The flattened form means no ArrayOfVirtualMachineSnapshotInfo-style inner list element
      /// surrounds the items. They sit directly under whatever element holds this wrapper.
      /// </summary>
      [XmlElement("VirtualMachineSnapshotInfo")]
      public VirtualMachineSnapshotInfo[] VirtualMachineSnapshotInfo { get; set; }

      /// <summary>
      /// For an empty VirtualMachineSnapshotInfo array, Items returns that same empty array, not a
      /// new one. Only null triggers the fallback, so an assigned empty array keeps its identity.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineSnapshotInfo ?? new VirtualMachineSnapshotInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineSnapshotTree : IVimArray
   {
      /// <summary>
      /// Each VirtualMachineSnapshotTree child is read as an independent entry. This wrapper
      /// collects only the direct children with that name into one flat array.
      /// </summary>
      [XmlElement("VirtualMachineSnapshotTree")]
      public VirtualMachineSnapshotTree[] VirtualMachineSnapshotTree { get; set; }

      /// <summary>
      /// When VirtualMachineSnapshotTree is null, the fallback's Rank is 1 and Length is 0. A loop
      /// using GetLowerBound(0) to GetUpperBound(0) runs from 0 to -1, so it does not execute.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineSnapshotTree ?? new VirtualMachineSnapshotTree[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayout : IVimArray
   {
      /// <summary>
      /// Matching uses the exact name VirtualMachineFileLayout. A child named
      /// VirtualMachineFileLayoutEx does not match here, since names are compared whole, not by
      /// prefix.
      /// </summary>
      [XmlElement("VirtualMachineFileLayout")]
      public VirtualMachineFileLayout[] VirtualMachineFileLayout { get; set; }

      /// <summary>
      /// Reading Items has no side effects and needs no particular order of calls. It can be read
      /// before or after the wrapper is filled or serialized.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayout ?? new VirtualMachineFileLayout[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutDiskLayout : IVimArray
   {
      /// <summary>
      /// The element name VirtualMachineFileLayoutDiskLayout appears once per entry. A two-entry
      /// array writes the name twice and a zero-entry array writes it zero times.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutDiskLayout")]
      public VirtualMachineFileLayoutDiskLayout[] VirtualMachineFileLayoutDiskLayout { get; set; }

      /// <summary>
      /// Items exposes the array as Array, so index access goes through GetValue and SetValue,
      /// which check bounds. Index 0 on the fallback throws IndexOutOfRangeException.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutDiskLayout ?? new VirtualMachineFileLayoutDiskLayout[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutSnapshotLayout : IVimArray
   {
      /// <summary>
      /// The whole array is replaced on each deserialization of the wrapper: entries from the
      /// document make up the array, and no entries are merged into an array that existed before.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutSnapshotLayout")]
      public VirtualMachineFileLayoutSnapshotLayout[] VirtualMachineFileLayoutSnapshotLayout { get; set; }

      /// <summary>
      /// Code holding the wrapper only as IVimArray cannot tell from Items whether
      /// VirtualMachineFileLayoutSnapshotLayout was null or an empty array. Both give Length 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutSnapshotLayout ?? new VirtualMachineFileLayoutSnapshotLayout[0]; } }
   }

   /// <summary>
   /// The type name is ArrayOfVirtualMachineFileLayoutEx, kept apart from
   /// ArrayOfVirtualMachineFileLayout because the class names differ. Their items do not mix, since
   /// each wrapper reads only its own element name.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutEx : IVimArray
   {
      /// <summary>
      /// Every VirtualMachineFileLayoutEx child becomes one entry, in document order. Three
      /// children give Length 3 with indexes 0, 1 and 2.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutEx")]
      public VirtualMachineFileLayoutEx[] VirtualMachineFileLayoutEx { get; set; }

      /// <summary>
      /// The explicit implementation keeps Items off the class's public surface, so w.Items does
      /// not compile on an ArrayOfVirtualMachineFileLayoutEx variable. A cast to IVimArray is
      /// needed.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutEx ?? new VirtualMachineFileLayoutEx[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutExFileInfo : IVimArray
   {
      /// <summary>
      /// A VirtualMachineFileLayoutExFileInfo element in the document but outside this wrapper's
      /// element is not collected here. Only direct children of the element being read as this type
      /// are matched.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutExFileInfo")]
      public VirtualMachineFileLayoutExFileInfo[] VirtualMachineFileLayoutExFileInfo { get; set; }

      /// <summary>
      /// The fallback carries no entries and is not cached, so it never holds stale data. It is
      /// always exactly zero-length.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutExFileInfo ?? new VirtualMachineFileLayoutExFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutExDiskLayout : IVimArray
   {
      /// <summary>
      /// Writing an array with one entry emits a single VirtualMachineFileLayoutExDiskLayout
      /// element. That is indistinguishable on the wire from a reader's point of view from any
      /// other one-entry list.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutExDiskLayout")]
      public VirtualMachineFileLayoutExDiskLayout[] VirtualMachineFileLayoutExDiskLayout { get; set; }

      /// <summary>
      /// When VirtualMachineFileLayoutExDiskLayout is non-null, Items.Length equals its Length
      /// exactly, because the same array is returned.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutExDiskLayout ?? new VirtualMachineFileLayoutExDiskLayout[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutExDiskUnit : IVimArray
   {
      /// <summary>
      /// Unknown attributes or elements inside the wrapper do not stop the
      /// VirtualMachineFileLayoutExDiskUnit entries from being read. They are simply not mapped.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutExDiskUnit")]
      public VirtualMachineFileLayoutExDiskUnit[] VirtualMachineFileLayoutExDiskUnit { get; set; }

      /// <summary>
      /// Items on a wrapper whose VirtualMachineFileLayoutExDiskUnit holds 2 entries lets
      /// GetValue(0) and GetValue(1) succeed and GetValue(2) throw IndexOutOfRangeException.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutExDiskUnit ?? new VirtualMachineFileLayoutExDiskUnit[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineFileLayoutExSnapshotLayout : IVimArray
   {
      /// <summary>
      /// The element string must stay in step with the element type's name used elsewhere in
      /// documents. Changing only this attribute makes previously written
      /// VirtualMachineFileLayoutExSnapshotLayout data unreadable into this array.
      /// </summary>
      [XmlElement("VirtualMachineFileLayoutExSnapshotLayout")]
      public VirtualMachineFileLayoutExSnapshotLayout[] VirtualMachineFileLayoutExSnapshotLayout { get; set; }

      /// <summary>
      /// A reference type array is returned, so two callers reading Items at once get the same
      /// array when the property is set. Neither sees a private copy.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineFileLayoutExSnapshotLayout ?? new VirtualMachineFileLayoutExSnapshotLayout[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineStorageInfo : IVimArray
   {
      /// <summary>
      /// The serializer does not validate a count for VirtualMachineStorageInfo. Any number of
      /// matching children, including zero, is accepted.
      /// </summary>
      [XmlElement("VirtualMachineStorageInfo")]
      public VirtualMachineStorageInfo[] VirtualMachineStorageInfo { get; set; }

      /// <summary>
      /// After VirtualMachineStorageInfo is set to an array of length 1, Items returns that array.
      /// GetValue(0) is the entry and Length is 1.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineStorageInfo ?? new VirtualMachineStorageInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineStorageSummary : IVimArray
   {
      /// <summary>
      /// The element name VirtualMachineStorageSummary repeats once per entry. A serializer reading
      /// a document sees only siblings and builds the array from their count.
      /// </summary>
      [XmlElement("VirtualMachineStorageSummary")]
      public VirtualMachineStorageSummary[] VirtualMachineStorageSummary { get; set; }

      /// <summary>
      /// The fallback is created with new T[0], which is legal for any element type and holds no
      /// references. It costs one small allocation per call while the property is null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineStorageSummary ?? new VirtualMachineStorageSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineSummary : IVimArray
   {
      /// <summary>
      /// Writing walks VirtualMachineSummary from index 0 and skips null entries. An array { s }
      /// writes one VirtualMachineSummary element.
      /// </summary>
      [XmlElement("VirtualMachineSummary")]
      public VirtualMachineSummary[] VirtualMachineSummary { get; set; }

      /// <summary>
      /// Items returns the live array, so clearing it with Array.Clear(items, 0, items.Length) sets
      /// every VirtualMachineSummary entry to null in place. Those nulls are then skipped when
      /// writing.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineSummary ?? new VirtualMachineSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineGuestSummary : IVimArray
   {
      /// <summary>
      /// The match on VirtualMachineGuestSummary is by local name and namespace together. A
      /// matching local name under a different namespace does not count.
      /// </summary>
      [XmlElement("VirtualMachineGuestSummary")]
      public VirtualMachineGuestSummary[] VirtualMachineGuestSummary { get; set; }

      /// <summary>
      /// When VirtualMachineGuestSummary is null, Items returns a new empty array each time.
      /// Comparing two reads with == on the Array references therefore gives false.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineGuestSummary ?? new VirtualMachineGuestSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineConfigSummary : IVimArray
   {
      /// <summary>
      /// An empty element &lt;VirtualMachineConfigSummary/&gt; still becomes one entry with default
      /// values, so the array length equals the number of such elements, empty or not.
      /// </summary>
      [XmlElement("VirtualMachineConfigSummary")]
      public VirtualMachineConfigSummary[] VirtualMachineConfigSummary { get; set; }

      /// <summary>
      /// A cast back from Items to VirtualMachineConfigSummary[] succeeds for the fallback and for
      /// any stored array, since a stored array's runtime type is VirtualMachineConfigSummary[] or
      /// an array of a type derived from it.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineConfigSummary ?? new VirtualMachineConfigSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineQuickStats : IVimArray
   {
      /// <summary>
      /// Reading a document with four VirtualMachineQuickStats children yields Length 4. Writing
      /// that wrapper again emits the same four elements in the same order.
      /// </summary>
      [XmlElement("VirtualMachineQuickStats")]
      public VirtualMachineQuickStats[] VirtualMachineQuickStats { get; set; }

      /// <summary>
      /// Items is the only way an IVimArray caller sees the VirtualMachineQuickStats entries. It
      /// returns them in the array's own order, index 0 first.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineQuickStats ?? new VirtualMachineQuickStats[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineCapability : IVimArray
   {
      /// <summary>
      /// VirtualMachineCapability entries are collected only from children with that exact name.
      /// Other content in the wrapper has no effect on the array.
      /// </summary>
      [XmlElement("VirtualMachineCapability")]
      public VirtualMachineCapability[] VirtualMachineCapability { get; set; }

      /// <summary>
      /// The returned Array has lower bound 0 in both branches: arrays created with new T[n] are
      /// zero-based, and the fallback is too.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineCapability ?? new VirtualMachineCapability[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineCloneSpec : IVimArray
   {
      /// <summary>
      /// The XML name is fixed by this string, so C# refactoring tools that rename the
      /// VirtualMachineCloneSpec property do not change the wire format.
      /// </summary>
      [XmlElement("VirtualMachineCloneSpec")]
      public VirtualMachineCloneSpec[] VirtualMachineCloneSpec { get; set; }

      /// <summary>
      /// Items lets an IVimArray caller change VirtualMachineCloneSpec entries in place. Through
      /// the interface it cannot change the array's length, since arrays are fixed-size.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineCloneSpec ?? new VirtualMachineCloneSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineRelocateSpec : IVimArray
   {
      /// <summary>
      /// Each VirtualMachineRelocateSpec element is an entry. A wrapper element with no children of
      /// that name gives no entries.
      /// </summary>
      [XmlElement("VirtualMachineRelocateSpec")]
      public VirtualMachineRelocateSpec[] VirtualMachineRelocateSpec { get; set; }

      /// <summary>
      /// With VirtualMachineRelocateSpec null, Items returns Length 0. With a 3-entry array, it
      /// returns Length 3 and the same array instance.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineRelocateSpec ?? new VirtualMachineRelocateSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineRelocateSpecDiskLocator : IVimArray
   {
      /// <summary>
      /// The child element name is the long form VirtualMachineRelocateSpecDiskLocator, matched in
      /// full. Shorter or partial names do not match.
      /// </summary>
      [XmlElement("VirtualMachineRelocateSpecDiskLocator")]
      public VirtualMachineRelocateSpecDiskLocator[] VirtualMachineRelocateSpecDiskLocator { get; set; }

      /// <summary>
      /// The ?? operator evaluates the property once. If VirtualMachineRelocateSpecDiskLocator is
      /// non-null, the new expression on the right is never run and nothing is allocated.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineRelocateSpecDiskLocator ?? new VirtualMachineRelocateSpecDiskLocator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfServiceLocator : IVimArray
   {
      /// <summary>
      /// Two ServiceLocator children read into an array of two entries. Writing back emits two
      /// ServiceLocator elements in index order.
      /// </summary>
      [XmlElement("ServiceLocator")]
      public ServiceLocator[] ServiceLocator { get; set; }

      /// <summary>
      /// Because the interface member is explicit, it cannot clash with the public ServiceLocator
      /// property or any other member of the class, whatever names they share.
      /// </summary>
      Array IVimArray.Items { get { return ServiceLocator ?? new ServiceLocator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfServiceLocatorCredential : IVimArray
   {
      /// <summary>
      /// Writing skips null entries, so a ServiceLocatorCredential array of length 2 whose second
      /// entry is null writes one element and reads back with length 1.
      /// </summary>
      [XmlElement("ServiceLocatorCredential")]
      public ServiceLocatorCredential[] ServiceLocatorCredential { get; set; }

      /// <summary>
      /// Items exposes ServiceLocatorCredential entries as plain object values via GetValue.
      /// Callers that need the element type must cast each one.
      /// </summary>
      Array IVimArray.Items { get { return ServiceLocatorCredential ?? new ServiceLocatorCredential[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfServiceLocatorNamePassword : IVimArray
   {
      /// <summary>
      /// ServiceLocatorNamePassword children are read into the array in the order they appear.
      /// Nothing in this wrapper sorts or filters them.
      /// </summary>
      [XmlElement("ServiceLocatorNamePassword")]
      public ServiceLocatorNamePassword[] ServiceLocatorNamePassword { get; set; }

      /// <summary>
      /// Any entry object returned by GetValue is the same object held in
      /// ServiceLocatorNamePassword. Changing its members through Items changes the wrapper's data.
      /// </summary>
      Array IVimArray.Items { get { return ServiceLocatorNamePassword ?? new ServiceLocatorNamePassword[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfServiceLocatorSAMLCredential : IVimArray
   {
      /// <summary>
      /// The local name ServiceLocatorSAMLCredential is matched with case intact, including the
      /// capital SAML. A child spelled ServiceLocatorSamlCredential is not collected.
      /// </summary>
      [XmlElement("ServiceLocatorSAMLCredential")]
      public ServiceLocatorSAMLCredential[] ServiceLocatorSAMLCredential { get; set; }

      /// <summary>
      /// If ServiceLocatorSAMLCredential was never set, Items returns a zero-length
      /// ServiceLocatorSAMLCredential[] and leaves the property null.
      /// </summary>
      Array IVimArray.Items { get { return ServiceLocatorSAMLCredential ?? new ServiceLocatorSAMLCredential[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineConfigOption : IVimArray
   {
      /// <summary>
      /// The array has no fixed size in the schema mapping. One VirtualMachineConfigOption child
      /// gives Length 1 and ten give Length 10.
      /// </summary>
      [XmlElement("VirtualMachineConfigOption")]
      public VirtualMachineConfigOption[] VirtualMachineConfigOption { get; set; }

      /// <summary>
      /// Items gives IVimArray callers the VirtualMachineConfigOption entries without knowing the
      /// concrete wrapper class. The element type remains available through the array's own type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineConfigOption ?? new VirtualMachineConfigOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualHardwareOption : IVimArray
   {
      /// <summary>
      /// Serialization emits VirtualHardwareOption elements only for non-null entries and only when
      /// the array itself is non-null.
      /// </summary>
      [XmlElement("VirtualHardwareOption")]
      public VirtualHardwareOption[] VirtualHardwareOption { get; set; }

      /// <summary>
      /// A stored empty VirtualHardwareOption array is returned as is. Its Length is 0 and it keeps
      /// the same reference on every read, unlike the fallback.
      /// </summary>
      Array IVimArray.Items { get { return VirtualHardwareOption ?? new VirtualHardwareOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestOsDescriptor : IVimArray
   {
      /// <summary>
      /// The number of GuestOsDescriptor entries equals the number of matching children read, which
      /// can be large. The wrapper applies no limit.
      /// </summary>
      [XmlElement("GuestOsDescriptor")]
      public GuestOsDescriptor[] GuestOsDescriptor { get; set; }

      /// <summary>
      /// Modifying entries through Items.SetValue writes into GuestOsDescriptor directly. The
      /// values must be GuestOsDescriptor instances or SetValue throws InvalidCastException.
      /// </summary>
      Array IVimArray.Items { get { return GuestOsDescriptor ?? new GuestOsDescriptor[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfConfigTarget : IVimArray
   {
      /// <summary>
      /// A ConfigTarget child is matched by exact name. Entries follow document order, so the first
      /// ConfigTarget read is at index 0.
      /// </summary>
      [XmlElement("ConfigTarget")]
      public ConfigTarget[] ConfigTarget { get; set; }

      /// <summary>
      /// The getter allocates only when ConfigTarget is null. Non-null reads are allocation-free.
      /// </summary>
      Array IVimArray.Items { get { return ConfigTarget ?? new ConfigTarget[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineTargetInfo : IVimArray
   {
      /// <summary>
      /// Entries named VirtualMachineTargetInfo are written as siblings. On reading, all such
      /// siblings are gathered, even if other elements sit between them.
      /// </summary>
      [XmlElement("VirtualMachineTargetInfo")]
      public VirtualMachineTargetInfo[] VirtualMachineTargetInfo { get; set; }

      /// <summary>
      /// Items and VirtualMachineTargetInfo refer to the same storage when set. An entry
      /// overwritten through one is visible through the other right away.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineTargetInfo ?? new VirtualMachineTargetInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineDatastoreInfo : IVimArray
   {
      /// <summary>
      /// The XML name VirtualMachineDatastoreInfo is independent of the C# property name; only this
      /// string controls what is matched and written.
      /// </summary>
      [XmlElement("VirtualMachineDatastoreInfo")]
      public VirtualMachineDatastoreInfo[] VirtualMachineDatastoreInfo { get; set; }

      /// <summary>
      /// Items.Length is 0 in two cases here: VirtualMachineDatastoreInfo is null, or it holds an
      /// empty array. Otherwise Length equals the number of stored entries.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineDatastoreInfo ?? new VirtualMachineDatastoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineNetworkInfo : IVimArray
   {
      /// <summary>
      /// Reading three VirtualMachineNetworkInfo elements and then writing the wrapper emits three
      /// elements again, so the count survives a round trip as long as no entry is null.
      /// </summary>
      [XmlElement("VirtualMachineNetworkInfo")]
      public VirtualMachineNetworkInfo[] VirtualMachineNetworkInfo { get; set; }

      /// <summary>
      /// The fallback's element type is VirtualMachineNetworkInfo, which lets
      /// Array.CreateInstance(items.GetType().GetElementType(), n) build a larger array of the same
      /// type from it.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineNetworkInfo ?? new VirtualMachineNetworkInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineCdromInfo : IVimArray
   {
      /// <summary>
      /// VirtualMachineCdromInfo entries come only from children with that name in the wrapper's
      /// namespace. A missing namespace on the children means they do not match.
      /// </summary>
      [XmlElement("VirtualMachineCdromInfo")]
      public VirtualMachineCdromInfo[] VirtualMachineCdromInfo { get; set; }

      /// <summary>
      /// Items returns VirtualMachineCdromInfo without copying, so holding the returned array keeps
      /// the stored array alive as long as the reference is held.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineCdromInfo ?? new VirtualMachineCdromInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineScsiPassthroughInfo : IVimArray
   {
      /// <summary>
      /// Repeated identical VirtualMachineScsiPassthroughInfo elements are not collapsed. Each one
      /// adds an entry.
      /// </summary>
      [XmlElement("VirtualMachineScsiPassthroughInfo")]
      public VirtualMachineScsiPassthroughInfo[] VirtualMachineScsiPassthroughInfo { get; set; }

      /// <summary>
      /// Reading Items never throws: either the stored array or a new empty one is returned. Errors
      /// can only come from later calls on the returned Array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineScsiPassthroughInfo ?? new VirtualMachineScsiPassthroughInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachinePciPassthroughInfo : IVimArray
   {
      /// <summary>
      /// The element name includes the exact casing Pci, so PCI in place of Pci would not match
      /// VirtualMachinePciPassthroughInfo.
      /// </summary>
      [XmlElement("VirtualMachinePciPassthroughInfo")]
      public VirtualMachinePciPassthroughInfo[] VirtualMachinePciPassthroughInfo { get; set; }

      /// <summary>
      /// A VirtualMachinePciPassthroughInfo array of length 2 gives Items.Length 2. GetValue(1)
      /// returns the second child read.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachinePciPassthroughInfo ?? new VirtualMachinePciPassthroughInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualPortgroupInfo : IVimArray
   {
      /// <summary>
      /// Each DistributedVirtualPortgroupInfo child becomes one entry. An empty element still
      /// counts as one, with default values.
      /// </summary>
      [XmlElement("DistributedVirtualPortgroupInfo")]
      public DistributedVirtualPortgroupInfo[] DistributedVirtualPortgroupInfo { get; set; }

      /// <summary>
      /// Items returns the DistributedVirtualPortgroupInfo array as Array. Use Items.Length, not
      /// the property's Length, when the property may be null.
      /// </summary>
      Array IVimArray.Items { get { return DistributedVirtualPortgroupInfo ?? new DistributedVirtualPortgroupInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchInfo : IVimArray
   {
      /// <summary>
      /// Writing an array of DistributedVirtualSwitchInfo with entries { a, b } emits a then b.
      /// Reading gives them back in the same positions.
      /// </summary>
      [XmlElement("DistributedVirtualSwitchInfo")]
      public DistributedVirtualSwitchInfo[] DistributedVirtualSwitchInfo { get; set; }

      /// <summary>
      /// With the property null, repeated Items reads each create a new empty array. Callers that
      /// compare Items references across reads see different objects.
      /// </summary>
      Array IVimArray.Items { get { return DistributedVirtualSwitchInfo ?? new DistributedVirtualSwitchInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualMachineImportSpec : IVimArray
   {
      /// <summary>
      /// VirtualMachineImportSpec children are gathered in order. No deduplication or validation of
      /// their content happens in this wrapper.
      /// </summary>
      [XmlElement("VirtualMachineImportSpec")]
      public VirtualMachineImportSpec[] VirtualMachineImportSpec { get; set; }

      /// <summary>
      /// The stored VirtualMachineImportSpec array can be of a more derived runtime type through
      /// array covariance. Items returns it unchanged, keeping that runtime type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualMachineImportSpec ?? new VirtualMachineImportSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfImportSpec : IVimArray
   {
      /// <summary>
      /// The wrapper reads only children named ImportSpec. Children with names that merely start
      /// with or contain ImportSpec, such as VirtualMachineImportSpec, are not matched.
      /// </summary>
      [XmlElement("ImportSpec")]
      public ImportSpec[] ImportSpec { get; set; }

      /// <summary>
      /// An ImportSpec array that was assigned in code and never serialized is still returned as is
      /// by Items, including any null entries it holds.
      /// </summary>
      Array IVimArray.Items { get { return ImportSpec ?? new ImportSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualAppImportSpec : IVimArray
   {
      /// <summary>
      /// Zero VirtualAppImportSpec children produce no entries, and writing a wrapper with none
      /// emits nothing for this property.
      /// </summary>
      [XmlElement("VirtualAppImportSpec")]
      public VirtualAppImportSpec[] VirtualAppImportSpec { get; set; }

      /// <summary>
      /// Items can be read safely at any time after construction. It needs no setup, since the null
      /// case is covered by the fallback.
      /// </summary>
      Array IVimArray.Items { get { return VirtualAppImportSpec ?? new VirtualAppImportSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVAppConfigSpec : IVimArray
   {
      /// <summary>
      /// The element name VAppConfigSpec keeps its capital A; a child spelled VappConfigSpec is
      /// treated as unknown.
      /// </summary>
      [XmlElement("VAppConfigSpec")]
      public VAppConfigSpec[] VAppConfigSpec { get; set; }

      /// <summary>
      /// Returning VAppConfigSpec as Array lets code that knows only IVimArray walk the entries
      /// with foreach, which yields them as object in index order.
      /// </summary>
      Array IVimArray.Items { get { return VAppConfigSpec ?? new VAppConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualAppSummary : IVimArray
   {
      /// <summary>
      /// Each VirtualAppSummary child read becomes one entry. Two children give Length 2, indexed
      /// in the order they appear.
      /// </summary>
      [XmlElement("VirtualAppSummary")]
      public VirtualAppSummary[] VirtualAppSummary { get; set; }

      /// <summary>
      /// An element written into the live array through Items replaces the old VirtualAppSummary
      /// entry. Nothing keeps the previous value.
      /// </summary>
      Array IVimArray.Items { get { return VirtualAppSummary ?? new VirtualAppSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVAppCloneSpec : IVimArray
   {
      /// <summary>
      /// VAppCloneSpec entries are written one element each. The wrapper element itself contains
      /// nothing else mapped.
      /// </summary>
      [XmlElement("VAppCloneSpec")]
      public VAppCloneSpec[] VAppCloneSpec { get; set; }

      /// <summary>
      /// The fallback zero-length VAppCloneSpec[] is never shared between calls or instances, so no
      /// caller can observe another caller's writes through it.
      /// </summary>
      Array IVimArray.Items { get { return VAppCloneSpec ?? new VAppCloneSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVAppCloneSpecNetworkMappingPair : IVimArray
   {
      /// <summary>
      /// Entries named VAppCloneSpecNetworkMappingPair are collected as individual elements. This
      /// wrapper reads nothing else from the document.
      /// </summary>
      [XmlElement("VAppCloneSpecNetworkMappingPair")]
      public VAppCloneSpecNetworkMappingPair[] VAppCloneSpecNetworkMappingPair { get; set; }

      /// <summary>
      /// Items.Length gives the number of VAppCloneSpecNetworkMappingPair entries, with null
      /// counted as 0. For example, a stored array of length 3 gives 3.
      /// </summary>
      Array IVimArray.Items { get { return VAppCloneSpecNetworkMappingPair ?? new VAppCloneSpecNetworkMappingPair[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVAppCloneSpecResourceMap : IVimArray
   {
      /// <summary>
      /// A child VAppCloneSpecResourceMap that is empty still adds an entry. Writing that entry
      /// back emits an element for it, since it is not null.
      /// </summary>
      [XmlElement("VAppCloneSpecResourceMap")]
      public VAppCloneSpecResourceMap[] VAppCloneSpecResourceMap { get; set; }

      /// <summary>
      /// Because the same array instance is returned, VAppCloneSpecResourceMap changes made through
      /// Items are written the next time the wrapper is serialized.
      /// </summary>
      Array IVimArray.Items { get { return VAppCloneSpecResourceMap ?? new VAppCloneSpecResourceMap[0]; } }
   }

   /// <summary>
   /// The class name ArrayOfID yields the XML type name ArrayOfID, keeping the two capital letters
   /// as written.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfID : IVimArray
   {
      /// <summary>
      /// The element name is the two-letter ID, matched exactly. Lowercase id or Id children are
      /// not collected.
      /// </summary>
      [XmlElement("ID")]
      public ID[] ID { get; set; }

      /// <summary>
      /// Here the property and the element type are both named ID. Before ?? it is the property,
      /// and after new it is the type, so the fallback is a zero-length ID[].
      /// </summary>
      Array IVimArray.Items { get { return ID ?? new ID[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVStorageObject : IVimArray
   {
      /// <summary>
      /// Each VStorageObject child becomes one entry, in document order. Three children give Length
      /// 3.
      /// </summary>
      [XmlElement("VStorageObject")]
      public VStorageObject[] VStorageObject { get; set; }

      /// <summary>
      /// Items for VStorageObject returns the live array. Replacing an entry through SetValue
      /// changes what the wrapper will write.
      /// </summary>
      Array IVimArray.Items { get { return VStorageObject ?? new VStorageObject[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfBaseConfigInfo : IVimArray
   {
      /// <summary>
      /// The name BaseConfigInfo is matched whole. BaseConfigInfoBackingInfo children belong to a
      /// different wrapper and are not collected here.
      /// </summary>
      [XmlElement("BaseConfigInfo")]
      public BaseConfigInfo[] BaseConfigInfo { get; set; }

      /// <summary>
      /// When BaseConfigInfo is null, Items returns an empty BaseConfigInfo[], and
      /// Items.GetType().GetElementType() is BaseConfigInfo.
      /// </summary>
      Array IVimArray.Items { get { return BaseConfigInfo ?? new BaseConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfBaseConfigInfoBackingInfo : IVimArray
   {
      /// <summary>
      /// BaseConfigInfoBackingInfo children are read in order and every one adds an entry.
      /// </summary>
      [XmlElement("BaseConfigInfoBackingInfo")]
      public BaseConfigInfoBackingInfo[] BaseConfigInfoBackingInfo { get; set; }

      /// <summary>
      /// Reading Items when BaseConfigInfoBackingInfo holds a two-entry array returns that array,
      /// so Length is 2.
      /// </summary>
      Array IVimArray.Items { get { return BaseConfigInfoBackingInfo ?? new BaseConfigInfoBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVStorageObjectConfigInfo : IVimArray
   {
      /// <summary>
      /// An assigned empty VStorageObjectConfigInfo array and a null one write the same nothing.
      /// After reading, the array holds only the children present.
      /// </summary>
      [XmlElement("VStorageObjectConfigInfo")]
      public VStorageObjectConfigInfo[] VStorageObjectConfigInfo { get; set; }

      /// <summary>
      /// The fallback is not written back into VStorageObjectConfigInfo, so reading Items does not
      /// change what the wrapper serializes.
      /// </summary>
      Array IVimArray.Items { get { return VStorageObjectConfigInfo ?? new VStorageObjectConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVslmTagEntry : IVimArray
   {
      /// <summary>
      /// VslmTagEntry children are collected in document order. Identical entries are kept
      /// separately.
      /// </summary>
      [XmlElement("VslmTagEntry")]
      public VslmTagEntry[] VslmTagEntry { get; set; }

      /// <summary>
      /// Items for VslmTagEntry returns the same array on every read while the property is
      /// unchanged and non-null.
      /// </summary>
      Array IVimArray.Items { get { return VslmTagEntry ?? new VslmTagEntry[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFileTransferInformation : IVimArray
   {
      /// <summary>
      /// Writing a FileTransferInformation array with one null entry among three writes two
      /// elements, because null entries are skipped.
      /// </summary>
      [XmlElement("FileTransferInformation")]
      public FileTransferInformation[] FileTransferInformation { get; set; }

      /// <summary>
      /// Items exposes FileTransferInformation as Array, so GetValue on a stored array can return
      /// null for entries that were set to null in code.
      /// </summary>
      Array IVimArray.Items { get { return FileTransferInformation ?? new FileTransferInformation[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestAuthentication : IVimArray
   {
      /// <summary>
      /// The element name GuestAuthentication is matched exactly. Children named
      /// NamePasswordAuthentication are not collected into this array.
      /// </summary>
      [XmlElement("GuestAuthentication")]
      public GuestAuthentication[] GuestAuthentication { get; set; }

      /// <summary>
      /// When GuestAuthentication is null, the fallback returned by Items is GuestAuthentication[]
      /// with Length 0.
      /// </summary>
      Array IVimArray.Items { get { return GuestAuthentication ?? new GuestAuthentication[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfNamePasswordAuthentication : IVimArray
   {
      /// <summary>
      /// NamePasswordAuthentication children each produce one entry. The wrapper places them in the
      /// array by their position in the document.
      /// </summary>
      [XmlElement("NamePasswordAuthentication")]
      public NamePasswordAuthentication[] NamePasswordAuthentication { get; set; }

      /// <summary>
      /// Items returns the NamePasswordAuthentication array without copying, so entries read
      /// through it are the same objects the wrapper holds.
      /// </summary>
      Array IVimArray.Items { get { return NamePasswordAuthentication ?? new NamePasswordAuthentication[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfSSPIAuthentication : IVimArray
   {
      /// <summary>
      /// The local name SSPIAuthentication keeps all four capitals. A child spelled
      /// SspiAuthentication is not collected here.
      /// </summary>
      [XmlElement("SSPIAuthentication")]
      public SSPIAuthentication[] SSPIAuthentication { get; set; }

      /// <summary>
      /// SSPIAuthentication may be null. Items then returns a new zero-length SSPIAuthentication[]
      /// and leaves the property null.
      /// </summary>
      Array IVimArray.Items { get { return SSPIAuthentication ?? new SSPIAuthentication[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfSAMLTokenAuthentication : IVimArray
   {
      /// <summary>
      /// SAMLTokenAuthentication children are collected by exact name, so the capital SAML in the
      /// string matters.
      /// </summary>
      [XmlElement("SAMLTokenAuthentication")]
      public SAMLTokenAuthentication[] SAMLTokenAuthentication { get; set; }

      /// <summary>
      /// A two-entry SAMLTokenAuthentication array gives Items.Length 2. Writing the wrapper emits
      /// both entries again in order.
      /// </summary>
      Array IVimArray.Items { get { return SAMLTokenAuthentication ?? new SAMLTokenAuthentication[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestFileAttributes : IVimArray
   {
      /// <summary>
      /// Each GuestFileAttributes child is one entry. This wrapper does not read
      /// GuestPosixFileAttributes or GuestWindowsFileAttributes children, which have their own
      /// element names.
      /// </summary>
      [XmlElement("GuestFileAttributes")]
      public GuestFileAttributes[] GuestFileAttributes { get; set; }

      /// <summary>
      /// Items returns GuestFileAttributes as Array, and its element type is the runtime element
      /// type of the stored array, or GuestFileAttributes for the fallback.
      /// </summary>
      Array IVimArray.Items { get { return GuestFileAttributes ?? new GuestFileAttributes[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestPosixFileAttributes : IVimArray
   {
      /// <summary>
      /// GuestPosixFileAttributes elements become entries in the order they appear in the document.
      /// </summary>
      [XmlElement("GuestPosixFileAttributes")]
      public GuestPosixFileAttributes[] GuestPosixFileAttributes { get; set; }

      /// <summary>
      /// With GuestPosixFileAttributes null, Items.Length is 0. Assigning a one-entry array makes
      /// the next Items read return that array with Length 1.
      /// </summary>
      Array IVimArray.Items { get { return GuestPosixFileAttributes ?? new GuestPosixFileAttributes[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestWindowsFileAttributes : IVimArray
   {
      /// <summary>
      /// GuestWindowsFileAttributes children are matched by exact name. An empty element still adds
      /// an entry.
      /// </summary>
      [XmlElement("GuestWindowsFileAttributes")]
      public GuestWindowsFileAttributes[] GuestWindowsFileAttributes { get; set; }

      /// <summary>
      /// Items and GuestWindowsFileAttributes share storage when set, so SetValue through Items
      /// updates the property's array.
      /// </summary>
      Array IVimArray.Items { get { return GuestWindowsFileAttributes ?? new GuestWindowsFileAttributes[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestFileInfo : IVimArray
   {
      /// <summary>
      /// GuestFileInfo entries follow document order, and duplicates are kept. Four children give
      /// Length 4.
      /// </summary>
      [XmlElement("GuestFileInfo")]
      public GuestFileInfo[] GuestFileInfo { get; set; }

      /// <summary>
      /// The fallback zero-length GuestFileInfo[] lets IVimArray callers loop without a null check.
      /// The loop body never runs.
      /// </summary>
      Array IVimArray.Items { get { return GuestFileInfo ?? new GuestFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestListFileInfo : IVimArray
   {
      /// <summary>
      /// GuestListFileInfo children are read as entries. No count element is written or expected
      /// alongside them.
      /// </summary>
      [XmlElement("GuestListFileInfo")]
      public GuestListFileInfo[] GuestListFileInfo { get; set; }

      /// <summary>
      /// Items.Length for GuestListFileInfo is always the array's real length, since it is read
      /// from the array itself.
      /// </summary>
      Array IVimArray.Items { get { return GuestListFileInfo ?? new GuestListFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestProgramSpec : IVimArray
   {
      /// <summary>
      /// The element name GuestProgramSpec does not match GuestWindowsProgramSpec children, which
      /// are left to their own wrapper.
      /// </summary>
      [XmlElement("GuestProgramSpec")]
      public GuestProgramSpec[] GuestProgramSpec { get; set; }

      /// <summary>
      /// When GuestProgramSpec holds entries, Items returns that exact array, and an IVimArray
      /// caller sees every entry in order.
      /// </summary>
      Array IVimArray.Items { get { return GuestProgramSpec ?? new GuestProgramSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestWindowsProgramSpec : IVimArray
   {
      /// <summary>
      /// GuestWindowsProgramSpec children are gathered in order. Each adds one entry, even when
      /// empty.
      /// </summary>
      [XmlElement("GuestWindowsProgramSpec")]
      public GuestWindowsProgramSpec[] GuestWindowsProgramSpec { get; set; }

      /// <summary>
      /// If GuestWindowsProgramSpec is replaced after Items was read, the earlier Array still shows
      /// the old entries. Read Items again to see the new array.
      /// </summary>
      Array IVimArray.Items { get { return GuestWindowsProgramSpec ?? new GuestWindowsProgramSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfGuestProcessInfo : IVimArray
   {
      /// <summary>
      /// Three GuestProcessInfo children read into an array of length 3. Writing emits those three
      /// entries again in order.
      /// </summary>
      [XmlElement("GuestProcessInfo")]
      public GuestProcessInfo[] GuestProcessInfo { get; set; }

      /// <summary>
      /// Items returns GuestProcessInfo without copying. A large array costs nothing extra to
      /// expose.
      /// </summary>
      Array IVimArray.Items { get { return GuestProcessInfo ?? new GuestProcessInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceConfigSpec : IVimArray
   {
      /// <summary>
      /// VirtualDeviceConfigSpec children each become an entry. Unknown siblings are skipped
      /// without affecting the count.
      /// </summary>
      [XmlElement("VirtualDeviceConfigSpec")]
      public VirtualDeviceConfigSpec[] VirtualDeviceConfigSpec { get; set; }

      /// <summary>
      /// A null VirtualDeviceConfigSpec gives an empty fallback. A caller adding entries must
      /// assign a new array to the property, because the fallback is not stored.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceConfigSpec ?? new VirtualDeviceConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDevice : IVimArray
   {
      /// <summary>
      /// The element name is VirtualDevice, so only children with exactly that local name are
      /// collected here, whatever other wrappers read.
      /// </summary>
      [XmlElement("VirtualDevice")]
      public VirtualDevice[] VirtualDevice { get; set; }

      /// <summary>
      /// Items.GetType() reports the stored array's runtime type. That may be VirtualDevice[] or,
      /// through array covariance, an array of a more derived type assigned in code.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDevice ?? new VirtualDevice[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceBusSlotInfo : IVimArray
   {
      /// <summary>
      /// VirtualDeviceBusSlotInfo entries are read in order. The first child lands at index 0.
      /// </summary>
      [XmlElement("VirtualDeviceBusSlotInfo")]
      public VirtualDeviceBusSlotInfo[] VirtualDeviceBusSlotInfo { get; set; }

      /// <summary>
      /// When VirtualDeviceBusSlotInfo is null, each Items read creates a new empty array, so do
      /// not rely on the returned reference staying the same.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceBusSlotInfo ?? new VirtualDeviceBusSlotInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDescription : IVimArray
   {
      /// <summary>
      /// The element name Description is matched exactly. ElementDescription children are not
      /// collected here, since whole names are compared.
      /// </summary>
      [XmlElement("Description")]
      public Description[] Description { get; set; }

      /// <summary>
      /// The identifier Description before ?? is the property and after new is the type, so the
      /// fallback is a zero-length Description[].
      /// </summary>
      Array IVimArray.Items { get { return Description ?? new Description[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfElementDescription : IVimArray
   {
      /// <summary>
      /// ElementDescription children each add an entry. A document with none adds no entries.
      /// </summary>
      [XmlElement("ElementDescription")]
      public ElementDescription[] ElementDescription { get; set; }

      /// <summary>
      /// Items for ElementDescription returns the live array, so overwriting an entry through it
      /// changes what is serialized.
      /// </summary>
      Array IVimArray.Items { get { return ElementDescription ?? new ElementDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceConnectInfo : IVimArray
   {
      /// <summary>
      /// VirtualDeviceConnectInfo children become entries in document order.
      /// </summary>
      [XmlElement("VirtualDeviceConnectInfo")]
      public VirtualDeviceConnectInfo[] VirtualDeviceConnectInfo { get; set; }

      /// <summary>
      /// A stored VirtualDeviceConnectInfo array of length 1 gives Items.Length 1. A null property
      /// gives Length 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceConnectInfo ?? new VirtualDeviceConnectInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// The name VirtualDeviceBackingInfo is matched whole. Children named
      /// VirtualDeviceFileBackingInfo and similar go to their own wrappers.
      /// </summary>
      [XmlElement("VirtualDeviceBackingInfo")]
      public VirtualDeviceBackingInfo[] VirtualDeviceBackingInfo { get; set; }

      /// <summary>
      /// Items returns VirtualDeviceBackingInfo as Array without copying. Its element type follows
      /// the stored array's runtime type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceBackingInfo ?? new VirtualDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceFileBackingInfo : IVimArray
   {
      /// <summary>
      /// Each VirtualDeviceFileBackingInfo child is one entry. Repeated identical children stay
      /// separate.
      /// </summary>
      [XmlElement("VirtualDeviceFileBackingInfo")]
      public VirtualDeviceFileBackingInfo[] VirtualDeviceFileBackingInfo { get; set; }

      /// <summary>
      /// With VirtualDeviceFileBackingInfo null, Items returns an empty array whose element type is
      /// VirtualDeviceFileBackingInfo.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceFileBackingInfo ?? new VirtualDeviceFileBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDeviceDeviceBackingInfo children are collected by exact name, and the doubled
      /// Device in the string is part of that name.
      /// </summary>
      [XmlElement("VirtualDeviceDeviceBackingInfo")]
      public VirtualDeviceDeviceBackingInfo[] VirtualDeviceDeviceBackingInfo { get; set; }

      /// <summary>
      /// SetValue on Items writes into VirtualDeviceDeviceBackingInfo directly when set, and throws
      /// IndexOutOfRangeException on the fallback.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceDeviceBackingInfo ?? new VirtualDeviceDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceRemoteDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDeviceRemoteDeviceBackingInfo entries follow document order. An empty child adds an
      /// entry with default values.
      /// </summary>
      [XmlElement("VirtualDeviceRemoteDeviceBackingInfo")]
      public VirtualDeviceRemoteDeviceBackingInfo[] VirtualDeviceRemoteDeviceBackingInfo { get; set; }

      /// <summary>
      /// Reading Items for VirtualDeviceRemoteDeviceBackingInfo never assigns the property, so
      /// serialization output is the same whether Items was read or not.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceRemoteDeviceBackingInfo ?? new VirtualDeviceRemoteDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDevicePipeBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDevicePipeBackingInfo children are gathered in order. Two give Length 2.
      /// </summary>
      [XmlElement("VirtualDevicePipeBackingInfo")]
      public VirtualDevicePipeBackingInfo[] VirtualDevicePipeBackingInfo { get; set; }

      /// <summary>
      /// Items returns the VirtualDevicePipeBackingInfo array instance when set, so ReferenceEquals
      /// with the property is true.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDevicePipeBackingInfo ?? new VirtualDevicePipeBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceURIBackingInfo : IVimArray
   {
      /// <summary>
      /// The element name VirtualDeviceURIBackingInfo keeps URI in capitals. A child spelled
      /// UriBackingInfo is not collected.
      /// </summary>
      [XmlElement("VirtualDeviceURIBackingInfo")]
      public VirtualDeviceURIBackingInfo[] VirtualDeviceURIBackingInfo { get; set; }

      /// <summary>
      /// When VirtualDeviceURIBackingInfo is null, Items yields Length 0, and GetValue(0) on it
      /// throws IndexOutOfRangeException.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceURIBackingInfo ?? new VirtualDeviceURIBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualController : IVimArray
   {
      /// <summary>
      /// VirtualController children each add one entry. Controllers with other element names, such
      /// as VirtualIDEController, are read by their own wrappers.
      /// </summary>
      [XmlElement("VirtualController")]
      public VirtualController[] VirtualController { get; set; }

      /// <summary>
      /// Items returns VirtualController as Array. Its runtime element type can be more derived
      /// than VirtualController if such an array was assigned.
      /// </summary>
      Array IVimArray.Items { get { return VirtualController ?? new VirtualController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualIDEController : IVimArray
   {
      /// <summary>
      /// VirtualIDEController children are read in order, with IDE matched in capitals.
      /// </summary>
      [XmlElement("VirtualIDEController")]
      public VirtualIDEController[] VirtualIDEController { get; set; }

      /// <summary>
      /// With VirtualIDEController null, Items returns a new empty array on each call.
      /// </summary>
      Array IVimArray.Items { get { return VirtualIDEController ?? new VirtualIDEController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualPCIController : IVimArray
   {
      /// <summary>
      /// VirtualPCIController entries follow document order. The capital PCI must match exactly.
      /// </summary>
      [XmlElement("VirtualPCIController")]
      public VirtualPCIController[] VirtualPCIController { get; set; }

      /// <summary>
      /// Items for VirtualPCIController shares the stored array, so in-place changes through it are
      /// written on the next serialization.
      /// </summary>
      Array IVimArray.Items { get { return VirtualPCIController ?? new VirtualPCIController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSIOController : IVimArray
   {
      /// <summary>
      /// VirtualSIOController children each become an entry. Zero children give no entries.
      /// </summary>
      [XmlElement("VirtualSIOController")]
      public VirtualSIOController[] VirtualSIOController { get; set; }

      /// <summary>
      /// Items.Length for VirtualSIOController equals the stored array's length, or 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSIOController ?? new VirtualSIOController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualPS2Controller : IVimArray
   {
      /// <summary>
      /// VirtualPS2Controller children are matched by exact name, including the digit.
      /// </summary>
      [XmlElement("VirtualPS2Controller")]
      public VirtualPS2Controller[] VirtualPS2Controller { get; set; }

      /// <summary>
      /// The fallback for VirtualPS2Controller is a zero-length VirtualPS2Controller[], not shared
      /// with other reads.
      /// </summary>
      Array IVimArray.Items { get { return VirtualPS2Controller ?? new VirtualPS2Controller[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualUSBController : IVimArray
   {
      /// <summary>
      /// VirtualUSBController children do not include VirtualUSBXHCIController ones. Names are
      /// compared whole, so each goes to its own wrapper.
      /// </summary>
      [XmlElement("VirtualUSBController")]
      public VirtualUSBController[] VirtualUSBController { get; set; }

      /// <summary>
      /// Items returns VirtualUSBController without copying. Entries read through it are the stored
      /// objects.
      /// </summary>
      Array IVimArray.Items { get { return VirtualUSBController ?? new VirtualUSBController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualUSBXHCIController : IVimArray
   {
      /// <summary>
      /// VirtualUSBXHCIController entries are read in document order.
      /// </summary>
      [XmlElement("VirtualUSBXHCIController")]
      public VirtualUSBXHCIController[] VirtualUSBXHCIController { get; set; }

      /// <summary>
      /// When VirtualUSBXHCIController is null, Items.Length is 0. When it holds two entries,
      /// Length is 2.
      /// </summary>
      Array IVimArray.Items { get { return VirtualUSBXHCIController ?? new VirtualUSBXHCIController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSCSIController : IVimArray
   {
      /// <summary>
      /// VirtualSCSIController children are matched exactly. Children with other controller names
      /// go elsewhere.
      /// </summary>
      [XmlElement("VirtualSCSIController")]
      public VirtualSCSIController[] VirtualSCSIController { get; set; }

      /// <summary>
      /// Items returns the VirtualSCSIController array as is. A caller may see a more derived
      /// runtime element type if such an array was assigned.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSCSIController ?? new VirtualSCSIController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualBusLogicController : IVimArray
   {
      /// <summary>
      /// Each VirtualBusLogicController child is one entry, kept in order.
      /// </summary>
      [XmlElement("VirtualBusLogicController")]
      public VirtualBusLogicController[] VirtualBusLogicController { get; set; }

      /// <summary>
      /// With VirtualBusLogicController null, Items returns an empty array and leaves the property
      /// null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualBusLogicController ?? new VirtualBusLogicController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualLsiLogicController : IVimArray
   {
      /// <summary>
      /// VirtualLsiLogicController does not match VirtualLsiLogicSASController children, since
      /// names are compared whole.
      /// </summary>
      [XmlElement("VirtualLsiLogicController")]
      public VirtualLsiLogicController[] VirtualLsiLogicController { get; set; }

      /// <summary>
      /// Items for VirtualLsiLogicController returns the live array, so SetValue updates the
      /// property's entries.
      /// </summary>
      Array IVimArray.Items { get { return VirtualLsiLogicController ?? new VirtualLsiLogicController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualLsiLogicSASController : IVimArray
   {
      /// <summary>
      /// VirtualLsiLogicSASController entries follow document order, with SAS matched in capitals.
      /// </summary>
      [XmlElement("VirtualLsiLogicSASController")]
      public VirtualLsiLogicSASController[] VirtualLsiLogicSASController { get; set; }

      /// <summary>
      /// The fallback for VirtualLsiLogicSASController is fresh on each read while the property is
      /// null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualLsiLogicSASController ?? new VirtualLsiLogicSASController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfParaVirtualSCSIController : IVimArray
   {
      /// <summary>
      /// ParaVirtualSCSIController children each add an entry. Duplicates are kept.
      /// </summary>
      [XmlElement("ParaVirtualSCSIController")]
      public ParaVirtualSCSIController[] ParaVirtualSCSIController { get; set; }

      /// <summary>
      /// Items.Length for ParaVirtualSCSIController is 0 when the property is null, and otherwise
      /// the array length.
      /// </summary>
      Array IVimArray.Items { get { return ParaVirtualSCSIController ?? new ParaVirtualSCSIController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualNVMEController : IVimArray
   {
      /// <summary>
      /// VirtualNVMEController children are collected by exact name, with NVME in capitals.
      /// </summary>
      [XmlElement("VirtualNVMEController")]
      public VirtualNVMEController[] VirtualNVMEController { get; set; }

      /// <summary>
      /// Items returns VirtualNVMEController without copying. Reading it twice while set gives the
      /// same reference.
      /// </summary>
      Array IVimArray.Items { get { return VirtualNVMEController ?? new VirtualNVMEController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualAHCIController : IVimArray
   {
      /// <summary>
      /// VirtualAHCIController entries follow document order.
      /// </summary>
      [XmlElement("VirtualAHCIController")]
      public VirtualAHCIController[] VirtualAHCIController { get; set; }

      /// <summary>
      /// With VirtualAHCIController null, the fallback is an empty VirtualAHCIController[].
      /// </summary>
      Array IVimArray.Items { get { return VirtualAHCIController ?? new VirtualAHCIController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSATAController : IVimArray
   {
      /// <summary>
      /// VirtualSATAController children each become one entry, and an empty child still counts.
      /// </summary>
      [XmlElement("VirtualSATAController")]
      public VirtualSATAController[] VirtualSATAController { get; set; }

      /// <summary>
      /// Items for VirtualSATAController shares storage with the property when set.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSATAController ?? new VirtualSATAController[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDisk : IVimArray
   {
      /// <summary>
      /// VirtualDisk children each add an entry in document order. Five children give Length 5.
      /// </summary>
      [XmlElement("VirtualDisk")]
      public VirtualDisk[] VirtualDisk { get; set; }

      /// <summary>
      /// Items for VirtualDisk returns the stored array. Overwriting index 0 through SetValue
      /// changes VirtualDisk[0].
      /// </summary>
      Array IVimArray.Items { get { return VirtualDisk ?? new VirtualDisk[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageIOAllocationInfo : IVimArray
   {
      /// <summary>
      /// StorageIOAllocationInfo children are matched by exact name, with IO in capitals.
      /// </summary>
      [XmlElement("StorageIOAllocationInfo")]
      public StorageIOAllocationInfo[] StorageIOAllocationInfo { get; set; }

      /// <summary>
      /// When StorageIOAllocationInfo is null, Items returns Length 0 and does not assign the
      /// property.
      /// </summary>
      Array IVimArray.Items { get { return StorageIOAllocationInfo ?? new StorageIOAllocationInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskFlatVer1BackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDiskFlatVer1BackingInfo does not match the Ver2 name, because the digit is part of
      /// the compared string.
      /// </summary>
      [XmlElement("VirtualDiskFlatVer1BackingInfo")]
      public VirtualDiskFlatVer1BackingInfo[] VirtualDiskFlatVer1BackingInfo { get; set; }

      /// <summary>
      /// Items returns the VirtualDiskFlatVer1BackingInfo array unchanged, including any null
      /// entries set in code.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskFlatVer1BackingInfo ?? new VirtualDiskFlatVer1BackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskFlatVer2BackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDiskFlatVer2BackingInfo children become entries in order.
      /// </summary>
      [XmlElement("VirtualDiskFlatVer2BackingInfo")]
      public VirtualDiskFlatVer2BackingInfo[] VirtualDiskFlatVer2BackingInfo { get; set; }

      /// <summary>
      /// A null VirtualDiskFlatVer2BackingInfo gives an empty fallback. Assign an array to the
      /// property to hold entries.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskFlatVer2BackingInfo ?? new VirtualDiskFlatVer2BackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskSparseVer1BackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDiskSparseVer1BackingInfo entries are collected by exact name.
      /// </summary>
      [XmlElement("VirtualDiskSparseVer1BackingInfo")]
      public VirtualDiskSparseVer1BackingInfo[] VirtualDiskSparseVer1BackingInfo { get; set; }

      /// <summary>
      /// Items.Length for VirtualDiskSparseVer1BackingInfo equals the stored array length, or 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskSparseVer1BackingInfo ?? new VirtualDiskSparseVer1BackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskSparseVer2BackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDiskSparseVer2BackingInfo children each add one entry.
      /// </summary>
      [XmlElement("VirtualDiskSparseVer2BackingInfo")]
      public VirtualDiskSparseVer2BackingInfo[] VirtualDiskSparseVer2BackingInfo { get; set; }

      /// <summary>
      /// Items returns VirtualDiskSparseVer2BackingInfo by reference, so holding the Array keeps
      /// the array alive.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskSparseVer2BackingInfo ?? new VirtualDiskSparseVer2BackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskRawDiskMappingVer1BackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDiskRawDiskMappingVer1BackingInfo is matched whole. It differs from
      /// VirtualDiskRawDiskVer2BackingInfo, so neither name picks up the other's children.
      /// </summary>
      [XmlElement("VirtualDiskRawDiskMappingVer1BackingInfo")]
      public VirtualDiskRawDiskMappingVer1BackingInfo[] VirtualDiskRawDiskMappingVer1BackingInfo { get; set; }

      /// <summary>
      /// With VirtualDiskRawDiskMappingVer1BackingInfo null, Items returns a new empty array each
      /// call.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskRawDiskMappingVer1BackingInfo ?? new VirtualDiskRawDiskMappingVer1BackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskRawDiskVer2BackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualDiskRawDiskVer2BackingInfo children are read in document order.
      /// </summary>
      [XmlElement("VirtualDiskRawDiskVer2BackingInfo")]
      public VirtualDiskRawDiskVer2BackingInfo[] VirtualDiskRawDiskVer2BackingInfo { get; set; }

      /// <summary>
      /// Items for VirtualDiskRawDiskVer2BackingInfo returns the live array, so writes through it
      /// are serialized later.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskRawDiskVer2BackingInfo ?? new VirtualDiskRawDiskVer2BackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskSpec : IVimArray
   {
      /// <summary>
      /// VirtualDiskSpec children do not include FileBackedVirtualDiskSpec or
      /// DeviceBackedVirtualDiskSpec ones, which have their own element names.
      /// </summary>
      [XmlElement("VirtualDiskSpec")]
      public VirtualDiskSpec[] VirtualDiskSpec { get; set; }

      /// <summary>
      /// Items returns VirtualDiskSpec as Array. Its runtime element type is VirtualDiskSpec for
      /// the fallback.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskSpec ?? new VirtualDiskSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFileBackedVirtualDiskSpec : IVimArray
   {
      /// <summary>
      /// FileBackedVirtualDiskSpec children each become an entry.
      /// </summary>
      [XmlElement("FileBackedVirtualDiskSpec")]
      public FileBackedVirtualDiskSpec[] FileBackedVirtualDiskSpec { get; set; }

      /// <summary>
      /// When FileBackedVirtualDiskSpec is null, Items.Length is 0.
      /// </summary>
      Array IVimArray.Items { get { return FileBackedVirtualDiskSpec ?? new FileBackedVirtualDiskSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDeviceBackedVirtualDiskSpec : IVimArray
   {
      /// <summary>
      /// DeviceBackedVirtualDiskSpec entries follow document order, and duplicates are kept.
      /// </summary>
      [XmlElement("DeviceBackedVirtualDiskSpec")]
      public DeviceBackedVirtualDiskSpec[] DeviceBackedVirtualDiskSpec { get; set; }

      /// <summary>
      /// Items shares the DeviceBackedVirtualDiskSpec array when it is set.
      /// </summary>
      Array IVimArray.Items { get { return DeviceBackedVirtualDiskSpec ?? new DeviceBackedVirtualDiskSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskConfigSpec : IVimArray
   {
      /// <summary>
      /// VirtualDiskConfigSpec children are matched exactly. An empty child still adds an entry.
      /// </summary>
      [XmlElement("VirtualDiskConfigSpec")]
      public VirtualDiskConfigSpec[] VirtualDiskConfigSpec { get; set; }

      /// <summary>
      /// The VirtualDiskConfigSpec fallback is not cached, so each read while null allocates anew.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskConfigSpec ?? new VirtualDiskConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualCdrom : IVimArray
   {
      /// <summary>
      /// VirtualCdrom children each add an entry. Backing-info elements with longer names are not
      /// matched.
      /// </summary>
      [XmlElement("VirtualCdrom")]
      public VirtualCdrom[] VirtualCdrom { get; set; }

      /// <summary>
      /// Items returns VirtualCdrom without copying, so GetValue returns the stored objects.
      /// </summary>
      Array IVimArray.Items { get { return VirtualCdrom ?? new VirtualCdrom[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualCdromIsoBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualCdromIsoBackingInfo children are read in order.
      /// </summary>
      [XmlElement("VirtualCdromIsoBackingInfo")]
      public VirtualCdromIsoBackingInfo[] VirtualCdromIsoBackingInfo { get; set; }

      /// <summary>
      /// With VirtualCdromIsoBackingInfo null, the fallback is an empty array of that type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualCdromIsoBackingInfo ?? new VirtualCdromIsoBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualCdromAtapiBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualCdromAtapiBackingInfo does not match VirtualCdromRemoteAtapiBackingInfo, because
      /// the names differ in full.
      /// </summary>
      [XmlElement("VirtualCdromAtapiBackingInfo")]
      public VirtualCdromAtapiBackingInfo[] VirtualCdromAtapiBackingInfo { get; set; }

      /// <summary>
      /// Items.Length for VirtualCdromAtapiBackingInfo is 0 or the stored length.
      /// </summary>
      Array IVimArray.Items { get { return VirtualCdromAtapiBackingInfo ?? new VirtualCdromAtapiBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualCdromRemoteAtapiBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualCdromRemoteAtapiBackingInfo children each become an entry.
      /// </summary>
      [XmlElement("VirtualCdromRemoteAtapiBackingInfo")]
      public VirtualCdromRemoteAtapiBackingInfo[] VirtualCdromRemoteAtapiBackingInfo { get; set; }

      /// <summary>
      /// Items shares the VirtualCdromRemoteAtapiBackingInfo array, so SetValue through it updates
      /// the wrapper.
      /// </summary>
      Array IVimArray.Items { get { return VirtualCdromRemoteAtapiBackingInfo ?? new VirtualCdromRemoteAtapiBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualCdromRemotePassthroughBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualCdromRemotePassthroughBackingInfo is matched whole, separately from
      /// VirtualCdromPassthroughBackingInfo.
      /// </summary>
      [XmlElement("VirtualCdromRemotePassthroughBackingInfo")]
      public VirtualCdromRemotePassthroughBackingInfo[] VirtualCdromRemotePassthroughBackingInfo { get; set; }

      /// <summary>
      /// A null VirtualCdromRemotePassthroughBackingInfo gives a fresh empty array on each Items
      /// read.
      /// </summary>
      Array IVimArray.Items { get { return VirtualCdromRemotePassthroughBackingInfo ?? new VirtualCdromRemotePassthroughBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualCdromPassthroughBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualCdromPassthroughBackingInfo children are read in document order.
      /// </summary>
      [XmlElement("VirtualCdromPassthroughBackingInfo")]
      public VirtualCdromPassthroughBackingInfo[] VirtualCdromPassthroughBackingInfo { get; set; }

      /// <summary>
      /// Items returns VirtualCdromPassthroughBackingInfo by reference when it is set.
      /// </summary>
      Array IVimArray.Items { get { return VirtualCdromPassthroughBackingInfo ?? new VirtualCdromPassthroughBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualFloppy : IVimArray
   {
      /// <summary>
      /// VirtualFloppy children each add one entry, and longer floppy element names are not
      /// matched.
      /// </summary>
      [XmlElement("VirtualFloppy")]
      public VirtualFloppy[] VirtualFloppy { get; set; }

      /// <summary>
      /// With VirtualFloppy null, Items.Length is 0 and GetValue(0) throws
      /// IndexOutOfRangeException.
      /// </summary>
      Array IVimArray.Items { get { return VirtualFloppy ?? new VirtualFloppy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualFloppyImageBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualFloppyImageBackingInfo entries follow document order.
      /// </summary>
      [XmlElement("VirtualFloppyImageBackingInfo")]
      public VirtualFloppyImageBackingInfo[] VirtualFloppyImageBackingInfo { get; set; }

      /// <summary>
      /// Items for VirtualFloppyImageBackingInfo returns the live array without copying.
      /// </summary>
      Array IVimArray.Items { get { return VirtualFloppyImageBackingInfo ?? new VirtualFloppyImageBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualFloppyDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualFloppyDeviceBackingInfo is distinct from VirtualFloppyRemoteDeviceBackingInfo,
      /// since names are compared whole.
      /// </summary>
      [XmlElement("VirtualFloppyDeviceBackingInfo")]
      public VirtualFloppyDeviceBackingInfo[] VirtualFloppyDeviceBackingInfo { get; set; }

      /// <summary>
      /// The fallback for VirtualFloppyDeviceBackingInfo is a zero-length
      /// VirtualFloppyDeviceBackingInfo[].
      /// </summary>
      Array IVimArray.Items { get { return VirtualFloppyDeviceBackingInfo ?? new VirtualFloppyDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualFloppyRemoteDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualFloppyRemoteDeviceBackingInfo children each become an entry.
      /// </summary>
      [XmlElement("VirtualFloppyRemoteDeviceBackingInfo")]
      public VirtualFloppyRemoteDeviceBackingInfo[] VirtualFloppyRemoteDeviceBackingInfo { get; set; }

      /// <summary>
      /// Items.Length for VirtualFloppyRemoteDeviceBackingInfo reflects the stored array exactly.
      /// </summary>
      Array IVimArray.Items { get { return VirtualFloppyRemoteDeviceBackingInfo ?? new VirtualFloppyRemoteDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualEthernetCard : IVimArray
   {
      /// <summary>
      /// VirtualEthernetCard children each add an entry. Elements named VirtualE1000 or
      /// VirtualVmxnet3 are read by their own wrappers, not this one.
      /// </summary>
      [XmlElement("VirtualEthernetCard")]
      public VirtualEthernetCard[] VirtualEthernetCard { get; set; }

      /// <summary>
      /// Items returns VirtualEthernetCard as Array. Its runtime element type may be more derived
      /// if such an array was assigned.
      /// </summary>
      Array IVimArray.Items { get { return VirtualEthernetCard ?? new VirtualEthernetCard[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualE1000 : IVimArray
   {
      /// <summary>
      /// VirtualE1000 is matched exactly, so VirtualE1000e children are not collected here.
      /// </summary>
      [XmlElement("VirtualE1000")]
      public VirtualE1000[] VirtualE1000 { get; set; }

      /// <summary>
      /// With VirtualE1000 null, Items returns an empty VirtualE1000[].
      /// </summary>
      Array IVimArray.Items { get { return VirtualE1000 ?? new VirtualE1000[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualE1000e : IVimArray
   {
      /// <summary>
      /// VirtualE1000e children are read in order, and the lowercase e is part of the name.
      /// </summary>
      [XmlElement("VirtualE1000e")]
      public VirtualE1000e[] VirtualE1000e { get; set; }

      /// <summary>
      /// Items shares the VirtualE1000e array when set.
      /// </summary>
      Array IVimArray.Items { get { return VirtualE1000e ?? new VirtualE1000e[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualPCNet32 : IVimArray
   {
      /// <summary>
      /// VirtualPCNet32 children each become an entry, matched with PCN in capitals.
      /// </summary>
      [XmlElement("VirtualPCNet32")]
      public VirtualPCNet32[] VirtualPCNet32 { get; set; }

      /// <summary>
      /// Items for VirtualPCNet32 returns the stored array or a fresh empty one.
      /// </summary>
      Array IVimArray.Items { get { return VirtualPCNet32 ?? new VirtualPCNet32[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualVmxnet : IVimArray
   {
      /// <summary>
      /// VirtualVmxnet is matched whole, so VirtualVmxnet2 and VirtualVmxnet3 children are not
      /// collected here.
      /// </summary>
      [XmlElement("VirtualVmxnet")]
      public VirtualVmxnet[] VirtualVmxnet { get; set; }

      /// <summary>
      /// Items.Length for VirtualVmxnet is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualVmxnet ?? new VirtualVmxnet[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualVmxnet2 : IVimArray
   {
      /// <summary>
      /// VirtualVmxnet2 children each add an entry in order.
      /// </summary>
      [XmlElement("VirtualVmxnet2")]
      public VirtualVmxnet2[] VirtualVmxnet2 { get; set; }

      /// <summary>
      /// Items returns VirtualVmxnet2 without copying.
      /// </summary>
      Array IVimArray.Items { get { return VirtualVmxnet2 ?? new VirtualVmxnet2[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualVmxnet3 : IVimArray
   {
      /// <summary>
      /// VirtualVmxnet3 does not match VirtualVmxnet3Vrdma children, since names are compared
      /// whole.
      /// </summary>
      [XmlElement("VirtualVmxnet3")]
      public VirtualVmxnet3[] VirtualVmxnet3 { get; set; }

      /// <summary>
      /// With VirtualVmxnet3 null, the fallback is fresh on each read.
      /// </summary>
      Array IVimArray.Items { get { return VirtualVmxnet3 ?? new VirtualVmxnet3[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualVmxnet3Vrdma : IVimArray
   {
      /// <summary>
      /// VirtualVmxnet3Vrdma children are read in document order.
      /// </summary>
      [XmlElement("VirtualVmxnet3Vrdma")]
      public VirtualVmxnet3Vrdma[] VirtualVmxnet3Vrdma { get; set; }

      /// <summary>
      /// Items for VirtualVmxnet3Vrdma shares storage with the property.
      /// </summary>
      Array IVimArray.Items { get { return VirtualVmxnet3Vrdma ?? new VirtualVmxnet3Vrdma[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSriovEthernetCard : IVimArray
   {
      /// <summary>
      /// VirtualSriovEthernetCard children each become an entry, and duplicates are kept.
      /// </summary>
      [XmlElement("VirtualSriovEthernetCard")]
      public VirtualSriovEthernetCard[] VirtualSriovEthernetCard { get; set; }

      /// <summary>
      /// Items.Length for VirtualSriovEthernetCard is the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSriovEthernetCard ?? new VirtualSriovEthernetCard[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualEthernetCardNetworkBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualEthernetCardNetworkBackingInfo children are matched exactly.
      /// </summary>
      [XmlElement("VirtualEthernetCardNetworkBackingInfo")]
      public VirtualEthernetCardNetworkBackingInfo[] VirtualEthernetCardNetworkBackingInfo { get; set; }

      /// <summary>
      /// Items returns VirtualEthernetCardNetworkBackingInfo by reference, so SetValue updates the
      /// wrapper.
      /// </summary>
      Array IVimArray.Items { get { return VirtualEthernetCardNetworkBackingInfo ?? new VirtualEthernetCardNetworkBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualEthernetCardDistributedVirtualPortBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualEthernetCardDistributedVirtualPortBackingInfo is a long name that must match in
      /// full.
      /// </summary>
      [XmlElement("VirtualEthernetCardDistributedVirtualPortBackingInfo")]
      public VirtualEthernetCardDistributedVirtualPortBackingInfo[] VirtualEthernetCardDistributedVirtualPortBackingInfo { get; set; }

      /// <summary>
      /// With VirtualEthernetCardDistributedVirtualPortBackingInfo null, Items returns an empty
      /// array of that type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualEthernetCardDistributedVirtualPortBackingInfo ?? new VirtualEthernetCardDistributedVirtualPortBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualEthernetCardOpaqueNetworkBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualEthernetCardOpaqueNetworkBackingInfo children each add an entry.
      /// </summary>
      [XmlElement("VirtualEthernetCardOpaqueNetworkBackingInfo")]
      public VirtualEthernetCardOpaqueNetworkBackingInfo[] VirtualEthernetCardOpaqueNetworkBackingInfo { get; set; }

      /// <summary>
      /// Items for VirtualEthernetCardOpaqueNetworkBackingInfo returns the live array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualEthernetCardOpaqueNetworkBackingInfo ?? new VirtualEthernetCardOpaqueNetworkBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchPortConnection : IVimArray
   {
      /// <summary>
      /// DistributedVirtualSwitchPortConnection children are read in document order.
      /// </summary>
      [XmlElement("DistributedVirtualSwitchPortConnection")]
      public DistributedVirtualSwitchPortConnection[] DistributedVirtualSwitchPortConnection { get; set; }

      /// <summary>
      /// The DistributedVirtualSwitchPortConnection fallback is not stored back into the property.
      /// </summary>
      Array IVimArray.Items { get { return DistributedVirtualSwitchPortConnection ?? new DistributedVirtualSwitchPortConnection[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualPCIPassthrough : IVimArray
   {
      /// <summary>
      /// VirtualPCIPassthrough does not match VirtualPCIPassthroughDeviceBackingInfo children,
      /// because the full names differ.
      /// </summary>
      [XmlElement("VirtualPCIPassthrough")]
      public VirtualPCIPassthrough[] VirtualPCIPassthrough { get; set; }

      /// <summary>
      /// Items.Length for VirtualPCIPassthrough is 0 when the property is null.
      /// </summary>
      Array IVimArray.Items { get { return VirtualPCIPassthrough ?? new VirtualPCIPassthrough[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualPCIPassthroughDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualPCIPassthroughDeviceBackingInfo children each become an entry.
      /// </summary>
      [XmlElement("VirtualPCIPassthroughDeviceBackingInfo")]
      public VirtualPCIPassthroughDeviceBackingInfo[] VirtualPCIPassthroughDeviceBackingInfo { get; set; }

      /// <summary>
      /// Items shares the VirtualPCIPassthroughDeviceBackingInfo array when set.
      /// </summary>
      Array IVimArray.Items { get { return VirtualPCIPassthroughDeviceBackingInfo ?? new VirtualPCIPassthroughDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSCSIPassthrough : IVimArray
   {
      /// <summary>
      /// VirtualSCSIPassthrough children are matched whole and read in order.
      /// </summary>
      [XmlElement("VirtualSCSIPassthrough")]
      public VirtualSCSIPassthrough[] VirtualSCSIPassthrough { get; set; }

      /// <summary>
      /// With VirtualSCSIPassthrough null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSCSIPassthrough ?? new VirtualSCSIPassthrough[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSCSIPassthroughDeviceBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualSCSIPassthroughDeviceBackingInfo children each add an entry.
      /// </summary>
      [XmlElement("VirtualSCSIPassthroughDeviceBackingInfo")]
      public VirtualSCSIPassthroughDeviceBackingInfo[] VirtualSCSIPassthroughDeviceBackingInfo { get; set; }

      /// <summary>
      /// Items returns VirtualSCSIPassthroughDeviceBackingInfo without copying.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSCSIPassthroughDeviceBackingInfo ?? new VirtualSCSIPassthroughDeviceBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualUSB : IVimArray
   {
      /// <summary>
      /// VirtualUSB is matched exactly, so VirtualUSBUSBBackingInfo children are not collected
      /// here.
      /// </summary>
      [XmlElement("VirtualUSB")]
      public VirtualUSB[] VirtualUSB { get; set; }

      /// <summary>
      /// Items.Length for VirtualUSB equals the stored array length, or 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualUSB ?? new VirtualUSB[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualUSBUSBBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualUSBUSBBackingInfo keeps the repeated USB as written, and children must match it
      /// exactly.
      /// </summary>
      [XmlElement("VirtualUSBUSBBackingInfo")]
      public VirtualUSBUSBBackingInfo[] VirtualUSBUSBBackingInfo { get; set; }

      /// <summary>
      /// With VirtualUSBUSBBackingInfo null, the fallback is an empty array of that type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualUSBUSBBackingInfo ?? new VirtualUSBUSBBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualUSBRemoteHostBackingInfo : IVimArray
   {
      /// <summary>
      /// VirtualUSBRemoteHostBackingInfo children each become an entry.
      /// </summary>
      [XmlElement("VirtualUSBRemoteHostBackingInfo")]
      public VirtualUSBRemoteHostBackingInfo[] VirtualUSBRemoteHostBackingInfo { get; set; }

      /// <summary>
      /// Items shares the VirtualUSBRemoteHostBackingInfo array, so writes through it persist.
      /// </summary>
      Array IVimArray.Items { get { return VirtualUSBRemoteHostBackingInfo ?? new VirtualUSBRemoteHostBackingInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceOption : IVimArray
   {
      /// <summary>
      /// VirtualDeviceOption children are read in order. Longer option names are read by their own
      /// wrappers.
      /// </summary>
      [XmlElement("VirtualDeviceOption")]
      public VirtualDeviceOption[] VirtualDeviceOption { get; set; }

      /// <summary>
      /// Items returns VirtualDeviceOption as Array, with the runtime element type of the stored
      /// array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceOption ?? new VirtualDeviceOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceBackingOption : IVimArray
   {
      /// <summary>
      /// VirtualDeviceBackingOption children each add an entry.
      /// </summary>
      [XmlElement("VirtualDeviceBackingOption")]
      public VirtualDeviceBackingOption[] VirtualDeviceBackingOption { get; set; }

      /// <summary>
      /// A null VirtualDeviceBackingOption gives Items.Length 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceBackingOption ?? new VirtualDeviceBackingOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDeviceFileBackingOption : IVimArray
   {
      /// <summary>
      /// VirtualDeviceFileBackingOption children are matched exactly.
      /// </summary>
      [XmlElement("VirtualDeviceFileBackingOption")]
      public VirtualDeviceFileBackingOption[] VirtualDeviceFileBackingOption { get; set; }

      /// <summary>
      /// Items for VirtualDeviceFileBackingOption returns the live array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDeviceFileBackingOption ?? new VirtualDeviceFileBackingOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskOption : IVimArray
   {
      /// <summary>
      /// VirtualDiskOption children each become an entry in order.
      /// </summary>
      [XmlElement("VirtualDiskOption")]
      public VirtualDiskOption[] VirtualDiskOption { get; set; }

      /// <summary>
      /// With VirtualDiskOption null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskOption ?? new VirtualDiskOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualControllerOption : IVimArray
   {
      /// <summary>
      /// VirtualControllerOption does not match VirtualSCSIControllerOption children, since names
      /// are compared whole.
      /// </summary>
      [XmlElement("VirtualControllerOption")]
      public VirtualControllerOption[] VirtualControllerOption { get; set; }

      /// <summary>
      /// Items returns VirtualControllerOption without copying.
      /// </summary>
      Array IVimArray.Items { get { return VirtualControllerOption ?? new VirtualControllerOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualSCSIControllerOption : IVimArray
   {
      /// <summary>
      /// VirtualSCSIControllerOption children are read in document order.
      /// </summary>
      [XmlElement("VirtualSCSIControllerOption")]
      public VirtualSCSIControllerOption[] VirtualSCSIControllerOption { get; set; }

      /// <summary>
      /// Items.Length for VirtualSCSIControllerOption is the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return VirtualSCSIControllerOption ?? new VirtualSCSIControllerOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskFlatVer2BackingOption : IVimArray
   {
      /// <summary>
      /// VirtualDiskFlatVer2BackingOption children each add an entry.
      /// </summary>
      [XmlElement("VirtualDiskFlatVer2BackingOption")]
      public VirtualDiskFlatVer2BackingOption[] VirtualDiskFlatVer2BackingOption { get; set; }

      /// <summary>
      /// Items shares the VirtualDiskFlatVer2BackingOption array when set.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskFlatVer2BackingOption ?? new VirtualDiskFlatVer2BackingOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskSparseVer2BackingOption : IVimArray
   {
      /// <summary>
      /// VirtualDiskSparseVer2BackingOption children are matched exactly.
      /// </summary>
      [XmlElement("VirtualDiskSparseVer2BackingOption")]
      public VirtualDiskSparseVer2BackingOption[] VirtualDiskSparseVer2BackingOption { get; set; }

      /// <summary>
      /// With VirtualDiskSparseVer2BackingOption null, the fallback is an empty array of that type.
      /// </summary>
      Array IVimArray.Items { get { return VirtualDiskSparseVer2BackingOption ?? new VirtualDiskSparseVer2BackingOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOptionType : IVimArray
   {
      /// <summary>
      /// OptionType children are read in order. BoolOption and the other option names go to their
      /// own wrappers.
      /// </summary>
      [XmlElement("OptionType")]
      public OptionType[] OptionType { get; set; }

      /// <summary>
      /// Items returns OptionType as Array. Its runtime element type can be more derived if such an
      /// array was assigned.
      /// </summary>
      Array IVimArray.Items { get { return OptionType ?? new OptionType[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfBoolOption : IVimArray
   {
      /// <summary>
      /// BoolOption children each become an entry.
      /// </summary>
      [XmlElement("BoolOption")]
      public BoolOption[] BoolOption { get; set; }

      /// <summary>
      /// Items.Length for BoolOption is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return BoolOption ?? new BoolOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfIntOption : IVimArray
   {
      /// <summary>
      /// IntOption does not match LongOption or FloatOption children, since each name is compared
      /// whole.
      /// </summary>
      [XmlElement("IntOption")]
      public IntOption[] IntOption { get; set; }

      /// <summary>
      /// Items returns IntOption without copying.
      /// </summary>
      Array IVimArray.Items { get { return IntOption ?? new IntOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfLongOption : IVimArray
   {
      /// <summary>
      /// LongOption children are read in document order.
      /// </summary>
      [XmlElement("LongOption")]
      public LongOption[] LongOption { get; set; }

      /// <summary>
      /// With LongOption null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return LongOption ?? new LongOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFloatOption : IVimArray
   {
      /// <summary>
      /// FloatOption children each add an entry.
      /// </summary>
      [XmlElement("FloatOption")]
      public FloatOption[] FloatOption { get; set; }

      /// <summary>
      /// Items shares the FloatOption array when set.
      /// </summary>
      Array IVimArray.Items { get { return FloatOption ?? new FloatOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStringOption : IVimArray
   {
      /// <summary>
      /// StringOption children are matched exactly.
      /// </summary>
      [XmlElement("StringOption")]
      public StringOption[] StringOption { get; set; }

      /// <summary>
      /// Items.Length for StringOption is the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return StringOption ?? new StringOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfChoiceOption : IVimArray
   {
      /// <summary>
      /// ChoiceOption children each become an entry in order.
      /// </summary>
      [XmlElement("ChoiceOption")]
      public ChoiceOption[] ChoiceOption { get; set; }

      /// <summary>
      /// Items returns ChoiceOption by reference, so SetValue through it updates the wrapper.
      /// </summary>
      Array IVimArray.Items { get { return ChoiceOption ?? new ChoiceOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOptionDef : IVimArray
   {
      /// <summary>
      /// OptionDef children are read in document order, and duplicates are kept.
      /// </summary>
      [XmlElement("OptionDef")]
      public OptionDef[] OptionDef { get; set; }

      /// <summary>
      /// With OptionDef null, the fallback is an empty OptionDef[].
      /// </summary>
      Array IVimArray.Items { get { return OptionDef ?? new OptionDef[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOptionValue : IVimArray
   {
      /// <summary>
      /// OptionValue children each add an entry. Two children with the same content stay as two
      /// entries.
      /// </summary>
      [XmlElement("OptionValue")]
      public OptionValue[] OptionValue { get; set; }

      /// <summary>
      /// Items returns OptionValue without copying.
      /// </summary>
      Array IVimArray.Items { get { return OptionValue ?? new OptionValue[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfKeyValue : IVimArray
   {
      /// <summary>
      /// KeyValue children are collected in order. Repeated keys are not merged, so two KeyValue
      /// elements with the same content give Length 2.
      /// </summary>
      [XmlElement("KeyValue")]
      public KeyValue[] KeyValue { get; set; }

      /// <summary>
      /// Items.Length for KeyValue is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return KeyValue ?? new KeyValue[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationSpec : IVimArray
   {
      /// <summary>
      /// CustomizationSpec does not match CustomizationSpecInfo or CustomizationSpecItem children,
      /// since names are compared whole.
      /// </summary>
      [XmlElement("CustomizationSpec")]
      public CustomizationSpec[] CustomizationSpec { get; set; }

      /// <summary>
      /// Items returns CustomizationSpec as Array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationSpec ?? new CustomizationSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationOptions : IVimArray
   {
      /// <summary>
      /// CustomizationOptions children each become an entry.
      /// </summary>
      [XmlElement("CustomizationOptions")]
      public CustomizationOptions[] CustomizationOptions { get; set; }

      /// <summary>
      /// With CustomizationOptions null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationOptions ?? new CustomizationOptions[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationWinOptions : IVimArray
   {
      /// <summary>
      /// CustomizationWinOptions children are read in document order.
      /// </summary>
      [XmlElement("CustomizationWinOptions")]
      public CustomizationWinOptions[] CustomizationWinOptions { get; set; }

      /// <summary>
      /// Items shares the CustomizationWinOptions array when set.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationWinOptions ?? new CustomizationWinOptions[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationLinuxOptions : IVimArray
   {
      /// <summary>
      /// CustomizationLinuxOptions children each add an entry.
      /// </summary>
      [XmlElement("CustomizationLinuxOptions")]
      public CustomizationLinuxOptions[] CustomizationLinuxOptions { get; set; }

      /// <summary>
      /// Items.Length for CustomizationLinuxOptions equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationLinuxOptions ?? new CustomizationLinuxOptions[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationIdentitySettings : IVimArray
   {
      /// <summary>
      /// CustomizationIdentitySettings children are matched exactly.
      /// </summary>
      [XmlElement("CustomizationIdentitySettings")]
      public CustomizationIdentitySettings[] CustomizationIdentitySettings { get; set; }

      /// <summary>
      /// Items returns CustomizationIdentitySettings without copying.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationIdentitySettings ?? new CustomizationIdentitySettings[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationSysprep : IVimArray
   {
      /// <summary>
      /// CustomizationSysprep does not match CustomizationSysprepText children, because the full
      /// names differ.
      /// </summary>
      [XmlElement("CustomizationSysprep")]
      public CustomizationSysprep[] CustomizationSysprep { get; set; }

      /// <summary>
      /// With CustomizationSysprep null, the fallback is an empty array of that type.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationSysprep ?? new CustomizationSysprep[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationSysprepText : IVimArray
   {
      /// <summary>
      /// CustomizationSysprepText children each become an entry.
      /// </summary>
      [XmlElement("CustomizationSysprepText")]
      public CustomizationSysprepText[] CustomizationSysprepText { get; set; }

      /// <summary>
      /// Items for CustomizationSysprepText returns the live array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationSysprepText ?? new CustomizationSysprepText[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationLinuxPrep : IVimArray
   {
      /// <summary>
      /// CustomizationLinuxPrep children are read in order.
      /// </summary>
      [XmlElement("CustomizationLinuxPrep")]
      public CustomizationLinuxPrep[] CustomizationLinuxPrep { get; set; }

      /// <summary>
      /// Items.Length for CustomizationLinuxPrep is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationLinuxPrep ?? new CustomizationLinuxPrep[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationGuiUnattended : IVimArray
   {
      /// <summary>
      /// CustomizationGuiUnattended children each add an entry.
      /// </summary>
      [XmlElement("CustomizationGuiUnattended")]
      public CustomizationGuiUnattended[] CustomizationGuiUnattended { get; set; }

      /// <summary>
      /// Items shares the CustomizationGuiUnattended array when set.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationGuiUnattended ?? new CustomizationGuiUnattended[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationUserData : IVimArray
   {
      /// <summary>
      /// CustomizationUserData children are matched exactly.
      /// </summary>
      [XmlElement("CustomizationUserData")]
      public CustomizationUserData[] CustomizationUserData { get; set; }

      /// <summary>
      /// With CustomizationUserData null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationUserData ?? new CustomizationUserData[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationGuiRunOnce : IVimArray
   {
      /// <summary>
      /// CustomizationGuiRunOnce children each become an entry in order.
      /// </summary>
      [XmlElement("CustomizationGuiRunOnce")]
      public CustomizationGuiRunOnce[] CustomizationGuiRunOnce { get; set; }

      /// <summary>
      /// Items returns CustomizationGuiRunOnce by reference.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationGuiRunOnce ?? new CustomizationGuiRunOnce[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationIdentification : IVimArray
   {
      /// <summary>
      /// CustomizationIdentification children are read in document order.
      /// </summary>
      [XmlElement("CustomizationIdentification")]
      public CustomizationIdentification[] CustomizationIdentification { get; set; }

      /// <summary>
      /// Items.Length for CustomizationIdentification equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationIdentification ?? new CustomizationIdentification[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationLicenseFilePrintData : IVimArray
   {
      /// <summary>
      /// CustomizationLicenseFilePrintData children each add an entry.
      /// </summary>
      [XmlElement("CustomizationLicenseFilePrintData")]
      public CustomizationLicenseFilePrintData[] CustomizationLicenseFilePrintData { get; set; }

      /// <summary>
      /// Items returns CustomizationLicenseFilePrintData without copying.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationLicenseFilePrintData ?? new CustomizationLicenseFilePrintData[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationPassword : IVimArray
   {
      /// <summary>
      /// CustomizationPassword children are matched exactly.
      /// </summary>
      [XmlElement("CustomizationPassword")]
      public CustomizationPassword[] CustomizationPassword { get; set; }

      /// <summary>
      /// With CustomizationPassword null, the fallback is an empty CustomizationPassword[].
      /// </summary>
      Array IVimArray.Items { get { return CustomizationPassword ?? new CustomizationPassword[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationName : IVimArray
   {
      /// <summary>
      /// CustomizationName does not match CustomizationFixedName or the other longer names, since
      /// each name is compared whole.
      /// </summary>
      [XmlElement("CustomizationName")]
      public CustomizationName[] CustomizationName { get; set; }

      /// <summary>
      /// Items returns CustomizationName as Array, with the stored array's runtime element type.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationName ?? new CustomizationName[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationFixedName : IVimArray
   {
      /// <summary>
      /// CustomizationFixedName children each become an entry.
      /// </summary>
      [XmlElement("CustomizationFixedName")]
      public CustomizationFixedName[] CustomizationFixedName { get; set; }

      /// <summary>
      /// Items.Length for CustomizationFixedName is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationFixedName ?? new CustomizationFixedName[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationPrefixName : IVimArray
   {
      /// <summary>
      /// CustomizationPrefixName children are read in order.
      /// </summary>
      [XmlElement("CustomizationPrefixName")]
      public CustomizationPrefixName[] CustomizationPrefixName { get; set; }

      /// <summary>
      /// Items shares the CustomizationPrefixName array when set.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationPrefixName ?? new CustomizationPrefixName[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationVirtualMachineName : IVimArray
   {
      /// <summary>
      /// CustomizationVirtualMachineName children each add an entry.
      /// </summary>
      [XmlElement("CustomizationVirtualMachineName")]
      public CustomizationVirtualMachineName[] CustomizationVirtualMachineName { get; set; }

      /// <summary>
      /// With CustomizationVirtualMachineName null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationVirtualMachineName ?? new CustomizationVirtualMachineName[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationUnknownName : IVimArray
   {
      /// <summary>
      /// CustomizationUnknownName children are matched exactly.
      /// </summary>
      [XmlElement("CustomizationUnknownName")]
      public CustomizationUnknownName[] CustomizationUnknownName { get; set; }

      /// <summary>
      /// Items returns CustomizationUnknownName without copying.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationUnknownName ?? new CustomizationUnknownName[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationCustomName : IVimArray
   {
      /// <summary>
      /// CustomizationCustomName children each become an entry.
      /// </summary>
      [XmlElement("CustomizationCustomName")]
      public CustomizationCustomName[] CustomizationCustomName { get; set; }

      /// <summary>
      /// Items.Length for CustomizationCustomName equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationCustomName ?? new CustomizationCustomName[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationGlobalIPSettings : IVimArray
   {
      /// <summary>
      /// CustomizationGlobalIPSettings does not match CustomizationIPSettings children, since names
      /// are compared whole.
      /// </summary>
      [XmlElement("CustomizationGlobalIPSettings")]
      public CustomizationGlobalIPSettings[] CustomizationGlobalIPSettings { get; set; }

      /// <summary>
      /// Items returns CustomizationGlobalIPSettings by reference.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationGlobalIPSettings ?? new CustomizationGlobalIPSettings[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationAdapterMapping : IVimArray
   {
      /// <summary>
      /// CustomizationAdapterMapping children are read in document order. The first child is at
      /// index 0.
      /// </summary>
      [XmlElement("CustomizationAdapterMapping")]
      public CustomizationAdapterMapping[] CustomizationAdapterMapping { get; set; }

      /// <summary>
      /// With CustomizationAdapterMapping null, the fallback is an empty array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationAdapterMapping ?? new CustomizationAdapterMapping[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationIPSettings : IVimArray
   {
      /// <summary>
      /// CustomizationIPSettings children each add an entry.
      /// </summary>
      [XmlElement("CustomizationIPSettings")]
      public CustomizationIPSettings[] CustomizationIPSettings { get; set; }

      /// <summary>
      /// Items shares the CustomizationIPSettings array when set.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationIPSettings ?? new CustomizationIPSettings[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationIpGenerator : IVimArray
   {
      /// <summary>
      /// CustomizationIpGenerator does not match CustomizationDhcpIpGenerator and similar children,
      /// since names are compared whole.
      /// </summary>
      [XmlElement("CustomizationIpGenerator")]
      public CustomizationIpGenerator[] CustomizationIpGenerator { get; set; }

      /// <summary>
      /// Items.Length for CustomizationIpGenerator is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationIpGenerator ?? new CustomizationIpGenerator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationDhcpIpGenerator : IVimArray
   {
      /// <summary>
      /// CustomizationDhcpIpGenerator children each become an entry.
      /// </summary>
      [XmlElement("CustomizationDhcpIpGenerator")]
      public CustomizationDhcpIpGenerator[] CustomizationDhcpIpGenerator { get; set; }

      /// <summary>
      /// Items returns CustomizationDhcpIpGenerator without copying.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationDhcpIpGenerator ?? new CustomizationDhcpIpGenerator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationFixedIp : IVimArray
   {
      /// <summary>
      /// CustomizationFixedIp children are read in order.
      /// </summary>
      [XmlElement("CustomizationFixedIp")]
      public CustomizationFixedIp[] CustomizationFixedIp { get; set; }

      /// <summary>
      /// With CustomizationFixedIp null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationFixedIp ?? new CustomizationFixedIp[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationUnknownIpGenerator : IVimArray
   {
      /// <summary>
      /// CustomizationUnknownIpGenerator children each add an entry.
      /// </summary>
      [XmlElement("CustomizationUnknownIpGenerator")]
      public CustomizationUnknownIpGenerator[] CustomizationUnknownIpGenerator { get; set; }

      /// <summary>
      /// Items shares the CustomizationUnknownIpGenerator array when set.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationUnknownIpGenerator ?? new CustomizationUnknownIpGenerator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationCustomIpGenerator : IVimArray
   {
      /// <summary>
      /// CustomizationCustomIpGenerator children are matched exactly.
      /// </summary>
      [XmlElement("CustomizationCustomIpGenerator")]
      public CustomizationCustomIpGenerator[] CustomizationCustomIpGenerator { get; set; }

      /// <summary>
      /// Items.Length for CustomizationCustomIpGenerator equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationCustomIpGenerator ?? new CustomizationCustomIpGenerator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationSpecInfo : IVimArray
   {
      /// <summary>
      /// CustomizationSpecInfo children each become an entry.
      /// </summary>
      [XmlElement("CustomizationSpecInfo")]
      public CustomizationSpecInfo[] CustomizationSpecInfo { get; set; }

      /// <summary>
      /// Items returns CustomizationSpecInfo by reference.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationSpecInfo ?? new CustomizationSpecInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomizationSpecItem : IVimArray
   {
      /// <summary>
      /// CustomizationSpecItem children are read in document order.
      /// </summary>
      [XmlElement("CustomizationSpecItem")]
      public CustomizationSpecItem[] CustomizationSpecItem { get; set; }

      /// <summary>
      /// With CustomizationSpecItem null, the fallback is an empty array of that type.
      /// </summary>
      Array IVimArray.Items { get { return CustomizationSpecItem ?? new CustomizationSpecItem[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostConnectSpec : IVimArray
   {
      /// <summary>
      /// HostConnectSpec children each add an entry.
      /// </summary>
      [XmlElement("HostConnectSpec")]
      public HostConnectSpec[] HostConnectSpec { get; set; }

      /// <summary>
      /// Items returns HostConnectSpec without copying.
      /// </summary>
      Array IVimArray.Items { get { return HostConnectSpec ?? new HostConnectSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostSystemReconnectSpec : IVimArray
   {
      /// <summary>
      /// HostSystemReconnectSpec children are matched exactly.
      /// </summary>
      [XmlElement("HostSystemReconnectSpec")]
      public HostSystemReconnectSpec[] HostSystemReconnectSpec { get; set; }

      /// <summary>
      /// Items.Length for HostSystemReconnectSpec is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return HostSystemReconnectSpec ?? new HostSystemReconnectSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostConnectInfo : IVimArray
   {
      /// <summary>
      /// HostConnectInfo children each become an entry in order.
      /// </summary>
      [XmlElement("HostConnectInfo")]
      public HostConnectInfo[] HostConnectInfo { get; set; }

      /// <summary>
      /// Items shares the HostConnectInfo array when set.
      /// </summary>
      Array IVimArray.Items { get { return HostConnectInfo ?? new HostConnectInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostServiceTicket : IVimArray
   {
      /// <summary>
      /// HostServiceTicket children are read in document order.
      /// </summary>
      [XmlElement("HostServiceTicket")]
      public HostServiceTicket[] HostServiceTicket { get; set; }

      /// <summary>
      /// With HostServiceTicket null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return HostServiceTicket ?? new HostServiceTicket[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMaintenanceSpec : IVimArray
   {
      /// <summary>
      /// HostMaintenanceSpec children each add an entry.
      /// </summary>
      [XmlElement("HostMaintenanceSpec")]
      public HostMaintenanceSpec[] HostMaintenanceSpec { get; set; }

      /// <summary>
      /// Items returns HostMaintenanceSpec by reference.
      /// </summary>
      Array IVimArray.Items { get { return HostMaintenanceSpec ?? new HostMaintenanceSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostDecommissionMode : IVimArray
   {
      /// <summary>
      /// VsanHostDecommissionMode children are matched exactly.
      /// </summary>
      [XmlElement("VsanHostDecommissionMode")]
      public VsanHostDecommissionMode[] VsanHostDecommissionMode { get; set; }

      /// <summary>
      /// Items.Length for VsanHostDecommissionMode equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return VsanHostDecommissionMode ?? new VsanHostDecommissionMode[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostRuntimeInfo : IVimArray
   {
      /// <summary>
      /// HostRuntimeInfo children each become an entry.
      /// </summary>
      [XmlElement("HostRuntimeInfo")]
      public HostRuntimeInfo[] HostRuntimeInfo { get; set; }

      /// <summary>
      /// Items returns HostRuntimeInfo without copying.
      /// </summary>
      Array IVimArray.Items { get { return HostRuntimeInfo ?? new HostRuntimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostListSummary : IVimArray
   {
      /// <summary>
      /// HostListSummary does not match HostListSummaryQuickStats children, since names are
      /// compared whole.
      /// </summary>
      [XmlElement("HostListSummary")]
      public HostListSummary[] HostListSummary { get; set; }

      /// <summary>
      /// With HostListSummary null, the fallback is an empty HostListSummary[].
      /// </summary>
      Array IVimArray.Items { get { return HostListSummary ?? new HostListSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostHardwareSummary : IVimArray
   {
      [XmlElement("HostHardwareSummary")]
      public HostHardwareSummary[] HostHardwareSummary { get; set; }

      Array IVimArray.Items { get { return HostHardwareSummary ?? new HostHardwareSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostConfigSummary : IVimArray
   {
      [XmlElement("HostConfigSummary")]
      public HostConfigSummary[] HostConfigSummary { get; set; }

      Array IVimArray.Items { get { return HostConfigSummary ?? new HostConfigSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostListSummaryQuickStats : IVimArray
   {
      [XmlElement("HostListSummaryQuickStats")]
      public HostListSummaryQuickStats[] HostListSummaryQuickStats { get; set; }

      Array IVimArray.Items { get { return HostListSummaryQuickStats ?? new HostListSummaryQuickStats[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostSystemIdentificationInfo : IVimArray
   {
      [XmlElement("HostSystemIdentificationInfo")]
      public HostSystemIdentificationInfo[] HostSystemIdentificationInfo { get; set; }

      Array IVimArray.Items { get { return HostSystemIdentificationInfo ?? new HostSystemIdentificationInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostHardwareInfo : IVimArray
   {
      [XmlElement("HostHardwareInfo")]
      public HostHardwareInfo[] HostHardwareInfo { get; set; }

      Array IVimArray.Items { get { return HostHardwareInfo ?? new HostHardwareInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostCpuInfo : IVimArray
   {
      [XmlElement("HostCpuInfo")]
      public HostCpuInfo[] HostCpuInfo { get; set; }

      Array IVimArray.Items { get { return HostCpuInfo ?? new HostCpuInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostCpuPackage : IVimArray
   {
      [XmlElement("HostCpuPackage")]
      public HostCpuPackage[] HostCpuPackage { get; set; }

      Array IVimArray.Items { get { return HostCpuPackage ?? new HostCpuPackage[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostBIOSInfo : IVimArray
   {
      [XmlElement("HostBIOSInfo")]
      public HostBIOSInfo[] HostBIOSInfo { get; set; }

      Array IVimArray.Items { get { return HostBIOSInfo ?? new HostBIOSInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPciDevice : IVimArray
   {
      /// <summary>
      /// HostPciDevice children each add an entry, with Pci in mixed case as written.
      /// </summary>
      [XmlElement("HostPciDevice")]
      public HostPciDevice[] HostPciDevice { get; set; }

      /// <summary>
      /// Items shares the HostPciDevice array when set.
      /// </summary>
      Array IVimArray.Items { get { return HostPciDevice ?? new HostPciDevice[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostCapability : IVimArray
   {
      [XmlElement("HostCapability")]
      public HostCapability[] HostCapability { get; set; }

      Array IVimArray.Items { get { return HostCapability ?? new HostCapability[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostConfigManager : IVimArray
   {
      [XmlElement("HostConfigManager")]
      public HostConfigManager[] HostConfigManager { get; set; }

      Array IVimArray.Items { get { return HostConfigManager ?? new HostConfigManager[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostConfigInfo : IVimArray
   {
      [XmlElement("HostConfigInfo")]
      public HostConfigInfo[] HostConfigInfo { get; set; }

      Array IVimArray.Items { get { return HostConfigInfo ?? new HostConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostHyperThreadScheduleInfo : IVimArray
   {
      [XmlElement("HostHyperThreadScheduleInfo")]
      public HostHyperThreadScheduleInfo[] HostHyperThreadScheduleInfo { get; set; }

      Array IVimArray.Items { get { return HostHyperThreadScheduleInfo ?? new HostHyperThreadScheduleInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVMotionInfo : IVimArray
   {
      [XmlElement("HostVMotionInfo")]
      public HostVMotionInfo[] HostVMotionInfo { get; set; }

      Array IVimArray.Items { get { return HostVMotionInfo ?? new HostVMotionInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVMotionNetConfig : IVimArray
   {
      [XmlElement("HostVMotionNetConfig")]
      public HostVMotionNetConfig[] HostVMotionNetConfig { get; set; }

      Array IVimArray.Items { get { return HostVMotionNetConfig ?? new HostVMotionNetConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNetCapabilities : IVimArray
   {
      [XmlElement("HostNetCapabilities")]
      public HostNetCapabilities[] HostNetCapabilities { get; set; }

      Array IVimArray.Items { get { return HostNetCapabilities ?? new HostNetCapabilities[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFlagInfo : IVimArray
   {
      [XmlElement("HostFlagInfo")]
      public HostFlagInfo[] HostFlagInfo { get; set; }

      Array IVimArray.Items { get { return HostFlagInfo ?? new HostFlagInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPciPassthruInfo : IVimArray
   {
      /// <summary>
      /// HostPciPassthruInfo children are read in order, and Passthru is spelled as written.
      /// </summary>
      [XmlElement("HostPciPassthruInfo")]
      public HostPciPassthruInfo[] HostPciPassthruInfo { get; set; }

      /// <summary>
      /// Items.Length for HostPciPassthruInfo is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return HostPciPassthruInfo ?? new HostPciPassthruInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostAuthenticationManagerInfo : IVimArray
   {
      [XmlElement("HostAuthenticationManagerInfo")]
      public HostAuthenticationManagerInfo[] HostAuthenticationManagerInfo { get; set; }

      Array IVimArray.Items { get { return HostAuthenticationManagerInfo ?? new HostAuthenticationManagerInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostAuthenticationStoreInfo : IVimArray
   {
      [XmlElement("HostAuthenticationStoreInfo")]
      public HostAuthenticationStoreInfo[] HostAuthenticationStoreInfo { get; set; }

      Array IVimArray.Items { get { return HostAuthenticationStoreInfo ?? new HostAuthenticationStoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDirectoryStoreInfo : IVimArray
   {
      [XmlElement("HostDirectoryStoreInfo")]
      public HostDirectoryStoreInfo[] HostDirectoryStoreInfo { get; set; }

      Array IVimArray.Items { get { return HostDirectoryStoreInfo ?? new HostDirectoryStoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostLocalAuthenticationInfo : IVimArray
   {
      [XmlElement("HostLocalAuthenticationInfo")]
      public HostLocalAuthenticationInfo[] HostLocalAuthenticationInfo { get; set; }

      Array IVimArray.Items { get { return HostLocalAuthenticationInfo ?? new HostLocalAuthenticationInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostActiveDirectoryInfo : IVimArray
   {
      [XmlElement("HostActiveDirectoryInfo")]
      public HostActiveDirectoryInfo[] HostActiveDirectoryInfo { get; set; }

      Array IVimArray.Items { get { return HostActiveDirectoryInfo ?? new HostActiveDirectoryInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostAccountSpec : IVimArray
   {
      [XmlElement("HostAccountSpec")]
      public HostAccountSpec[] HostAccountSpec { get; set; }

      Array IVimArray.Items { get { return HostAccountSpec ?? new HostAccountSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPosixAccountSpec : IVimArray
   {
      [XmlElement("HostPosixAccountSpec")]
      public HostPosixAccountSpec[] HostPosixAccountSpec { get; set; }

      Array IVimArray.Items { get { return HostPosixAccountSpec ?? new HostPosixAccountSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostAutoStartManagerConfig : IVimArray
   {
      [XmlElement("HostAutoStartManagerConfig")]
      public HostAutoStartManagerConfig[] HostAutoStartManagerConfig { get; set; }

      Array IVimArray.Items { get { return HostAutoStartManagerConfig ?? new HostAutoStartManagerConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAutoStartDefaults : IVimArray
   {
      [XmlElement("AutoStartDefaults")]
      public AutoStartDefaults[] AutoStartDefaults { get; set; }

      Array IVimArray.Items { get { return AutoStartDefaults ?? new AutoStartDefaults[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAutoStartPowerInfo : IVimArray
   {
      [XmlElement("AutoStartPowerInfo")]
      public AutoStartPowerInfo[] AutoStartPowerInfo { get; set; }

      Array IVimArray.Items { get { return AutoStartPowerInfo ?? new AutoStartPowerInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDateTimeInfo : IVimArray
   {
      [XmlElement("HostDateTimeInfo")]
      public HostDateTimeInfo[] HostDateTimeInfo { get; set; }

      Array IVimArray.Items { get { return HostDateTimeInfo ?? new HostDateTimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDateTimeConfig : IVimArray
   {
      [XmlElement("HostDateTimeConfig")]
      public HostDateTimeConfig[] HostDateTimeConfig { get; set; }

      Array IVimArray.Items { get { return HostDateTimeConfig ?? new HostDateTimeConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNtpConfig : IVimArray
   {
      [XmlElement("HostNtpConfig")]
      public HostNtpConfig[] HostNtpConfig { get; set; }

      Array IVimArray.Items { get { return HostNtpConfig ?? new HostNtpConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDateTimeSystemTimeZone : IVimArray
   {
      [XmlElement("HostDateTimeSystemTimeZone")]
      public HostDateTimeSystemTimeZone[] HostDateTimeSystemTimeZone { get; set; }

      Array IVimArray.Items { get { return HostDateTimeSystemTimeZone ?? new HostDateTimeSystemTimeZone[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiagnosticPartition : IVimArray
   {
      [XmlElement("HostDiagnosticPartition")]
      public HostDiagnosticPartition[] HostDiagnosticPartition { get; set; }

      Array IVimArray.Items { get { return HostDiagnosticPartition ?? new HostDiagnosticPartition[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostScsiDiskPartition : IVimArray
   {
      [XmlElement("HostScsiDiskPartition")]
      public HostScsiDiskPartition[] HostScsiDiskPartition { get; set; }

      Array IVimArray.Items { get { return HostScsiDiskPartition ?? new HostScsiDiskPartition[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFirewallInfo : IVimArray
   {
      [XmlElement("HostFirewallInfo")]
      public HostFirewallInfo[] HostFirewallInfo { get; set; }

      Array IVimArray.Items { get { return HostFirewallInfo ?? new HostFirewallInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFirewallDefaultPolicy : IVimArray
   {
      [XmlElement("HostFirewallDefaultPolicy")]
      public HostFirewallDefaultPolicy[] HostFirewallDefaultPolicy { get; set; }

      Array IVimArray.Items { get { return HostFirewallDefaultPolicy ?? new HostFirewallDefaultPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFirewallRuleset : IVimArray
   {
      [XmlElement("HostFirewallRuleset")]
      public HostFirewallRuleset[] HostFirewallRuleset { get; set; }

      Array IVimArray.Items { get { return HostFirewallRuleset ?? new HostFirewallRuleset[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFirewallRule : IVimArray
   {
      /// <summary>
      /// HostFirewallRule does not match HostFirewallRuleset children, since names are compared
      /// whole.
      /// </summary>
      [XmlElement("HostFirewallRule")]
      public HostFirewallRule[] HostFirewallRule { get; set; }

      /// <summary>
      /// Items returns HostFirewallRule by reference.
      /// </summary>
      Array IVimArray.Items { get { return HostFirewallRule ?? new HostFirewallRule[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostServiceInfo : IVimArray
   {
      [XmlElement("HostServiceInfo")]
      public HostServiceInfo[] HostServiceInfo { get; set; }

      Array IVimArray.Items { get { return HostServiceInfo ?? new HostServiceInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostService : IVimArray
   {
      /// <summary>
      /// HostService does not match HostServiceInfo or HostServiceTicket children, because each
      /// name is compared whole.
      /// </summary>
      [XmlElement("HostService")]
      public HostService[] HostService { get; set; }

      /// <summary>
      /// With HostService null, Items returns a fresh empty array.
      /// </summary>
      Array IVimArray.Items { get { return HostService ?? new HostService[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostSnmpConfigSpec : IVimArray
   {
      [XmlElement("HostSnmpConfigSpec")]
      public HostSnmpConfigSpec[] HostSnmpConfigSpec { get; set; }

      Array IVimArray.Items { get { return HostSnmpConfigSpec ?? new HostSnmpConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostSnmpDestination : IVimArray
   {
      [XmlElement("HostSnmpDestination")]
      public HostSnmpDestination[] HostSnmpDestination { get; set; }

      Array IVimArray.Items { get { return HostSnmpDestination ?? new HostSnmpDestination[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostSnmpSystemAgentLimits : IVimArray
   {
      [XmlElement("HostSnmpSystemAgentLimits")]
      public HostSnmpSystemAgentLimits[] HostSnmpSystemAgentLimits { get; set; }

      Array IVimArray.Items { get { return HostSnmpSystemAgentLimits ?? new HostSnmpSystemAgentLimits[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfKernelModuleInfo : IVimArray
   {
      [XmlElement("KernelModuleInfo")]
      public KernelModuleInfo[] KernelModuleInfo { get; set; }

      Array IVimArray.Items { get { return KernelModuleInfo ?? new KernelModuleInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPatchManagerLocator : IVimArray
   {
      [XmlElement("HostPatchManagerLocator")]
      public HostPatchManagerLocator[] HostPatchManagerLocator { get; set; }

      Array IVimArray.Items { get { return HostPatchManagerLocator ?? new HostPatchManagerLocator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPatchManagerPatchManagerOperationSpec : IVimArray
   {
      [XmlElement("HostPatchManagerPatchManagerOperationSpec")]
      public HostPatchManagerPatchManagerOperationSpec[] HostPatchManagerPatchManagerOperationSpec { get; set; }

      Array IVimArray.Items { get { return HostPatchManagerPatchManagerOperationSpec ?? new HostPatchManagerPatchManagerOperationSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPatchManagerResult : IVimArray
   {
      [XmlElement("HostPatchManagerResult")]
      public HostPatchManagerResult[] HostPatchManagerResult { get; set; }

      Array IVimArray.Items { get { return HostPatchManagerResult ?? new HostPatchManagerResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPatchManagerStatus : IVimArray
   {
      [XmlElement("HostPatchManagerStatus")]
      public HostPatchManagerStatus[] HostPatchManagerStatus { get; set; }

      Array IVimArray.Items { get { return HostPatchManagerStatus ?? new HostPatchManagerStatus[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualNicManagerInfo : IVimArray
   {
      [XmlElement("HostVirtualNicManagerInfo")]
      public HostVirtualNicManagerInfo[] HostVirtualNicManagerInfo { get; set; }

      Array IVimArray.Items { get { return HostVirtualNicManagerInfo ?? new HostVirtualNicManagerInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualNicManagerNetConfig : IVimArray
   {
      [XmlElement("VirtualNicManagerNetConfig")]
      public VirtualNicManagerNetConfig[] VirtualNicManagerNetConfig { get; set; }

      Array IVimArray.Items { get { return VirtualNicManagerNetConfig ?? new VirtualNicManagerNetConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostConfigInfo : IVimArray
   {
      [XmlElement("VsanHostConfigInfo")]
      public VsanHostConfigInfo[] VsanHostConfigInfo { get; set; }

      Array IVimArray.Items { get { return VsanHostConfigInfo ?? new VsanHostConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostConfigInfoStorageInfo : IVimArray
   {
      [XmlElement("VsanHostConfigInfoStorageInfo")]
      public VsanHostConfigInfoStorageInfo[] VsanHostConfigInfoStorageInfo { get; set; }

      Array IVimArray.Items { get { return VsanHostConfigInfoStorageInfo ?? new VsanHostConfigInfoStorageInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostConfigInfoNetworkInfo : IVimArray
   {
      [XmlElement("VsanHostConfigInfoNetworkInfo")]
      public VsanHostConfigInfoNetworkInfo[] VsanHostConfigInfoNetworkInfo { get; set; }

      Array IVimArray.Items { get { return VsanHostConfigInfoNetworkInfo ?? new VsanHostConfigInfoNetworkInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostConfigInfoNetworkInfoPortConfig : IVimArray
   {
      [XmlElement("VsanHostConfigInfoNetworkInfoPortConfig")]
      public VsanHostConfigInfoNetworkInfoPortConfig[] VsanHostConfigInfoNetworkInfoPortConfig { get; set; }

      Array IVimArray.Items { get { return VsanHostConfigInfoNetworkInfoPortConfig ?? new VsanHostConfigInfoNetworkInfoPortConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostIpConfig : IVimArray
   {
      [XmlElement("VsanHostIpConfig")]
      public VsanHostIpConfig[] VsanHostIpConfig { get; set; }

      Array IVimArray.Items { get { return VsanHostIpConfig ?? new VsanHostIpConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostDiskMapping : IVimArray
   {
      [XmlElement("VsanHostDiskMapping")]
      public VsanHostDiskMapping[] VsanHostDiskMapping { get; set; }

      Array IVimArray.Items { get { return VsanHostDiskMapping ?? new VsanHostDiskMapping[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanHostDiskResult : IVimArray
   {
      [XmlElement("VsanHostDiskResult")]
      public VsanHostDiskResult[] VsanHostDiskResult { get; set; }

      Array IVimArray.Items { get { return VsanHostDiskResult ?? new VsanHostDiskResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanClusterConfigInfo : IVimArray
   {
      [XmlElement("VsanClusterConfigInfo")]
      public VsanClusterConfigInfo[] VsanClusterConfigInfo { get; set; }

      Array IVimArray.Items { get { return VsanClusterConfigInfo ?? new VsanClusterConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanClusterConfigInfoHostDefaultInfo : IVimArray
   {
      [XmlElement("VsanClusterConfigInfoHostDefaultInfo")]
      public VsanClusterConfigInfoHostDefaultInfo[] VsanClusterConfigInfoHostDefaultInfo { get; set; }

      Array IVimArray.Items { get { return VsanClusterConfigInfoHostDefaultInfo ?? new VsanClusterConfigInfoHostDefaultInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNetworkInfo : IVimArray
   {
      [XmlElement("HostNetworkInfo")]
      public HostNetworkInfo[] HostNetworkInfo { get; set; }

      Array IVimArray.Items { get { return HostNetworkInfo ?? new HostNetworkInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNetworkConfig : IVimArray
   {
      [XmlElement("HostNetworkConfig")]
      public HostNetworkConfig[] HostNetworkConfig { get; set; }

      Array IVimArray.Items { get { return HostNetworkConfig ?? new HostNetworkConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNetworkConfigResult : IVimArray
   {
      [XmlElement("HostNetworkConfigResult")]
      public HostNetworkConfigResult[] HostNetworkConfigResult { get; set; }

      Array IVimArray.Items { get { return HostNetworkConfigResult ?? new HostNetworkConfigResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDhcpService : IVimArray
   {
      [XmlElement("HostDhcpService")]
      public HostDhcpService[] HostDhcpService { get; set; }

      Array IVimArray.Items { get { return HostDhcpService ?? new HostDhcpService[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNatService : IVimArray
   {
      [XmlElement("HostNatService")]
      public HostNatService[] HostNatService { get; set; }

      Array IVimArray.Items { get { return HostNatService ?? new HostNatService[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDhcpServiceConfig : IVimArray
   {
      [XmlElement("HostDhcpServiceConfig")]
      public HostDhcpServiceConfig[] HostDhcpServiceConfig { get; set; }

      Array IVimArray.Items { get { return HostDhcpServiceConfig ?? new HostDhcpServiceConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNatServiceConfig : IVimArray
   {
      [XmlElement("HostNatServiceConfig")]
      public HostNatServiceConfig[] HostNatServiceConfig { get; set; }

      Array IVimArray.Items { get { return HostNatServiceConfig ?? new HostNatServiceConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitch : IVimArray
   {
      /// <summary>
      /// HostVirtualSwitch children each become an entry. HostVirtualSwitchSpec and the other
      /// longer names are read by their own wrappers.
      /// </summary>
      [XmlElement("HostVirtualSwitch")]
      public HostVirtualSwitch[] HostVirtualSwitch { get; set; }

      /// <summary>
      /// Items returns HostVirtualSwitch without copying.
      /// </summary>
      Array IVimArray.Items { get { return HostVirtualSwitch ?? new HostVirtualSwitch[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchSpec : IVimArray
   {
      [XmlElement("HostVirtualSwitchSpec")]
      public HostVirtualSwitchSpec[] HostVirtualSwitchSpec { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchSpec ?? new HostVirtualSwitchSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchConfig : IVimArray
   {
      [XmlElement("HostVirtualSwitchConfig")]
      public HostVirtualSwitchConfig[] HostVirtualSwitchConfig { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchConfig ?? new HostVirtualSwitchConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchBridge : IVimArray
   {
      [XmlElement("HostVirtualSwitchBridge")]
      public HostVirtualSwitchBridge[] HostVirtualSwitchBridge { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchBridge ?? new HostVirtualSwitchBridge[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchSimpleBridge : IVimArray
   {
      [XmlElement("HostVirtualSwitchSimpleBridge")]
      public HostVirtualSwitchSimpleBridge[] HostVirtualSwitchSimpleBridge { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchSimpleBridge ?? new HostVirtualSwitchSimpleBridge[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchBondBridge : IVimArray
   {
      [XmlElement("HostVirtualSwitchBondBridge")]
      public HostVirtualSwitchBondBridge[] HostVirtualSwitchBondBridge { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchBondBridge ?? new HostVirtualSwitchBondBridge[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchAutoBridge : IVimArray
   {
      [XmlElement("HostVirtualSwitchAutoBridge")]
      public HostVirtualSwitchAutoBridge[] HostVirtualSwitchAutoBridge { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchAutoBridge ?? new HostVirtualSwitchAutoBridge[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualSwitchBeaconConfig : IVimArray
   {
      [XmlElement("HostVirtualSwitchBeaconConfig")]
      public HostVirtualSwitchBeaconConfig[] HostVirtualSwitchBeaconConfig { get; set; }

      Array IVimArray.Items { get { return HostVirtualSwitchBeaconConfig ?? new HostVirtualSwitchBeaconConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNetworkPolicy : IVimArray
   {
      [XmlElement("HostNetworkPolicy")]
      public HostNetworkPolicy[] HostNetworkPolicy { get; set; }

      Array IVimArray.Items { get { return HostNetworkPolicy ?? new HostNetworkPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNetworkSecurityPolicy : IVimArray
   {
      [XmlElement("HostNetworkSecurityPolicy")]
      public HostNetworkSecurityPolicy[] HostNetworkSecurityPolicy { get; set; }

      Array IVimArray.Items { get { return HostNetworkSecurityPolicy ?? new HostNetworkSecurityPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNicTeamingPolicy : IVimArray
   {
      [XmlElement("HostNicTeamingPolicy")]
      public HostNicTeamingPolicy[] HostNicTeamingPolicy { get; set; }

      Array IVimArray.Items { get { return HostNicTeamingPolicy ?? new HostNicTeamingPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNicFailureCriteria : IVimArray
   {
      [XmlElement("HostNicFailureCriteria")]
      public HostNicFailureCriteria[] HostNicFailureCriteria { get; set; }

      Array IVimArray.Items { get { return HostNicFailureCriteria ?? new HostNicFailureCriteria[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNicOrderPolicy : IVimArray
   {
      [XmlElement("HostNicOrderPolicy")]
      public HostNicOrderPolicy[] HostNicOrderPolicy { get; set; }

      Array IVimArray.Items { get { return HostNicOrderPolicy ?? new HostNicOrderPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPortGroup : IVimArray
   {
      [XmlElement("HostPortGroup")]
      public HostPortGroup[] HostPortGroup { get; set; }

      Array IVimArray.Items { get { return HostPortGroup ?? new HostPortGroup[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPortGroupSpec : IVimArray
   {
      [XmlElement("HostPortGroupSpec")]
      public HostPortGroupSpec[] HostPortGroupSpec { get; set; }

      Array IVimArray.Items { get { return HostPortGroupSpec ?? new HostPortGroupSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPortGroupConfig : IVimArray
   {
      [XmlElement("HostPortGroupConfig")]
      public HostPortGroupConfig[] HostPortGroupConfig { get; set; }

      Array IVimArray.Items { get { return HostPortGroupConfig ?? new HostPortGroupConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPortGroupPort : IVimArray
   {
      [XmlElement("HostPortGroupPort")]
      public HostPortGroupPort[] HostPortGroupPort { get; set; }

      Array IVimArray.Items { get { return HostPortGroupPort ?? new HostPortGroupPort[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPhysicalNic : IVimArray
   {
      /// <summary>
      /// PhysicalNic does not match PhysicalNicSpec or PhysicalNicConfig children, since names are
      /// compared whole.
      /// </summary>
      [XmlElement("PhysicalNic")]
      public PhysicalNic[] PhysicalNic { get; set; }

      /// <summary>
      /// Items.Length for PhysicalNic equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return PhysicalNic ?? new PhysicalNic[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPhysicalNicLinkInfo : IVimArray
   {
      [XmlElement("PhysicalNicLinkInfo")]
      public PhysicalNicLinkInfo[] PhysicalNicLinkInfo { get; set; }

      Array IVimArray.Items { get { return PhysicalNicLinkInfo ?? new PhysicalNicLinkInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPhysicalNicSpec : IVimArray
   {
      [XmlElement("PhysicalNicSpec")]
      public PhysicalNicSpec[] PhysicalNicSpec { get; set; }

      Array IVimArray.Items { get { return PhysicalNicSpec ?? new PhysicalNicSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPhysicalNicConfig : IVimArray
   {
      [XmlElement("PhysicalNicConfig")]
      public PhysicalNicConfig[] PhysicalNicConfig { get; set; }

      Array IVimArray.Items { get { return PhysicalNicConfig ?? new PhysicalNicConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualNic : IVimArray
   {
      [XmlElement("HostVirtualNic")]
      public HostVirtualNic[] HostVirtualNic { get; set; }

      Array IVimArray.Items { get { return HostVirtualNic ?? new HostVirtualNic[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualNicSpec : IVimArray
   {
      [XmlElement("HostVirtualNicSpec")]
      public HostVirtualNicSpec[] HostVirtualNicSpec { get; set; }

      Array IVimArray.Items { get { return HostVirtualNicSpec ?? new HostVirtualNicSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVirtualNicConfig : IVimArray
   {
      [XmlElement("HostVirtualNicConfig")]
      public HostVirtualNicConfig[] HostVirtualNicConfig { get; set; }

      Array IVimArray.Items { get { return HostVirtualNicConfig ?? new HostVirtualNicConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpConfig : IVimArray
   {
      [XmlElement("HostIpConfig")]
      public HostIpConfig[] HostIpConfig { get; set; }

      Array IVimArray.Items { get { return HostIpConfig ?? new HostIpConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpConfigIpV6AddressConfiguration : IVimArray
   {
      [XmlElement("HostIpConfigIpV6AddressConfiguration")]
      public HostIpConfigIpV6AddressConfiguration[] HostIpConfigIpV6AddressConfiguration { get; set; }

      Array IVimArray.Items { get { return HostIpConfigIpV6AddressConfiguration ?? new HostIpConfigIpV6AddressConfiguration[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpConfigIpV6Address : IVimArray
   {
      [XmlElement("HostIpConfigIpV6Address")]
      public HostIpConfigIpV6Address[] HostIpConfigIpV6Address { get; set; }

      Array IVimArray.Items { get { return HostIpConfigIpV6Address ?? new HostIpConfigIpV6Address[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDnsConfig : IVimArray
   {
      [XmlElement("HostDnsConfig")]
      public HostDnsConfig[] HostDnsConfig { get; set; }

      Array IVimArray.Items { get { return HostDnsConfig ?? new HostDnsConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpRouteConfig : IVimArray
   {
      [XmlElement("HostIpRouteConfig")]
      public HostIpRouteConfig[] HostIpRouteConfig { get; set; }

      Array IVimArray.Items { get { return HostIpRouteConfig ?? new HostIpRouteConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpRouteTableInfo : IVimArray
   {
      [XmlElement("HostIpRouteTableInfo")]
      public HostIpRouteTableInfo[] HostIpRouteTableInfo { get; set; }

      Array IVimArray.Items { get { return HostIpRouteTableInfo ?? new HostIpRouteTableInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpRouteTableConfig : IVimArray
   {
      [XmlElement("HostIpRouteTableConfig")]
      public HostIpRouteTableConfig[] HostIpRouteTableConfig { get; set; }

      Array IVimArray.Items { get { return HostIpRouteTableConfig ?? new HostIpRouteTableConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpRouteEntry : IVimArray
   {
      /// <summary>
      /// HostIpRouteEntry children are read in document order, and duplicates are kept.
      /// </summary>
      [XmlElement("HostIpRouteEntry")]
      public HostIpRouteEntry[] HostIpRouteEntry { get; set; }

      /// <summary>
      /// Items shares the HostIpRouteEntry array when set.
      /// </summary>
      Array IVimArray.Items { get { return HostIpRouteEntry ?? new HostIpRouteEntry[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostIpRouteOp : IVimArray
   {
      [XmlElement("HostIpRouteOp")]
      public HostIpRouteOp[] HostIpRouteOp { get; set; }

      Array IVimArray.Items { get { return HostIpRouteOp ?? new HostIpRouteOp[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProxySwitch : IVimArray
   {
      [XmlElement("HostProxySwitch")]
      public HostProxySwitch[] HostProxySwitch { get; set; }

      Array IVimArray.Items { get { return HostProxySwitch ?? new HostProxySwitch[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProxySwitchSpec : IVimArray
   {
      [XmlElement("HostProxySwitchSpec")]
      public HostProxySwitchSpec[] HostProxySwitchSpec { get; set; }

      Array IVimArray.Items { get { return HostProxySwitchSpec ?? new HostProxySwitchSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProxySwitchConfig : IVimArray
   {
      [XmlElement("HostProxySwitchConfig")]
      public HostProxySwitchConfig[] HostProxySwitchConfig { get; set; }

      Array IVimArray.Items { get { return HostProxySwitchConfig ?? new HostProxySwitchConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchHostMemberBacking : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchHostMemberBacking")]
      public DistributedVirtualSwitchHostMemberBacking[] DistributedVirtualSwitchHostMemberBacking { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchHostMemberBacking ?? new DistributedVirtualSwitchHostMemberBacking[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchHostMemberPnicBacking : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchHostMemberPnicBacking")]
      public DistributedVirtualSwitchHostMemberPnicBacking[] DistributedVirtualSwitchHostMemberPnicBacking { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchHostMemberPnicBacking ?? new DistributedVirtualSwitchHostMemberPnicBacking[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchHostMemberPnicSpec : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchHostMemberPnicSpec")]
      public DistributedVirtualSwitchHostMemberPnicSpec[] DistributedVirtualSwitchHostMemberPnicSpec { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchHostMemberPnicSpec ?? new DistributedVirtualSwitchHostMemberPnicSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfNetworkSummary : IVimArray
   {
      [XmlElement("NetworkSummary")]
      public NetworkSummary[] NetworkSummary { get; set; }

      Array IVimArray.Items { get { return NetworkSummary ?? new NetworkSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVSConfigInfo : IVimArray
   {
      /// <summary>
      /// DVSConfigInfo children each add an entry. EvteToDVSConfigInfo children are not matched,
      /// because the full names differ.
      /// </summary>
      [XmlElement("DVSConfigInfo")]
      public DVSConfigInfo[] DVSConfigInfo { get; set; }

      Array IVimArray.Items { get { return DVSConfigInfo ?? new DVSConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEvteToDVSConfigInfo : IVimArray
   {
      /// <summary>
      /// The element name EvteToDVSConfigInfo is matched exactly as written, prefix included.
      /// </summary>
      [XmlElement("EvteToDVSConfigInfo")]
      public EvteToDVSConfigInfo[] EvteToDVSConfigInfo { get; set; }

      /// <summary>
      /// Items returns EvteToDVSConfigInfo as Array, with the stored array's runtime element type.
      /// </summary>
      Array IVimArray.Items { get { return EvteToDVSConfigInfo ?? new EvteToDVSConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVPortSetting : IVimArray
   {
      [XmlElement("DVPortSetting")]
      public DVPortSetting[] DVPortSetting { get; set; }

      Array IVimArray.Items { get { return DVPortSetting ?? new DVPortSetting[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEvteToDVSPortSetting : IVimArray
   {
      /// <summary>
      /// EvteToDVSPortSetting children are collected only under this exact name, separately from
      /// DVPortSetting.
      /// </summary>
      [XmlElement("EvteToDVSPortSetting")]
      public EvteToDVSPortSetting[] EvteToDVSPortSetting { get; set; }

      /// <summary>
      /// With EvteToDVSPortSetting null, the fallback is an empty array of that type.
      /// </summary>
      Array IVimArray.Items { get { return EvteToDVSPortSetting ?? new EvteToDVSPortSetting[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfBoolPolicy : IVimArray
   {
      [XmlElement("BoolPolicy")]
      public BoolPolicy[] BoolPolicy { get; set; }

      Array IVimArray.Items { get { return BoolPolicy ?? new BoolPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfInheritablePolicy : IVimArray
   {
      [XmlElement("InheritablePolicy")]
      public InheritablePolicy[] InheritablePolicy { get; set; }

      Array IVimArray.Items { get { return InheritablePolicy ?? new InheritablePolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchHostMember : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchHostMember")]
      public DistributedVirtualSwitchHostMember[] DistributedVirtualSwitchHostMember { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchHostMember ?? new DistributedVirtualSwitchHostMember[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchHostMemberConfigInfo : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchHostMemberConfigInfo")]
      public DistributedVirtualSwitchHostMemberConfigInfo[] DistributedVirtualSwitchHostMemberConfigInfo { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchHostMemberConfigInfo ?? new DistributedVirtualSwitchHostMemberConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchProductSpec : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchProductSpec")]
      public DistributedVirtualSwitchProductSpec[] DistributedVirtualSwitchProductSpec { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchProductSpec ?? new DistributedVirtualSwitchProductSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVSPolicy : IVimArray
   {
      [XmlElement("DVSPolicy")]
      public DVSPolicy[] DVSPolicy { get; set; }

      Array IVimArray.Items { get { return DVSPolicy ?? new DVSPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVSContactInfo : IVimArray
   {
      [XmlElement("DVSContactInfo")]
      public DVSContactInfo[] DVSContactInfo { get; set; }

      Array IVimArray.Items { get { return DVSContactInfo ?? new DVSContactInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVSCapability : IVimArray
   {
      [XmlElement("DVSCapability")]
      public DVSCapability[] DVSCapability { get; set; }

      Array IVimArray.Items { get { return DVSCapability ?? new DVSCapability[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVSSummary : IVimArray
   {
      [XmlElement("DVSSummary")]
      public DVSSummary[] DVSSummary { get; set; }

      Array IVimArray.Items { get { return DVSSummary ?? new DVSSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVPortgroupConfigInfo : IVimArray
   {
      [XmlElement("DVPortgroupConfigInfo")]
      public DVPortgroupConfigInfo[] DVPortgroupConfigInfo { get; set; }

      Array IVimArray.Items { get { return DVPortgroupConfigInfo ?? new DVPortgroupConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVPortgroupPolicy : IVimArray
   {
      [XmlElement("DVPortgroupPolicy")]
      public DVPortgroupPolicy[] DVPortgroupPolicy { get; set; }

      Array IVimArray.Items { get { return DVPortgroupPolicy ?? new DVPortgroupPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualPort : IVimArray
   {
      [XmlElement("DistributedVirtualPort")]
      public DistributedVirtualPort[] DistributedVirtualPort { get; set; }

      /// <summary>
      /// Items returns DistributedVirtualPort by reference, so SetValue through it updates the
      /// wrapper.
      /// </summary>
      Array IVimArray.Items { get { return DistributedVirtualPort ?? new DistributedVirtualPort[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVPortConfigInfo : IVimArray
   {
      [XmlElement("DVPortConfigInfo")]
      public DVPortConfigInfo[] DVPortConfigInfo { get; set; }

      Array IVimArray.Items { get { return DVPortConfigInfo ?? new DVPortConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVPortState : IVimArray
   {
      [XmlElement("DVPortState")]
      public DVPortState[] DVPortState { get; set; }

      Array IVimArray.Items { get { return DVPortState ?? new DVPortState[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDistributedVirtualSwitchPortCriteria : IVimArray
   {
      [XmlElement("DistributedVirtualSwitchPortCriteria")]
      public DistributedVirtualSwitchPortCriteria[] DistributedVirtualSwitchPortCriteria { get; set; }

      Array IVimArray.Items { get { return DistributedVirtualSwitchPortCriteria ?? new DistributedVirtualSwitchPortCriteria[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDVSManagerDvsConfigTarget : IVimArray
   {
      [XmlElement("DVSManagerDvsConfigTarget")]
      public DVSManagerDvsConfigTarget[] DVSManagerDvsConfigTarget { get; set; }

      Array IVimArray.Items { get { return DVSManagerDvsConfigTarget ?? new DVSManagerDvsConfigTarget[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostStorageDeviceInfo : IVimArray
   {
      [XmlElement("HostStorageDeviceInfo")]
      public HostStorageDeviceInfo[] HostStorageDeviceInfo { get; set; }

      Array IVimArray.Items { get { return HostStorageDeviceInfo ?? new HostStorageDeviceInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostHostBusAdapter : IVimArray
   {
      [XmlElement("HostHostBusAdapter")]
      public HostHostBusAdapter[] HostHostBusAdapter { get; set; }

      Array IVimArray.Items { get { return HostHostBusAdapter ?? new HostHostBusAdapter[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostBlockHba : IVimArray
   {
      [XmlElement("HostBlockHba")]
      public HostBlockHba[] HostBlockHba { get; set; }

      Array IVimArray.Items { get { return HostBlockHba ?? new HostBlockHba[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostParallelScsiHba : IVimArray
   {
      [XmlElement("HostParallelScsiHba")]
      public HostParallelScsiHba[] HostParallelScsiHba { get; set; }

      Array IVimArray.Items { get { return HostParallelScsiHba ?? new HostParallelScsiHba[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFibreChannelHba : IVimArray
   {
      [XmlElement("HostFibreChannelHba")]
      public HostFibreChannelHba[] HostFibreChannelHba { get; set; }

      Array IVimArray.Items { get { return HostFibreChannelHba ?? new HostFibreChannelHba[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFibreChannelOverEthernetHba : IVimArray
   {
      [XmlElement("HostFibreChannelOverEthernetHba")]
      public HostFibreChannelOverEthernetHba[] HostFibreChannelOverEthernetHba { get; set; }

      Array IVimArray.Items { get { return HostFibreChannelOverEthernetHba ?? new HostFibreChannelOverEthernetHba[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHba : IVimArray
   {
      [XmlElement("HostInternetScsiHba")]
      public HostInternetScsiHba[] HostInternetScsiHba { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHba ?? new HostInternetScsiHba[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHbaParamValue : IVimArray
   {
      [XmlElement("HostInternetScsiHbaParamValue")]
      public HostInternetScsiHbaParamValue[] HostInternetScsiHbaParamValue { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHbaParamValue ?? new HostInternetScsiHbaParamValue[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHbaAuthenticationCapabilities : IVimArray
   {
      [XmlElement("HostInternetScsiHbaAuthenticationCapabilities")]
      public HostInternetScsiHbaAuthenticationCapabilities[] HostInternetScsiHbaAuthenticationCapabilities { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHbaAuthenticationCapabilities ?? new HostInternetScsiHbaAuthenticationCapabilities[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHbaAuthenticationProperties : IVimArray
   {
      [XmlElement("HostInternetScsiHbaAuthenticationProperties")]
      public HostInternetScsiHbaAuthenticationProperties[] HostInternetScsiHbaAuthenticationProperties { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHbaAuthenticationProperties ?? new HostInternetScsiHbaAuthenticationProperties[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHbaSendTarget : IVimArray
   {
      [XmlElement("HostInternetScsiHbaSendTarget")]
      public HostInternetScsiHbaSendTarget[] HostInternetScsiHbaSendTarget { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHbaSendTarget ?? new HostInternetScsiHbaSendTarget[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHbaStaticTarget : IVimArray
   {
      [XmlElement("HostInternetScsiHbaStaticTarget")]
      public HostInternetScsiHbaStaticTarget[] HostInternetScsiHbaStaticTarget { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHbaStaticTarget ?? new HostInternetScsiHbaStaticTarget[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiHbaTargetSet : IVimArray
   {
      [XmlElement("HostInternetScsiHbaTargetSet")]
      public HostInternetScsiHbaTargetSet[] HostInternetScsiHbaTargetSet { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiHbaTargetSet ?? new HostInternetScsiHbaTargetSet[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfScsiLun : IVimArray
   {
      /// <summary>
      /// ScsiLun does not match ScsiLunDescriptor or ScsiLunCapabilities children, since names are
      /// compared whole.
      /// </summary>
      [XmlElement("ScsiLun")]
      public ScsiLun[] ScsiLun { get; set; }

      /// <summary>
      /// Items.Length for ScsiLun is 0 when null.
      /// </summary>
      Array IVimArray.Items { get { return ScsiLun ?? new ScsiLun[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDevice : IVimArray
   {
      [XmlElement("HostDevice")]
      public HostDevice[] HostDevice { get; set; }

      Array IVimArray.Items { get { return HostDevice ?? new HostDevice[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfScsiLunDescriptor : IVimArray
   {
      [XmlElement("ScsiLunDescriptor")]
      public ScsiLunDescriptor[] ScsiLunDescriptor { get; set; }

      Array IVimArray.Items { get { return ScsiLunDescriptor ?? new ScsiLunDescriptor[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfScsiLunCapabilities : IVimArray
   {
      [XmlElement("ScsiLunCapabilities")]
      public ScsiLunCapabilities[] ScsiLunCapabilities { get; set; }

      Array IVimArray.Items { get { return ScsiLunCapabilities ?? new ScsiLunCapabilities[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostScsiDisk : IVimArray
   {
      [XmlElement("HostScsiDisk")]
      public HostScsiDisk[] HostScsiDisk { get; set; }

      Array IVimArray.Items { get { return HostScsiDisk ?? new HostScsiDisk[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskDimensionsLba : IVimArray
   {
      [XmlElement("HostDiskDimensionsLba")]
      public HostDiskDimensionsLba[] HostDiskDimensionsLba { get; set; }

      Array IVimArray.Items { get { return HostDiskDimensionsLba ?? new HostDiskDimensionsLba[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostScsiTopology : IVimArray
   {
      [XmlElement("HostScsiTopology")]
      public HostScsiTopology[] HostScsiTopology { get; set; }

      Array IVimArray.Items { get { return HostScsiTopology ?? new HostScsiTopology[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostScsiTopologyInterface : IVimArray
   {
      [XmlElement("HostScsiTopologyInterface")]
      public HostScsiTopologyInterface[] HostScsiTopologyInterface { get; set; }

      Array IVimArray.Items { get { return HostScsiTopologyInterface ?? new HostScsiTopologyInterface[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostScsiTopologyTarget : IVimArray
   {
      [XmlElement("HostScsiTopologyTarget")]
      public HostScsiTopologyTarget[] HostScsiTopologyTarget { get; set; }

      Array IVimArray.Items { get { return HostScsiTopologyTarget ?? new HostScsiTopologyTarget[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostScsiTopologyLun : IVimArray
   {
      [XmlElement("HostScsiTopologyLun")]
      public HostScsiTopologyLun[] HostScsiTopologyLun { get; set; }

      Array IVimArray.Items { get { return HostScsiTopologyLun ?? new HostScsiTopologyLun[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostTargetTransport : IVimArray
   {
      [XmlElement("HostTargetTransport")]
      public HostTargetTransport[] HostTargetTransport { get; set; }

      Array IVimArray.Items { get { return HostTargetTransport ?? new HostTargetTransport[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostParallelScsiTargetTransport : IVimArray
   {
      [XmlElement("HostParallelScsiTargetTransport")]
      public HostParallelScsiTargetTransport[] HostParallelScsiTargetTransport { get; set; }

      Array IVimArray.Items { get { return HostParallelScsiTargetTransport ?? new HostParallelScsiTargetTransport[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostBlockAdapterTargetTransport : IVimArray
   {
      [XmlElement("HostBlockAdapterTargetTransport")]
      public HostBlockAdapterTargetTransport[] HostBlockAdapterTargetTransport { get; set; }

      Array IVimArray.Items { get { return HostBlockAdapterTargetTransport ?? new HostBlockAdapterTargetTransport[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFibreChannelTargetTransport : IVimArray
   {
      [XmlElement("HostFibreChannelTargetTransport")]
      public HostFibreChannelTargetTransport[] HostFibreChannelTargetTransport { get; set; }

      Array IVimArray.Items { get { return HostFibreChannelTargetTransport ?? new HostFibreChannelTargetTransport[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostInternetScsiTargetTransport : IVimArray
   {
      [XmlElement("HostInternetScsiTargetTransport")]
      public HostInternetScsiTargetTransport[] HostInternetScsiTargetTransport { get; set; }

      Array IVimArray.Items { get { return HostInternetScsiTargetTransport ?? new HostInternetScsiTargetTransport[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMultipathInfo : IVimArray
   {
      [XmlElement("HostMultipathInfo")]
      public HostMultipathInfo[] HostMultipathInfo { get; set; }

      Array IVimArray.Items { get { return HostMultipathInfo ?? new HostMultipathInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMultipathInfoLogicalUnit : IVimArray
   {
      [XmlElement("HostMultipathInfoLogicalUnit")]
      public HostMultipathInfoLogicalUnit[] HostMultipathInfoLogicalUnit { get; set; }

      Array IVimArray.Items { get { return HostMultipathInfoLogicalUnit ?? new HostMultipathInfoLogicalUnit[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMultipathInfoPath : IVimArray
   {
      [XmlElement("HostMultipathInfoPath")]
      public HostMultipathInfoPath[] HostMultipathInfoPath { get; set; }

      Array IVimArray.Items { get { return HostMultipathInfoPath ?? new HostMultipathInfoPath[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMultipathInfoLogicalUnitPolicy : IVimArray
   {
      [XmlElement("HostMultipathInfoLogicalUnitPolicy")]
      public HostMultipathInfoLogicalUnitPolicy[] HostMultipathInfoLogicalUnitPolicy { get; set; }

      Array IVimArray.Items { get { return HostMultipathInfoLogicalUnitPolicy ?? new HostMultipathInfoLogicalUnitPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMultipathInfoFixedLogicalUnitPolicy : IVimArray
   {
      [XmlElement("HostMultipathInfoFixedLogicalUnitPolicy")]
      public HostMultipathInfoFixedLogicalUnitPolicy[] HostMultipathInfoFixedLogicalUnitPolicy { get; set; }

      Array IVimArray.Items { get { return HostMultipathInfoFixedLogicalUnitPolicy ?? new HostMultipathInfoFixedLogicalUnitPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPlugStoreTopology : IVimArray
   {
      [XmlElement("HostPlugStoreTopology")]
      public HostPlugStoreTopology[] HostPlugStoreTopology { get; set; }

      Array IVimArray.Items { get { return HostPlugStoreTopology ?? new HostPlugStoreTopology[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPlugStoreTopologyAdapter : IVimArray
   {
      [XmlElement("HostPlugStoreTopologyAdapter")]
      public HostPlugStoreTopologyAdapter[] HostPlugStoreTopologyAdapter { get; set; }

      Array IVimArray.Items { get { return HostPlugStoreTopologyAdapter ?? new HostPlugStoreTopologyAdapter[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPlugStoreTopologyPath : IVimArray
   {
      [XmlElement("HostPlugStoreTopologyPath")]
      public HostPlugStoreTopologyPath[] HostPlugStoreTopologyPath { get; set; }

      Array IVimArray.Items { get { return HostPlugStoreTopologyPath ?? new HostPlugStoreTopologyPath[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPlugStoreTopologyTarget : IVimArray
   {
      [XmlElement("HostPlugStoreTopologyTarget")]
      public HostPlugStoreTopologyTarget[] HostPlugStoreTopologyTarget { get; set; }

      Array IVimArray.Items { get { return HostPlugStoreTopologyTarget ?? new HostPlugStoreTopologyTarget[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostPlugStoreTopologyDevice : IVimArray
   {
      [XmlElement("HostPlugStoreTopologyDevice")]
      public HostPlugStoreTopologyDevice[] HostPlugStoreTopologyDevice { get; set; }

      Array IVimArray.Items { get { return HostPlugStoreTopologyDevice ?? new HostPlugStoreTopologyDevice[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFileSystemVolumeInfo : IVimArray
   {
      [XmlElement("HostFileSystemVolumeInfo")]
      public HostFileSystemVolumeInfo[] HostFileSystemVolumeInfo { get; set; }

      Array IVimArray.Items { get { return HostFileSystemVolumeInfo ?? new HostFileSystemVolumeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFileSystemMountInfo : IVimArray
   {
      [XmlElement("HostFileSystemMountInfo")]
      public HostFileSystemMountInfo[] HostFileSystemMountInfo { get; set; }

      Array IVimArray.Items { get { return HostFileSystemMountInfo ?? new HostFileSystemMountInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostMountInfo : IVimArray
   {
      [XmlElement("HostMountInfo")]
      public HostMountInfo[] HostMountInfo { get; set; }

      Array IVimArray.Items { get { return HostMountInfo ?? new HostMountInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostFileSystemVolume : IVimArray
   {
      [XmlElement("HostFileSystemVolume")]
      public HostFileSystemVolume[] HostFileSystemVolume { get; set; }

      Array IVimArray.Items { get { return HostFileSystemVolume ?? new HostFileSystemVolume[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVmfsVolume : IVimArray
   {
      [XmlElement("HostVmfsVolume")]
      public HostVmfsVolume[] HostVmfsVolume { get; set; }

      Array IVimArray.Items { get { return HostVmfsVolume ?? new HostVmfsVolume[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNasVolume : IVimArray
   {
      [XmlElement("HostNasVolume")]
      public HostNasVolume[] HostNasVolume { get; set; }

      Array IVimArray.Items { get { return HostNasVolume ?? new HostNasVolume[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostLocalFileSystemVolume : IVimArray
   {
      [XmlElement("HostLocalFileSystemVolume")]
      public HostLocalFileSystemVolume[] HostLocalFileSystemVolume { get; set; }

      Array IVimArray.Items { get { return HostLocalFileSystemVolume ?? new HostLocalFileSystemVolume[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostVmfsSpec : IVimArray
   {
      [XmlElement("HostVmfsSpec")]
      public HostVmfsSpec[] HostVmfsSpec { get; set; }

      Array IVimArray.Items { get { return HostVmfsSpec ?? new HostVmfsSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostNasVolumeSpec : IVimArray
   {
      [XmlElement("HostNasVolumeSpec")]
      public HostNasVolumeSpec[] HostNasVolumeSpec { get; set; }

      Array IVimArray.Items { get { return HostNasVolumeSpec ?? new HostNasVolumeSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskPartitionInfo : IVimArray
   {
      [XmlElement("HostDiskPartitionInfo")]
      public HostDiskPartitionInfo[] HostDiskPartitionInfo { get; set; }

      Array IVimArray.Items { get { return HostDiskPartitionInfo ?? new HostDiskPartitionInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskPartitionSpec : IVimArray
   {
      [XmlElement("HostDiskPartitionSpec")]
      public HostDiskPartitionSpec[] HostDiskPartitionSpec { get; set; }

      Array IVimArray.Items { get { return HostDiskPartitionSpec ?? new HostDiskPartitionSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskDimensionsChs : IVimArray
   {
      [XmlElement("HostDiskDimensionsChs")]
      public HostDiskDimensionsChs[] HostDiskDimensionsChs { get; set; }

      Array IVimArray.Items { get { return HostDiskDimensionsChs ?? new HostDiskDimensionsChs[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskPartitionAttributes : IVimArray
   {
      [XmlElement("HostDiskPartitionAttributes")]
      public HostDiskPartitionAttributes[] HostDiskPartitionAttributes { get; set; }

      Array IVimArray.Items { get { return HostDiskPartitionAttributes ?? new HostDiskPartitionAttributes[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskPartitionLayout : IVimArray
   {
      [XmlElement("HostDiskPartitionLayout")]
      public HostDiskPartitionLayout[] HostDiskPartitionLayout { get; set; }

      Array IVimArray.Items { get { return HostDiskPartitionLayout ?? new HostDiskPartitionLayout[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDiskPartitionBlockRange : IVimArray
   {
      [XmlElement("HostDiskPartitionBlockRange")]
      public HostDiskPartitionBlockRange[] HostDiskPartitionBlockRange { get; set; }

      Array IVimArray.Items { get { return HostDiskPartitionBlockRange ?? new HostDiskPartitionBlockRange[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreCreateSpec : IVimArray
   {
      [XmlElement("VmfsDatastoreCreateSpec")]
      public VmfsDatastoreCreateSpec[] VmfsDatastoreCreateSpec { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreCreateSpec ?? new VmfsDatastoreCreateSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreSpec : IVimArray
   {
      [XmlElement("VmfsDatastoreSpec")]
      public VmfsDatastoreSpec[] VmfsDatastoreSpec { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreSpec ?? new VmfsDatastoreSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreOption : IVimArray
   {
      [XmlElement("VmfsDatastoreOption")]
      public VmfsDatastoreOption[] VmfsDatastoreOption { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreOption ?? new VmfsDatastoreOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreBaseOption : IVimArray
   {
      [XmlElement("VmfsDatastoreBaseOption")]
      public VmfsDatastoreBaseOption[] VmfsDatastoreBaseOption { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreBaseOption ?? new VmfsDatastoreBaseOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreAllExtentOption : IVimArray
   {
      [XmlElement("VmfsDatastoreAllExtentOption")]
      public VmfsDatastoreAllExtentOption[] VmfsDatastoreAllExtentOption { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreAllExtentOption ?? new VmfsDatastoreAllExtentOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreSingleExtentOption : IVimArray
   {
      [XmlElement("VmfsDatastoreSingleExtentOption")]
      public VmfsDatastoreSingleExtentOption[] VmfsDatastoreSingleExtentOption { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreSingleExtentOption ?? new VmfsDatastoreSingleExtentOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDatastoreInfo : IVimArray
   {
      [XmlElement("DatastoreInfo")]
      public DatastoreInfo[] DatastoreInfo { get; set; }

      Array IVimArray.Items { get { return DatastoreInfo ?? new DatastoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmfsDatastoreInfo : IVimArray
   {
      [XmlElement("VmfsDatastoreInfo")]
      public VmfsDatastoreInfo[] VmfsDatastoreInfo { get; set; }

      Array IVimArray.Items { get { return VmfsDatastoreInfo ?? new VmfsDatastoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfNasDatastoreInfo : IVimArray
   {
      [XmlElement("NasDatastoreInfo")]
      public NasDatastoreInfo[] NasDatastoreInfo { get; set; }

      Array IVimArray.Items { get { return NasDatastoreInfo ?? new NasDatastoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfLocalDatastoreInfo : IVimArray
   {
      [XmlElement("LocalDatastoreInfo")]
      public LocalDatastoreInfo[] LocalDatastoreInfo { get; set; }

      Array IVimArray.Items { get { return LocalDatastoreInfo ?? new LocalDatastoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVsanDatastoreInfo : IVimArray
   {
      [XmlElement("VsanDatastoreInfo")]
      public VsanDatastoreInfo[] VsanDatastoreInfo { get; set; }

      Array IVimArray.Items { get { return VsanDatastoreInfo ?? new VsanDatastoreInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDatastoreSummary : IVimArray
   {
      [XmlElement("DatastoreSummary")]
      public DatastoreSummary[] DatastoreSummary { get; set; }

      Array IVimArray.Items { get { return DatastoreSummary ?? new DatastoreSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDatastoreCapability : IVimArray
   {
      [XmlElement("DatastoreCapability")]
      public DatastoreCapability[] DatastoreCapability { get; set; }

      Array IVimArray.Items { get { return DatastoreCapability ?? new DatastoreCapability[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDatastoreHostMount : IVimArray
   {
      [XmlElement("DatastoreHostMount")]
      public DatastoreHostMount[] DatastoreHostMount { get; set; }

      Array IVimArray.Items { get { return DatastoreHostMount ?? new DatastoreHostMount[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageIORMInfo : IVimArray
   {
      [XmlElement("StorageIORMInfo")]
      public StorageIORMInfo[] StorageIORMInfo { get; set; }

      Array IVimArray.Items { get { return StorageIORMInfo ?? new StorageIORMInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageIORMConfigSpec : IVimArray
   {
      [XmlElement("StorageIORMConfigSpec")]
      public StorageIORMConfigSpec[] StorageIORMConfigSpec { get; set; }

      Array IVimArray.Items { get { return StorageIORMConfigSpec ?? new StorageIORMConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStoragePodSummary : IVimArray
   {
      [XmlElement("StoragePodSummary")]
      public StoragePodSummary[] StoragePodSummary { get; set; }

      Array IVimArray.Items { get { return StoragePodSummary ?? new StoragePodSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDatastoreBrowserSearchSpec : IVimArray
   {
      [XmlElement("HostDatastoreBrowserSearchSpec")]
      public HostDatastoreBrowserSearchSpec[] HostDatastoreBrowserSearchSpec { get; set; }

      Array IVimArray.Items { get { return HostDatastoreBrowserSearchSpec ?? new HostDatastoreBrowserSearchSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFileQueryFlags : IVimArray
   {
      [XmlElement("FileQueryFlags")]
      public FileQueryFlags[] FileQueryFlags { get; set; }

      Array IVimArray.Items { get { return FileQueryFlags ?? new FileQueryFlags[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFileQuery : IVimArray
   {
      [XmlElement("FileQuery")]
      public FileQuery[] FileQuery { get; set; }

      Array IVimArray.Items { get { return FileQuery ?? new FileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFolderFileQuery : IVimArray
   {
      [XmlElement("FolderFileQuery")]
      public FolderFileQuery[] FolderFileQuery { get; set; }

      Array IVimArray.Items { get { return FolderFileQuery ?? new FolderFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmConfigFileQuery : IVimArray
   {
      [XmlElement("VmConfigFileQuery")]
      public VmConfigFileQuery[] VmConfigFileQuery { get; set; }

      Array IVimArray.Items { get { return VmConfigFileQuery ?? new VmConfigFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfTemplateConfigFileQuery : IVimArray
   {
      [XmlElement("TemplateConfigFileQuery")]
      public TemplateConfigFileQuery[] TemplateConfigFileQuery { get; set; }

      Array IVimArray.Items { get { return TemplateConfigFileQuery ?? new TemplateConfigFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmDiskFileQuery : IVimArray
   {
      [XmlElement("VmDiskFileQuery")]
      public VmDiskFileQuery[] VmDiskFileQuery { get; set; }

      Array IVimArray.Items { get { return VmDiskFileQuery ?? new VmDiskFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmDiskFileQueryFilter : IVimArray
   {
      [XmlElement("VmDiskFileQueryFilter")]
      public VmDiskFileQueryFilter[] VmDiskFileQueryFilter { get; set; }

      Array IVimArray.Items { get { return VmDiskFileQueryFilter ?? new VmDiskFileQueryFilter[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmDiskFileQueryFlags : IVimArray
   {
      [XmlElement("VmDiskFileQueryFlags")]
      public VmDiskFileQueryFlags[] VmDiskFileQueryFlags { get; set; }

      Array IVimArray.Items { get { return VmDiskFileQueryFlags ?? new VmDiskFileQueryFlags[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmSnapshotFileQuery : IVimArray
   {
      [XmlElement("VmSnapshotFileQuery")]
      public VmSnapshotFileQuery[] VmSnapshotFileQuery { get; set; }

      Array IVimArray.Items { get { return VmSnapshotFileQuery ?? new VmSnapshotFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmNvramFileQuery : IVimArray
   {
      [XmlElement("VmNvramFileQuery")]
      public VmNvramFileQuery[] VmNvramFileQuery { get; set; }

      Array IVimArray.Items { get { return VmNvramFileQuery ?? new VmNvramFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmLogFileQuery : IVimArray
   {
      [XmlElement("VmLogFileQuery")]
      public VmLogFileQuery[] VmLogFileQuery { get; set; }

      Array IVimArray.Items { get { return VmLogFileQuery ?? new VmLogFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfIsoImageFileQuery : IVimArray
   {
      [XmlElement("IsoImageFileQuery")]
      public IsoImageFileQuery[] IsoImageFileQuery { get; set; }

      Array IVimArray.Items { get { return IsoImageFileQuery ?? new IsoImageFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFloppyImageFileQuery : IVimArray
   {
      [XmlElement("FloppyImageFileQuery")]
      public FloppyImageFileQuery[] FloppyImageFileQuery { get; set; }

      Array IVimArray.Items { get { return FloppyImageFileQuery ?? new FloppyImageFileQuery[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostDatastoreBrowserSearchResults : IVimArray
   {
      [XmlElement("HostDatastoreBrowserSearchResults")]
      public HostDatastoreBrowserSearchResults[] HostDatastoreBrowserSearchResults { get; set; }

      Array IVimArray.Items { get { return HostDatastoreBrowserSearchResults ?? new HostDatastoreBrowserSearchResults[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFileInfo : IVimArray
   {
      /// <summary>
      /// The element name FileInfo is matched exactly. System.IO is not imported here, so the name
      /// refers to the FileInfo type visible from this namespace.
      /// </summary>
      [XmlElement("FileInfo")]
      public FileInfo[] FileInfo { get; set; }

      /// <summary>
      /// Items returns FileInfo without copying. The fallback is a zero-length FileInfo[] of that
      /// same type.
      /// </summary>
      Array IVimArray.Items { get { return FileInfo ?? new FileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFolderFileInfo : IVimArray
   {
      [XmlElement("FolderFileInfo")]
      public FolderFileInfo[] FolderFileInfo { get; set; }

      Array IVimArray.Items { get { return FolderFileInfo ?? new FolderFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmConfigFileInfo : IVimArray
   {
      [XmlElement("VmConfigFileInfo")]
      public VmConfigFileInfo[] VmConfigFileInfo { get; set; }

      Array IVimArray.Items { get { return VmConfigFileInfo ?? new VmConfigFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfTemplateConfigFileInfo : IVimArray
   {
      [XmlElement("TemplateConfigFileInfo")]
      public TemplateConfigFileInfo[] TemplateConfigFileInfo { get; set; }

      Array IVimArray.Items { get { return TemplateConfigFileInfo ?? new TemplateConfigFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmDiskFileInfo : IVimArray
   {
      [XmlElement("VmDiskFileInfo")]
      public VmDiskFileInfo[] VmDiskFileInfo { get; set; }

      Array IVimArray.Items { get { return VmDiskFileInfo ?? new VmDiskFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmSnapshotFileInfo : IVimArray
   {
      [XmlElement("VmSnapshotFileInfo")]
      public VmSnapshotFileInfo[] VmSnapshotFileInfo { get; set; }

      Array IVimArray.Items { get { return VmSnapshotFileInfo ?? new VmSnapshotFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmNvramFileInfo : IVimArray
   {
      [XmlElement("VmNvramFileInfo")]
      public VmNvramFileInfo[] VmNvramFileInfo { get; set; }

      Array IVimArray.Items { get { return VmNvramFileInfo ?? new VmNvramFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmLogFileInfo : IVimArray
   {
      [XmlElement("VmLogFileInfo")]
      public VmLogFileInfo[] VmLogFileInfo { get; set; }

      Array IVimArray.Items { get { return VmLogFileInfo ?? new VmLogFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfIsoImageFileInfo : IVimArray
   {
      [XmlElement("IsoImageFileInfo")]
      public IsoImageFileInfo[] IsoImageFileInfo { get; set; }

      Array IVimArray.Items { get { return IsoImageFileInfo ?? new IsoImageFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfFloppyImageFileInfo : IVimArray
   {
      [XmlElement("FloppyImageFileInfo")]
      public FloppyImageFileInfo[] FloppyImageFileInfo { get; set; }

      Array IVimArray.Items { get { return FloppyImageFileInfo ?? new FloppyImageFileInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfComputeResourceSummary : IVimArray
   {
      [XmlElement("ComputeResourceSummary")]
      public ComputeResourceSummary[] ComputeResourceSummary { get; set; }

      Array IVimArray.Items { get { return ComputeResourceSummary ?? new ComputeResourceSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterComputeResourceSummary : IVimArray
   {
      [XmlElement("ClusterComputeResourceSummary")]
      public ClusterComputeResourceSummary[] ClusterComputeResourceSummary { get; set; }

      Array IVimArray.Items { get { return ClusterComputeResourceSummary ?? new ClusterComputeResourceSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfComputeResourceConfigInfo : IVimArray
   {
      [XmlElement("ComputeResourceConfigInfo")]
      public ComputeResourceConfigInfo[] ComputeResourceConfigInfo { get; set; }

      Array IVimArray.Items { get { return ComputeResourceConfigInfo ?? new ComputeResourceConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterConfigInfoEx : IVimArray
   {
      [XmlElement("ClusterConfigInfoEx")]
      public ClusterConfigInfoEx[] ClusterConfigInfoEx { get; set; }

      Array IVimArray.Items { get { return ClusterConfigInfoEx ?? new ClusterConfigInfoEx[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterConfigInfo : IVimArray
   {
      [XmlElement("ClusterConfigInfo")]
      public ClusterConfigInfo[] ClusterConfigInfo { get; set; }

      Array IVimArray.Items { get { return ClusterConfigInfo ?? new ClusterConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfComputeResourceConfigSpec : IVimArray
   {
      [XmlElement("ComputeResourceConfigSpec")]
      public ComputeResourceConfigSpec[] ComputeResourceConfigSpec { get; set; }

      Array IVimArray.Items { get { return ComputeResourceConfigSpec ?? new ComputeResourceConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterConfigSpecEx : IVimArray
   {
      [XmlElement("ClusterConfigSpecEx")]
      public ClusterConfigSpecEx[] ClusterConfigSpecEx { get; set; }

      Array IVimArray.Items { get { return ClusterConfigSpecEx ?? new ClusterConfigSpecEx[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterConfigSpec : IVimArray
   {
      [XmlElement("ClusterConfigSpec")]
      public ClusterConfigSpec[] ClusterConfigSpec { get; set; }

      Array IVimArray.Items { get { return ClusterConfigSpec ?? new ClusterConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasConfigInfo : IVimArray
   {
      [XmlElement("ClusterDasConfigInfo")]
      public ClusterDasConfigInfo[] ClusterDasConfigInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasConfigInfo ?? new ClusterDasConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasAdmissionControlPolicy : IVimArray
   {
      [XmlElement("ClusterDasAdmissionControlPolicy")]
      public ClusterDasAdmissionControlPolicy[] ClusterDasAdmissionControlPolicy { get; set; }

      Array IVimArray.Items { get { return ClusterDasAdmissionControlPolicy ?? new ClusterDasAdmissionControlPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterFailoverLevelAdmissionControlPolicy : IVimArray
   {
      [XmlElement("ClusterFailoverLevelAdmissionControlPolicy")]
      public ClusterFailoverLevelAdmissionControlPolicy[] ClusterFailoverLevelAdmissionControlPolicy { get; set; }

      Array IVimArray.Items { get { return ClusterFailoverLevelAdmissionControlPolicy ?? new ClusterFailoverLevelAdmissionControlPolicy[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasVmSettings : IVimArray
   {
      [XmlElement("ClusterDasVmSettings")]
      public ClusterDasVmSettings[] ClusterDasVmSettings { get; set; }

      Array IVimArray.Items { get { return ClusterDasVmSettings ?? new ClusterDasVmSettings[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasVmConfigInfo : IVimArray
   {
      [XmlElement("ClusterDasVmConfigInfo")]
      public ClusterDasVmConfigInfo[] ClusterDasVmConfigInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasVmConfigInfo ?? new ClusterDasVmConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasVmConfigSpec : IVimArray
   {
      [XmlElement("ClusterDasVmConfigSpec")]
      public ClusterDasVmConfigSpec[] ClusterDasVmConfigSpec { get; set; }

      Array IVimArray.Items { get { return ClusterDasVmConfigSpec ?? new ClusterDasVmConfigSpec[0]; } }
   }

   /// <summary>
   /// The class name begins ArrayOf twice over, so the XML type name is ArrayOfArrayUpdateSpec
   /// exactly as written.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfArrayUpdateSpec : IVimArray
   {
      /// <summary>
      /// ArrayUpdateSpec children each become an entry, despite the Array prefix in their name.
      /// </summary>
      [XmlElement("ArrayUpdateSpec")]
      public ArrayUpdateSpec[] ArrayUpdateSpec { get; set; }

      /// <summary>
      /// With ArrayUpdateSpec null, Items returns a fresh empty ArrayUpdateSpec[].
      /// </summary>
      Array IVimArray.Items { get { return ArrayUpdateSpec ?? new ArrayUpdateSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsConfigInfo : IVimArray
   {
      [XmlElement("ClusterDrsConfigInfo")]
      public ClusterDrsConfigInfo[] ClusterDrsConfigInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDrsConfigInfo ?? new ClusterDrsConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsVmConfigInfo : IVimArray
   {
      [XmlElement("ClusterDrsVmConfigInfo")]
      public ClusterDrsVmConfigInfo[] ClusterDrsVmConfigInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDrsVmConfigInfo ?? new ClusterDrsVmConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsVmConfigSpec : IVimArray
   {
      [XmlElement("ClusterDrsVmConfigSpec")]
      public ClusterDrsVmConfigSpec[] ClusterDrsVmConfigSpec { get; set; }

      Array IVimArray.Items { get { return ClusterDrsVmConfigSpec ?? new ClusterDrsVmConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDpmConfigInfo : IVimArray
   {
      [XmlElement("ClusterDpmConfigInfo")]
      public ClusterDpmConfigInfo[] ClusterDpmConfigInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDpmConfigInfo ?? new ClusterDpmConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterRuleInfo : IVimArray
   {
      [XmlElement("ClusterRuleInfo")]
      public ClusterRuleInfo[] ClusterRuleInfo { get; set; }

      Array IVimArray.Items { get { return ClusterRuleInfo ?? new ClusterRuleInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterAffinityRuleSpec : IVimArray
   {
      [XmlElement("ClusterAffinityRuleSpec")]
      public ClusterAffinityRuleSpec[] ClusterAffinityRuleSpec { get; set; }

      Array IVimArray.Items { get { return ClusterAffinityRuleSpec ?? new ClusterAffinityRuleSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterAntiAffinityRuleSpec : IVimArray
   {
      [XmlElement("ClusterAntiAffinityRuleSpec")]
      public ClusterAntiAffinityRuleSpec[] ClusterAntiAffinityRuleSpec { get; set; }

      Array IVimArray.Items { get { return ClusterAntiAffinityRuleSpec ?? new ClusterAntiAffinityRuleSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterVmHostRuleInfo : IVimArray
   {
      [XmlElement("ClusterVmHostRuleInfo")]
      public ClusterVmHostRuleInfo[] ClusterVmHostRuleInfo { get; set; }

      Array IVimArray.Items { get { return ClusterVmHostRuleInfo ?? new ClusterVmHostRuleInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterRuleSpec : IVimArray
   {
      [XmlElement("ClusterRuleSpec")]
      public ClusterRuleSpec[] ClusterRuleSpec { get; set; }

      Array IVimArray.Items { get { return ClusterRuleSpec ?? new ClusterRuleSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterGroupInfo : IVimArray
   {
      [XmlElement("ClusterGroupInfo")]
      public ClusterGroupInfo[] ClusterGroupInfo { get; set; }

      Array IVimArray.Items { get { return ClusterGroupInfo ?? new ClusterGroupInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterHostGroup : IVimArray
   {
      [XmlElement("ClusterHostGroup")]
      public ClusterHostGroup[] ClusterHostGroup { get; set; }

      Array IVimArray.Items { get { return ClusterHostGroup ?? new ClusterHostGroup[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterVmGroup : IVimArray
   {
      [XmlElement("ClusterVmGroup")]
      public ClusterVmGroup[] ClusterVmGroup { get; set; }

      Array IVimArray.Items { get { return ClusterVmGroup ?? new ClusterVmGroup[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterGroupSpec : IVimArray
   {
      [XmlElement("ClusterGroupSpec")]
      public ClusterGroupSpec[] ClusterGroupSpec { get; set; }

      Array IVimArray.Items { get { return ClusterGroupSpec ?? new ClusterGroupSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterRecommendation : IVimArray
   {
      [XmlElement("ClusterRecommendation")]
      public ClusterRecommendation[] ClusterRecommendation { get; set; }

      Array IVimArray.Items { get { return ClusterRecommendation ?? new ClusterRecommendation[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterAction : IVimArray
   {
      [XmlElement("ClusterAction")]
      public ClusterAction[] ClusterAction { get; set; }

      Array IVimArray.Items { get { return ClusterAction ?? new ClusterAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterMigrationAction : IVimArray
   {
      [XmlElement("ClusterMigrationAction")]
      public ClusterMigrationAction[] ClusterMigrationAction { get; set; }

      Array IVimArray.Items { get { return ClusterMigrationAction ?? new ClusterMigrationAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsMigration : IVimArray
   {
      [XmlElement("ClusterDrsMigration")]
      public ClusterDrsMigration[] ClusterDrsMigration { get; set; }

      Array IVimArray.Items { get { return ClusterDrsMigration ?? new ClusterDrsMigration[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsRecommendation : IVimArray
   {
      [XmlElement("ClusterDrsRecommendation")]
      public ClusterDrsRecommendation[] ClusterDrsRecommendation { get; set; }

      Array IVimArray.Items { get { return ClusterDrsRecommendation ?? new ClusterDrsRecommendation[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterInitialPlacementAction : IVimArray
   {
      [XmlElement("ClusterInitialPlacementAction")]
      public ClusterInitialPlacementAction[] ClusterInitialPlacementAction { get; set; }

      Array IVimArray.Items { get { return ClusterInitialPlacementAction ?? new ClusterInitialPlacementAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterHostPowerAction : IVimArray
   {
      [XmlElement("ClusterHostPowerAction")]
      public ClusterHostPowerAction[] ClusterHostPowerAction { get; set; }

      Array IVimArray.Items { get { return ClusterHostPowerAction ?? new ClusterHostPowerAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPlacementAction : IVimArray
   {
      [XmlElement("PlacementAction")]
      public PlacementAction[] PlacementAction { get; set; }

      Array IVimArray.Items { get { return PlacementAction ?? new PlacementAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageMigrationAction : IVimArray
   {
      [XmlElement("StorageMigrationAction")]
      public StorageMigrationAction[] StorageMigrationAction { get; set; }

      Array IVimArray.Items { get { return StorageMigrationAction ?? new StorageMigrationAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStoragePlacementAction : IVimArray
   {
      [XmlElement("StoragePlacementAction")]
      public StoragePlacementAction[] StoragePlacementAction { get; set; }

      Array IVimArray.Items { get { return StoragePlacementAction ?? new StoragePlacementAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasAdvancedRuntimeInfo : IVimArray
   {
      [XmlElement("ClusterDasAdvancedRuntimeInfo")]
      public ClusterDasAdvancedRuntimeInfo[] ClusterDasAdvancedRuntimeInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasAdvancedRuntimeInfo ?? new ClusterDasAdvancedRuntimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasHostInfo : IVimArray
   {
      [XmlElement("ClusterDasHostInfo")]
      public ClusterDasHostInfo[] ClusterDasHostInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasHostInfo ?? new ClusterDasHostInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasAamHostInfo : IVimArray
   {
      [XmlElement("ClusterDasAamHostInfo")]
      public ClusterDasAamHostInfo[] ClusterDasAamHostInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasAamHostInfo ?? new ClusterDasAamHostInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasFailoverLevelAdvancedRuntimeInfo : IVimArray
   {
      [XmlElement("ClusterDasFailoverLevelAdvancedRuntimeInfo")]
      public ClusterDasFailoverLevelAdvancedRuntimeInfo[] ClusterDasFailoverLevelAdvancedRuntimeInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasFailoverLevelAdvancedRuntimeInfo ?? new ClusterDasFailoverLevelAdvancedRuntimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo : IVimArray
   {
      [XmlElement("ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo")]
      public ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo[] ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo { get; set; }

      Array IVimArray.Items { get { return ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo ?? new ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPlacementSpec : IVimArray
   {
      [XmlElement("PlacementSpec")]
      public PlacementSpec[] PlacementSpec { get; set; }

      Array IVimArray.Items { get { return PlacementSpec ?? new PlacementSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPlacementResult : IVimArray
   {
      [XmlElement("PlacementResult")]
      public PlacementResult[] PlacementResult { get; set; }

      Array IVimArray.Items { get { return PlacementResult ?? new PlacementResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPodStorageDrsEntry : IVimArray
   {
      [XmlElement("PodStorageDrsEntry")]
      public PodStorageDrsEntry[] PodStorageDrsEntry { get; set; }

      Array IVimArray.Items { get { return PodStorageDrsEntry ?? new PodStorageDrsEntry[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsFaults : IVimArray
   {
      [XmlElement("ClusterDrsFaults")]
      public ClusterDrsFaults[] ClusterDrsFaults { get; set; }

      Array IVimArray.Items { get { return ClusterDrsFaults ?? new ClusterDrsFaults[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfClusterDrsFaultsFaultsByVm : IVimArray
   {
      [XmlElement("ClusterDrsFaultsFaultsByVm")]
      public ClusterDrsFaultsFaultsByVm[] ClusterDrsFaultsFaultsByVm { get; set; }

      Array IVimArray.Items { get { return ClusterDrsFaultsFaultsByVm ?? new ClusterDrsFaultsFaultsByVm[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsConfigInfo : IVimArray
   {
      [XmlElement("StorageDrsConfigInfo")]
      public StorageDrsConfigInfo[] StorageDrsConfigInfo { get; set; }

      Array IVimArray.Items { get { return StorageDrsConfigInfo ?? new StorageDrsConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsPodConfigInfo : IVimArray
   {
      [XmlElement("StorageDrsPodConfigInfo")]
      public StorageDrsPodConfigInfo[] StorageDrsPodConfigInfo { get; set; }

      Array IVimArray.Items { get { return StorageDrsPodConfigInfo ?? new StorageDrsPodConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsSpaceLoadBalanceConfig : IVimArray
   {
      [XmlElement("StorageDrsSpaceLoadBalanceConfig")]
      public StorageDrsSpaceLoadBalanceConfig[] StorageDrsSpaceLoadBalanceConfig { get; set; }

      Array IVimArray.Items { get { return StorageDrsSpaceLoadBalanceConfig ?? new StorageDrsSpaceLoadBalanceConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsIoLoadBalanceConfig : IVimArray
   {
      [XmlElement("StorageDrsIoLoadBalanceConfig")]
      public StorageDrsIoLoadBalanceConfig[] StorageDrsIoLoadBalanceConfig { get; set; }

      Array IVimArray.Items { get { return StorageDrsIoLoadBalanceConfig ?? new StorageDrsIoLoadBalanceConfig[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsVmConfigInfo : IVimArray
   {
      [XmlElement("StorageDrsVmConfigInfo")]
      public StorageDrsVmConfigInfo[] StorageDrsVmConfigInfo { get; set; }

      Array IVimArray.Items { get { return StorageDrsVmConfigInfo ?? new StorageDrsVmConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskAntiAffinityRuleSpec : IVimArray
   {
      [XmlElement("VirtualDiskAntiAffinityRuleSpec")]
      public VirtualDiskAntiAffinityRuleSpec[] VirtualDiskAntiAffinityRuleSpec { get; set; }

      Array IVimArray.Items { get { return VirtualDiskAntiAffinityRuleSpec ?? new VirtualDiskAntiAffinityRuleSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVirtualDiskRuleSpec : IVimArray
   {
      [XmlElement("VirtualDiskRuleSpec")]
      public VirtualDiskRuleSpec[] VirtualDiskRuleSpec { get; set; }

      Array IVimArray.Items { get { return VirtualDiskRuleSpec ?? new VirtualDiskRuleSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsConfigSpec : IVimArray
   {
      [XmlElement("StorageDrsConfigSpec")]
      public StorageDrsConfigSpec[] StorageDrsConfigSpec { get; set; }

      Array IVimArray.Items { get { return StorageDrsConfigSpec ?? new StorageDrsConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsPodConfigSpec : IVimArray
   {
      [XmlElement("StorageDrsPodConfigSpec")]
      public StorageDrsPodConfigSpec[] StorageDrsPodConfigSpec { get; set; }

      Array IVimArray.Items { get { return StorageDrsPodConfigSpec ?? new StorageDrsPodConfigSpec[0]; } }
   }

   /// <summary>
   /// The underscore is part of the class name, so the XML type name is
   /// ArrayOfStorageDrsPodConfigSpec_Rule.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsPodConfigSpec_Rule : IVimArray
   {
      /// <summary>
      /// The element name StorageDrsPodConfigSpec_Rule keeps its underscore, and children must
      /// match it exactly.
      /// </summary>
      [XmlElement("StorageDrsPodConfigSpec_Rule")]
      public StorageDrsPodConfigSpec_Rule[] StorageDrsPodConfigSpec_Rule { get; set; }

      /// <summary>
      /// Items returns StorageDrsPodConfigSpec_Rule by reference when set, or a zero-length array
      /// of that type.
      /// </summary>
      Array IVimArray.Items { get { return StorageDrsPodConfigSpec_Rule ?? new StorageDrsPodConfigSpec_Rule[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsOptionSpec : IVimArray
   {
      [XmlElement("StorageDrsOptionSpec")]
      public StorageDrsOptionSpec[] StorageDrsOptionSpec { get; set; }

      Array IVimArray.Items { get { return StorageDrsOptionSpec ?? new StorageDrsOptionSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsVmConfigSpec : IVimArray
   {
      [XmlElement("StorageDrsVmConfigSpec")]
      public StorageDrsVmConfigSpec[] StorageDrsVmConfigSpec { get; set; }

      Array IVimArray.Items { get { return StorageDrsVmConfigSpec ?? new StorageDrsVmConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStoragePlacementSpec : IVimArray
   {
      [XmlElement("StoragePlacementSpec")]
      public StoragePlacementSpec[] StoragePlacementSpec { get; set; }

      Array IVimArray.Items { get { return StoragePlacementSpec ?? new StoragePlacementSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStorageDrsPodSelectionSpec : IVimArray
   {
      [XmlElement("StorageDrsPodSelectionSpec")]
      public StorageDrsPodSelectionSpec[] StorageDrsPodSelectionSpec { get; set; }

      Array IVimArray.Items { get { return StorageDrsPodSelectionSpec ?? new StorageDrsPodSelectionSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmPodConfigForPlacement : IVimArray
   {
      [XmlElement("VmPodConfigForPlacement")]
      public VmPodConfigForPlacement[] VmPodConfigForPlacement { get; set; }

      Array IVimArray.Items { get { return VmPodConfigForPlacement ?? new VmPodConfigForPlacement[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPodDiskLocator : IVimArray
   {
      [XmlElement("PodDiskLocator")]
      public PodDiskLocator[] PodDiskLocator { get; set; }

      Array IVimArray.Items { get { return PodDiskLocator ?? new PodDiskLocator[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfStoragePlacementResult : IVimArray
   {
      [XmlElement("StoragePlacementResult")]
      public StoragePlacementResult[] StoragePlacementResult { get; set; }

      Array IVimArray.Items { get { return StoragePlacementResult ?? new StoragePlacementResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfApplyStorageRecommendationResult : IVimArray
   {
      [XmlElement("ApplyStorageRecommendationResult")]
      public ApplyStorageRecommendationResult[] ApplyStorageRecommendationResult { get; set; }

      Array IVimArray.Items { get { return ApplyStorageRecommendationResult ?? new ApplyStorageRecommendationResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfManagerCommonParams : IVimArray
   {
      [XmlElement("OvfManagerCommonParams")]
      public OvfManagerCommonParams[] OvfManagerCommonParams { get; set; }

      Array IVimArray.Items { get { return OvfManagerCommonParams ?? new OvfManagerCommonParams[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfCreateImportSpecParams : IVimArray
   {
      [XmlElement("OvfCreateImportSpecParams")]
      public OvfCreateImportSpecParams[] OvfCreateImportSpecParams { get; set; }

      Array IVimArray.Items { get { return OvfCreateImportSpecParams ?? new OvfCreateImportSpecParams[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfNetworkMapping : IVimArray
   {
      [XmlElement("OvfNetworkMapping")]
      public OvfNetworkMapping[] OvfNetworkMapping { get; set; }

      Array IVimArray.Items { get { return OvfNetworkMapping ?? new OvfNetworkMapping[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfResourceMap : IVimArray
   {
      [XmlElement("OvfResourceMap")]
      public OvfResourceMap[] OvfResourceMap { get; set; }

      Array IVimArray.Items { get { return OvfResourceMap ?? new OvfResourceMap[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfCreateImportSpecResult : IVimArray
   {
      [XmlElement("OvfCreateImportSpecResult")]
      public OvfCreateImportSpecResult[] OvfCreateImportSpecResult { get; set; }

      Array IVimArray.Items { get { return OvfCreateImportSpecResult ?? new OvfCreateImportSpecResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfFileItem : IVimArray
   {
      [XmlElement("OvfFileItem")]
      public OvfFileItem[] OvfFileItem { get; set; }

      Array IVimArray.Items { get { return OvfFileItem ?? new OvfFileItem[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfParseDescriptorParams : IVimArray
   {
      [XmlElement("OvfParseDescriptorParams")]
      public OvfParseDescriptorParams[] OvfParseDescriptorParams { get; set; }

      Array IVimArray.Items { get { return OvfParseDescriptorParams ?? new OvfParseDescriptorParams[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfParseDescriptorResult : IVimArray
   {
      [XmlElement("OvfParseDescriptorResult")]
      public OvfParseDescriptorResult[] OvfParseDescriptorResult { get; set; }

      Array IVimArray.Items { get { return OvfParseDescriptorResult ?? new OvfParseDescriptorResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfNetworkInfo : IVimArray
   {
      [XmlElement("OvfNetworkInfo")]
      public OvfNetworkInfo[] OvfNetworkInfo { get; set; }

      Array IVimArray.Items { get { return OvfNetworkInfo ?? new OvfNetworkInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfDeploymentOption : IVimArray
   {
      [XmlElement("OvfDeploymentOption")]
      public OvfDeploymentOption[] OvfDeploymentOption { get; set; }

      Array IVimArray.Items { get { return OvfDeploymentOption ?? new OvfDeploymentOption[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVAppPropertyInfo : IVimArray
   {
      [XmlElement("VAppPropertyInfo")]
      public VAppPropertyInfo[] VAppPropertyInfo { get; set; }

      Array IVimArray.Items { get { return VAppPropertyInfo ?? new VAppPropertyInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVAppProductInfo : IVimArray
   {
      [XmlElement("VAppProductInfo")]
      public VAppProductInfo[] VAppProductInfo { get; set; }

      Array IVimArray.Items { get { return VAppProductInfo ?? new VAppProductInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfValidateHostParams : IVimArray
   {
      [XmlElement("OvfValidateHostParams")]
      public OvfValidateHostParams[] OvfValidateHostParams { get; set; }

      Array IVimArray.Items { get { return OvfValidateHostParams ?? new OvfValidateHostParams[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfValidateHostResult : IVimArray
   {
      [XmlElement("OvfValidateHostResult")]
      public OvfValidateHostResult[] OvfValidateHostResult { get; set; }

      Array IVimArray.Items { get { return OvfValidateHostResult ?? new OvfValidateHostResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfCreateDescriptorParams : IVimArray
   {
      [XmlElement("OvfCreateDescriptorParams")]
      public OvfCreateDescriptorParams[] OvfCreateDescriptorParams { get; set; }

      Array IVimArray.Items { get { return OvfCreateDescriptorParams ?? new OvfCreateDescriptorParams[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfFile : IVimArray
   {
      [XmlElement("OvfFile")]
      public OvfFile[] OvfFile { get; set; }

      Array IVimArray.Items { get { return OvfFile ?? new OvfFile[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfOvfCreateDescriptorResult : IVimArray
   {
      [XmlElement("OvfCreateDescriptorResult")]
      public OvfCreateDescriptorResult[] OvfCreateDescriptorResult { get; set; }

      Array IVimArray.Items { get { return OvfCreateDescriptorResult ?? new OvfCreateDescriptorResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHttpNfcLeaseInfo : IVimArray
   {
      [XmlElement("HttpNfcLeaseInfo")]
      public HttpNfcLeaseInfo[] HttpNfcLeaseInfo { get; set; }

      Array IVimArray.Items { get { return HttpNfcLeaseInfo ?? new HttpNfcLeaseInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHttpNfcLeaseDeviceUrl : IVimArray
   {
      [XmlElement("HttpNfcLeaseDeviceUrl")]
      public HttpNfcLeaseDeviceUrl[] HttpNfcLeaseDeviceUrl { get; set; }

      Array IVimArray.Items { get { return HttpNfcLeaseDeviceUrl ?? new HttpNfcLeaseDeviceUrl[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHttpNfcLeaseManifestEntry : IVimArray
   {
      [XmlElement("HttpNfcLeaseManifestEntry")]
      public HttpNfcLeaseManifestEntry[] HttpNfcLeaseManifestEntry { get; set; }

      Array IVimArray.Items { get { return HttpNfcLeaseManifestEntry ?? new HttpNfcLeaseManifestEntry[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfInterval : IVimArray
   {
      [XmlElement("PerfInterval")]
      public PerfInterval[] PerfInterval { get; set; }

      Array IVimArray.Items { get { return PerfInterval ?? new PerfInterval[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfCounterInfo : IVimArray
   {
      [XmlElement("PerfCounterInfo")]
      public PerfCounterInfo[] PerfCounterInfo { get; set; }

      Array IVimArray.Items { get { return PerfCounterInfo ?? new PerfCounterInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfMetricId : IVimArray
   {
      [XmlElement("PerfMetricId")]
      public PerfMetricId[] PerfMetricId { get; set; }

      Array IVimArray.Items { get { return PerfMetricId ?? new PerfMetricId[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfQuerySpec : IVimArray
   {
      [XmlElement("PerfQuerySpec")]
      public PerfQuerySpec[] PerfQuerySpec { get; set; }

      Array IVimArray.Items { get { return PerfQuerySpec ?? new PerfQuerySpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfProviderSummary : IVimArray
   {
      [XmlElement("PerfProviderSummary")]
      public PerfProviderSummary[] PerfProviderSummary { get; set; }

      Array IVimArray.Items { get { return PerfProviderSummary ?? new PerfProviderSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfEntityMetricBase : IVimArray
   {
      [XmlElement("PerfEntityMetricBase")]
      public PerfEntityMetricBase[] PerfEntityMetricBase { get; set; }

      Array IVimArray.Items { get { return PerfEntityMetricBase ?? new PerfEntityMetricBase[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfEntityMetric : IVimArray
   {
      [XmlElement("PerfEntityMetric")]
      public PerfEntityMetric[] PerfEntityMetric { get; set; }

      Array IVimArray.Items { get { return PerfEntityMetric ?? new PerfEntityMetric[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfEntityMetricCSV : IVimArray
   {
      [XmlElement("PerfEntityMetricCSV")]
      public PerfEntityMetricCSV[] PerfEntityMetricCSV { get; set; }

      Array IVimArray.Items { get { return PerfEntityMetricCSV ?? new PerfEntityMetricCSV[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfSampleInfo : IVimArray
   {
      [XmlElement("PerfSampleInfo")]
      public PerfSampleInfo[] PerfSampleInfo { get; set; }

      Array IVimArray.Items { get { return PerfSampleInfo ?? new PerfSampleInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfMetricSeries : IVimArray
   {
      [XmlElement("PerfMetricSeries")]
      public PerfMetricSeries[] PerfMetricSeries { get; set; }

      Array IVimArray.Items { get { return PerfMetricSeries ?? new PerfMetricSeries[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfMetricIntSeries : IVimArray
   {
      [XmlElement("PerfMetricIntSeries")]
      public PerfMetricIntSeries[] PerfMetricIntSeries { get; set; }

      Array IVimArray.Items { get { return PerfMetricIntSeries ?? new PerfMetricIntSeries[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerfMetricSeriesCSV : IVimArray
   {
      [XmlElement("PerfMetricSeriesCSV")]
      public PerfMetricSeriesCSV[] PerfMetricSeriesCSV { get; set; }

      Array IVimArray.Items { get { return PerfMetricSeriesCSV ?? new PerfMetricSeriesCSV[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPerformanceDescription : IVimArray
   {
      [XmlElement("PerformanceDescription")]
      public PerformanceDescription[] PerformanceDescription { get; set; }

      Array IVimArray.Items { get { return PerformanceDescription ?? new PerformanceDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventFilterSpec : IVimArray
   {
      [XmlElement("EventFilterSpec")]
      public EventFilterSpec[] EventFilterSpec { get; set; }

      Array IVimArray.Items { get { return EventFilterSpec ?? new EventFilterSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventFilterSpecByEntity : IVimArray
   {
      [XmlElement("EventFilterSpecByEntity")]
      public EventFilterSpecByEntity[] EventFilterSpecByEntity { get; set; }

      Array IVimArray.Items { get { return EventFilterSpecByEntity ?? new EventFilterSpecByEntity[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventFilterSpecByTime : IVimArray
   {
      [XmlElement("EventFilterSpecByTime")]
      public EventFilterSpecByTime[] EventFilterSpecByTime { get; set; }

      Array IVimArray.Items { get { return EventFilterSpecByTime ?? new EventFilterSpecByTime[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventFilterSpecByUsername : IVimArray
   {
      [XmlElement("EventFilterSpecByUsername")]
      public EventFilterSpecByUsername[] EventFilterSpecByUsername { get; set; }

      Array IVimArray.Items { get { return EventFilterSpecByUsername ?? new EventFilterSpecByUsername[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEvent : IVimArray
   {
      /// <summary>
      /// The element name is Event, matched with its capital E; children named EventArgument or
      /// EventDescription are not collected.
      /// </summary>
      [XmlElement("Event")]
      public Event[] Event { get; set; }

      /// <summary>
      /// Event here is the property before ?? and the type after new, so the fallback is a
      /// zero-length Event[].
      /// </summary>
      Array IVimArray.Items { get { return Event ?? new Event[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventArgument : IVimArray
   {
      [XmlElement("EventArgument")]
      public EventArgument[] EventArgument { get; set; }

      Array IVimArray.Items { get { return EventArgument ?? new EventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEntityEventArgument : IVimArray
   {
      [XmlElement("EntityEventArgument")]
      public EntityEventArgument[] EntityEventArgument { get; set; }

      Array IVimArray.Items { get { return EntityEventArgument ?? new EntityEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDatacenterEventArgument : IVimArray
   {
      [XmlElement("DatacenterEventArgument")]
      public DatacenterEventArgument[] DatacenterEventArgument { get; set; }

      Array IVimArray.Items { get { return DatacenterEventArgument ?? new DatacenterEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfComputeResourceEventArgument : IVimArray
   {
      [XmlElement("ComputeResourceEventArgument")]
      public ComputeResourceEventArgument[] ComputeResourceEventArgument { get; set; }

      Array IVimArray.Items { get { return ComputeResourceEventArgument ?? new ComputeResourceEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostEventArgument : IVimArray
   {
      [XmlElement("HostEventArgument")]
      public HostEventArgument[] HostEventArgument { get; set; }

      Array IVimArray.Items { get { return HostEventArgument ?? new HostEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfVmEventArgument : IVimArray
   {
      [XmlElement("VmEventArgument")]
      public VmEventArgument[] VmEventArgument { get; set; }

      Array IVimArray.Items { get { return VmEventArgument ?? new VmEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDatastoreEventArgument : IVimArray
   {
      [XmlElement("DatastoreEventArgument")]
      public DatastoreEventArgument[] DatastoreEventArgument { get; set; }

      Array IVimArray.Items { get { return DatastoreEventArgument ?? new DatastoreEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfNetworkEventArgument : IVimArray
   {
      [XmlElement("NetworkEventArgument")]
      public NetworkEventArgument[] NetworkEventArgument { get; set; }

      Array IVimArray.Items { get { return NetworkEventArgument ?? new NetworkEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDvsEventArgument : IVimArray
   {
      [XmlElement("DvsEventArgument")]
      public DvsEventArgument[] DvsEventArgument { get; set; }

      Array IVimArray.Items { get { return DvsEventArgument ?? new DvsEventArgument[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEventDescription : IVimArray
   {
      [XmlElement("EventDescription")]
      public EventDescription[] EventDescription { get; set; }

      Array IVimArray.Items { get { return EventDescription ?? new EventDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAuthorizationPrivilege : IVimArray
   {
      [XmlElement("AuthorizationPrivilege")]
      public AuthorizationPrivilege[] AuthorizationPrivilege { get; set; }

      Array IVimArray.Items { get { return AuthorizationPrivilege ?? new AuthorizationPrivilege[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAuthorizationRole : IVimArray
   {
      [XmlElement("AuthorizationRole")]
      public AuthorizationRole[] AuthorizationRole { get; set; }

      Array IVimArray.Items { get { return AuthorizationRole ?? new AuthorizationRole[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAuthorizationDescription : IVimArray
   {
      [XmlElement("AuthorizationDescription")]
      public AuthorizationDescription[] AuthorizationDescription { get; set; }

      Array IVimArray.Items { get { return AuthorizationDescription ?? new AuthorizationDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPermission : IVimArray
   {
      /// <summary>
      /// Permission children each add an entry, in document order.
      /// </summary>
      [XmlElement("Permission")]
      public Permission[] Permission { get; set; }

      /// <summary>
      /// Items shares the Permission array when set.
      /// </summary>
      Array IVimArray.Items { get { return Permission ?? new Permission[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPrivilegePolicyDef : IVimArray
   {
      [XmlElement("PrivilegePolicyDef")]
      public PrivilegePolicyDef[] PrivilegePolicyDef { get; set; }

      Array IVimArray.Items { get { return PrivilegePolicyDef ?? new PrivilegePolicyDef[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomFieldDef : IVimArray
   {
      [XmlElement("CustomFieldDef")]
      public CustomFieldDef[] CustomFieldDef { get; set; }

      Array IVimArray.Items { get { return CustomFieldDef ?? new CustomFieldDef[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomFieldValue : IVimArray
   {
      [XmlElement("CustomFieldValue")]
      public CustomFieldValue[] CustomFieldValue { get; set; }

      Array IVimArray.Items { get { return CustomFieldValue ?? new CustomFieldValue[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCustomFieldStringValue : IVimArray
   {
      [XmlElement("CustomFieldStringValue")]
      public CustomFieldStringValue[] CustomFieldStringValue { get; set; }

      Array IVimArray.Items { get { return CustomFieldStringValue ?? new CustomFieldStringValue[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDiagnosticManagerLogDescriptor : IVimArray
   {
      [XmlElement("DiagnosticManagerLogDescriptor")]
      public DiagnosticManagerLogDescriptor[] DiagnosticManagerLogDescriptor { get; set; }

      Array IVimArray.Items { get { return DiagnosticManagerLogDescriptor ?? new DiagnosticManagerLogDescriptor[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDiagnosticManagerLogHeader : IVimArray
   {
      [XmlElement("DiagnosticManagerLogHeader")]
      public DiagnosticManagerLogHeader[] DiagnosticManagerLogHeader { get; set; }

      Array IVimArray.Items { get { return DiagnosticManagerLogHeader ?? new DiagnosticManagerLogHeader[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfDiagnosticManagerBundleInfo : IVimArray
   {
      [XmlElement("DiagnosticManagerBundleInfo")]
      public DiagnosticManagerBundleInfo[] DiagnosticManagerBundleInfo { get; set; }

      Array IVimArray.Items { get { return DiagnosticManagerBundleInfo ?? new DiagnosticManagerBundleInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfExtension : IVimArray
   {
      [XmlElement("Extension")]
      public Extension[] Extension { get; set; }

      Array IVimArray.Items { get { return Extension ?? new Extension[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfExtensionServerInfo : IVimArray
   {
      [XmlElement("ExtensionServerInfo")]
      public ExtensionServerInfo[] ExtensionServerInfo { get; set; }

      Array IVimArray.Items { get { return ExtensionServerInfo ?? new ExtensionServerInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfExtensionClientInfo : IVimArray
   {
      [XmlElement("ExtensionClientInfo")]
      public ExtensionClientInfo[] ExtensionClientInfo { get; set; }

      Array IVimArray.Items { get { return ExtensionClientInfo ?? new ExtensionClientInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfLicenseManagerLicenseInfo : IVimArray
   {
      [XmlElement("LicenseManagerLicenseInfo")]
      public LicenseManagerLicenseInfo[] LicenseManagerLicenseInfo { get; set; }

      Array IVimArray.Items { get { return LicenseManagerLicenseInfo ?? new LicenseManagerLicenseInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfLicenseAssignmentManagerLicenseAssignment : IVimArray
   {
      [XmlElement("LicenseAssignmentManagerLicenseAssignment")]
      public LicenseAssignmentManagerLicenseAssignment[] LicenseAssignmentManagerLicenseAssignment { get; set; }

      Array IVimArray.Items { get { return LicenseAssignmentManagerLicenseAssignment ?? new LicenseAssignmentManagerLicenseAssignment[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfUserSearchResult : IVimArray
   {
      [XmlElement("UserSearchResult")]
      public UserSearchResult[] UserSearchResult { get; set; }

      Array IVimArray.Items { get { return UserSearchResult ?? new UserSearchResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfPosixUserSearchResult : IVimArray
   {
      [XmlElement("PosixUserSearchResult")]
      public PosixUserSearchResult[] PosixUserSearchResult { get; set; }

      Array IVimArray.Items { get { return PosixUserSearchResult ?? new PosixUserSearchResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfTaskDescription : IVimArray
   {
      [XmlElement("TaskDescription")]
      public TaskDescription[] TaskDescription { get; set; }

      Array IVimArray.Items { get { return TaskDescription ?? new TaskDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfTypeDescription : IVimArray
   {
      [XmlElement("TypeDescription")]
      public TypeDescription[] TypeDescription { get; set; }

      Array IVimArray.Items { get { return TypeDescription ?? new TypeDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfTag : IVimArray
   {
      /// <summary>
      /// Tag children are collected by the exact three-letter name Tag.
      /// </summary>
      [XmlElement("Tag")]
      public Tag[] Tag { get; set; }

      /// <summary>
      /// With Tag null, Items returns a fresh empty Tag[], and Length is 0.
      /// </summary>
      Array IVimArray.Items { get { return Tag ?? new Tag[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAlarmInfo : IVimArray
   {
      [XmlElement("AlarmInfo")]
      public AlarmInfo[] AlarmInfo { get; set; }

      Array IVimArray.Items { get { return AlarmInfo ?? new AlarmInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAlarmSpec : IVimArray
   {
      [XmlElement("AlarmSpec")]
      public AlarmSpec[] AlarmSpec { get; set; }

      Array IVimArray.Items { get { return AlarmSpec ?? new AlarmSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAlarmExpression : IVimArray
   {
      [XmlElement("AlarmExpression")]
      public AlarmExpression[] AlarmExpression { get; set; }

      Array IVimArray.Items { get { return AlarmExpression ?? new AlarmExpression[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAlarmAction : IVimArray
   {
      [XmlElement("AlarmAction")]
      public AlarmAction[] AlarmAction { get; set; }

      Array IVimArray.Items { get { return AlarmAction ?? new AlarmAction[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfAlarmSetting : IVimArray
   {
      [XmlElement("AlarmSetting")]
      public AlarmSetting[] AlarmSetting { get; set; }

      Array IVimArray.Items { get { return AlarmSetting ?? new AlarmSetting[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileConfigInfo : IVimArray
   {
      [XmlElement("ProfileConfigInfo")]
      public ProfileConfigInfo[] ProfileConfigInfo { get; set; }

      Array IVimArray.Items { get { return ProfileConfigInfo ?? new ProfileConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProfileConfigInfo : IVimArray
   {
      [XmlElement("HostProfileConfigInfo")]
      public HostProfileConfigInfo[] HostProfileConfigInfo { get; set; }

      Array IVimArray.Items { get { return HostProfileConfigInfo ?? new HostProfileConfigInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileDescription : IVimArray
   {
      [XmlElement("ProfileDescription")]
      public ProfileDescription[] ProfileDescription { get; set; }

      Array IVimArray.Items { get { return ProfileDescription ?? new ProfileDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileDescriptionSection : IVimArray
   {
      [XmlElement("ProfileDescriptionSection")]
      public ProfileDescriptionSection[] ProfileDescriptionSection { get; set; }

      Array IVimArray.Items { get { return ProfileDescriptionSection ?? new ProfileDescriptionSection[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfExtendedElementDescription : IVimArray
   {
      [XmlElement("ExtendedElementDescription")]
      public ExtendedElementDescription[] ExtendedElementDescription { get; set; }

      Array IVimArray.Items { get { return ExtendedElementDescription ?? new ExtendedElementDescription[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileCreateSpec : IVimArray
   {
      [XmlElement("ProfileCreateSpec")]
      public ProfileCreateSpec[] ProfileCreateSpec { get; set; }

      Array IVimArray.Items { get { return ProfileCreateSpec ?? new ProfileCreateSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileSerializedCreateSpec : IVimArray
   {
      [XmlElement("ProfileSerializedCreateSpec")]
      public ProfileSerializedCreateSpec[] ProfileSerializedCreateSpec { get; set; }

      Array IVimArray.Items { get { return ProfileSerializedCreateSpec ?? new ProfileSerializedCreateSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProfileSerializedHostProfileSpec : IVimArray
   {
      [XmlElement("HostProfileSerializedHostProfileSpec")]
      public HostProfileSerializedHostProfileSpec[] HostProfileSerializedHostProfileSpec { get; set; }

      Array IVimArray.Items { get { return HostProfileSerializedHostProfileSpec ?? new HostProfileSerializedHostProfileSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProfileConfigSpec : IVimArray
   {
      [XmlElement("HostProfileConfigSpec")]
      public HostProfileConfigSpec[] HostProfileConfigSpec { get; set; }

      Array IVimArray.Items { get { return HostProfileConfigSpec ?? new HostProfileConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProfileCompleteConfigSpec : IVimArray
   {
      [XmlElement("HostProfileCompleteConfigSpec")]
      public HostProfileCompleteConfigSpec[] HostProfileCompleteConfigSpec { get; set; }

      Array IVimArray.Items { get { return HostProfileCompleteConfigSpec ?? new HostProfileCompleteConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostProfileHostBasedConfigSpec : IVimArray
   {
      [XmlElement("HostProfileHostBasedConfigSpec")]
      public HostProfileHostBasedConfigSpec[] HostProfileHostBasedConfigSpec { get; set; }

      Array IVimArray.Items { get { return HostProfileHostBasedConfigSpec ?? new HostProfileHostBasedConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileDeferredPolicyOptionParameter : IVimArray
   {
      [XmlElement("ProfileDeferredPolicyOptionParameter")]
      public ProfileDeferredPolicyOptionParameter[] ProfileDeferredPolicyOptionParameter { get; set; }

      Array IVimArray.Items { get { return ProfileDeferredPolicyOptionParameter ?? new ProfileDeferredPolicyOptionParameter[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfilePropertyPath : IVimArray
   {
      [XmlElement("ProfilePropertyPath")]
      public ProfilePropertyPath[] ProfilePropertyPath { get; set; }

      Array IVimArray.Items { get { return ProfilePropertyPath ?? new ProfilePropertyPath[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileExecuteResult : IVimArray
   {
      [XmlElement("ProfileExecuteResult")]
      public ProfileExecuteResult[] ProfileExecuteResult { get; set; }

      Array IVimArray.Items { get { return ProfileExecuteResult ?? new ProfileExecuteResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfProfileExecuteError : IVimArray
   {
      [XmlElement("ProfileExecuteError")]
      public ProfileExecuteError[] ProfileExecuteError { get; set; }

      Array IVimArray.Items { get { return ProfileExecuteError ?? new ProfileExecuteError[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostConfigSpec : IVimArray
   {
      [XmlElement("HostConfigSpec")]
      public HostConfigSpec[] HostConfigSpec { get; set; }

      Array IVimArray.Items { get { return HostConfigSpec ?? new HostConfigSpec[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfComplianceResult : IVimArray
   {
      [XmlElement("ComplianceResult")]
      public ComplianceResult[] ComplianceResult { get; set; }

      Array IVimArray.Items { get { return ComplianceResult ?? new ComplianceResult[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfComplianceFailure : IVimArray
   {
      [XmlElement("ComplianceFailure")]
      public ComplianceFailure[] ComplianceFailure { get; set; }

      Array IVimArray.Items { get { return ComplianceFailure ?? new ComplianceFailure[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfResourcePoolSummary : IVimArray
   {
      [XmlElement("ResourcePoolSummary")]
      public ResourcePoolSummary[] ResourcePoolSummary { get; set; }

      Array IVimArray.Items { get { return ResourcePoolSummary ?? new ResourcePoolSummary[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfResourcePoolRuntimeInfo : IVimArray
   {
      [XmlElement("ResourcePoolRuntimeInfo")]
      public ResourcePoolRuntimeInfo[] ResourcePoolRuntimeInfo { get; set; }

      Array IVimArray.Items { get { return ResourcePoolRuntimeInfo ?? new ResourcePoolRuntimeInfo[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfResourcePoolResourceUsage : IVimArray
   {
      [XmlElement("ResourcePoolResourceUsage")]
      public ResourcePoolResourceUsage[] ResourcePoolResourceUsage { get; set; }

      Array IVimArray.Items { get { return ResourcePoolResourceUsage ?? new ResourcePoolResourceUsage[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfCapability : IVimArray
   {
      /// <summary>
      /// Capability children each become an entry. HostCapability and similar names do not match.
      /// </summary>
      [XmlElement("Capability")]
      public Capability[] Capability { get; set; }

      /// <summary>
      /// Items returns Capability without copying.
      /// </summary>
      Array IVimArray.Items { get { return Capability ?? new Capability[0]; } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfEVCMode : IVimArray
   {
      /// <summary>
      /// EVCMode children are matched with EVC in capitals.
      /// </summary>
      [XmlElement("EVCMode")]
      public EVCMode[] EVCMode { get; set; }

      /// <summary>
      /// Items.Length for EVCMode equals the stored length or 0.
      /// </summary>
      Array IVimArray.Items { get { return EVCMode ?? new EVCMode[0]; } }
   }

   /// <summary>
   /// This is the last wrapper in the list; like the rest it takes its XML type name from the class
   /// name, here ArrayOfHostSslThumbprintInfo.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ArrayOfHostSslThumbprintInfo : IVimArray
   {
      /// <summary>
      /// HostSslThumbprintInfo children each become an entry in document order, and duplicates are
      /// kept.
      /// </summary>
      [XmlElement("HostSslThumbprintInfo")]
      public HostSslThumbprintInfo[] HostSslThumbprintInfo { get; set; }

      /// <summary>
      /// With HostSslThumbprintInfo null, Items returns a new zero-length HostSslThumbprintInfo[]
      /// on each call and leaves the property null.
      /// </summary>
      Array IVimArray.Items { get { return HostSslThumbprintInfo ?? new HostSslThumbprintInfo[0]; } }
   }
}

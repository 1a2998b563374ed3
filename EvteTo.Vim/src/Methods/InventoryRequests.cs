// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Request bodies of the methods of the Inventory views (see CoreRequests.cs).

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class Destroy_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   /// <summary>
   /// XmlType puts this type in the namespace held by VimNamespace.Vim25. Each element name comes
   /// from its XmlElement attribute string, not from the C# field name. Renaming a field therefore
   /// leaves the XML unchanged, while editing an attribute string changes the element that is sent.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class Rename_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// If newName is null, no newName element is written at all, because XmlSerializer leaves out
      /// null reference members that are not marked nullable.
      /// </summary>
      [XmlElement("newName")]
      public string newName;
   }

   /// <summary>
   /// This type derives from the non-generic VimRequest, unlike the generic types around it, and
   /// declares no fields. Its serialized body holds only what the base class contributes.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReloadRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddStandaloneHost_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Like every class-typed parameter in these types, a null spec is simply absent from the
      /// body rather than sent as an empty element.
      /// </summary>
      [XmlElement("spec")]
      public HostConnectSpec spec;

      [XmlElement("compResSpec")]
      public ComputeResourceConfigSpec compResSpec;

      /// <summary>
      /// addConnected is a plain bool with no matching Specified member, so it is always written.
      /// Leaving it untouched sends false (an element containing false); the element is never left
      /// out.
      /// </summary>
      [XmlElement("addConnected")]
      public bool addConnected;

      /// <summary>
      /// When license is null, no license element is emitted. Any non-null string, including an
      /// empty one, produces an element.
      /// </summary>
      [XmlElement("license")]
      public string license;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateClusterExRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      /// <summary>
      /// A null spec drops the element, so the request then carries only name.
      /// </summary>
      [XmlElement("spec")]
      public ClusterConfigSpecEx spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateDatacenterRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateFolderRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateStoragePodRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("config")]
      public VirtualMachineConfigSpec config;

      /// <summary>
      /// pool and host are separate references, and each one left null is missing from the XML. The
      /// caller decides which of them appear by setting or leaving them null.
      /// </summary>
      [XmlElement("pool")]
      public ManagedObjectReference pool;

      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MoveIntoFolder_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Because XmlElement sits on an array, each reference becomes its own list element placed
      /// directly in the request, with no wrapper. For example, three entries give three list
      /// elements. A null array and an empty array both write nothing, so the receiver cannot tell
      /// them apart.
      /// </summary>
      [XmlElement("list")]
      public ManagedObjectReference[] list;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RegisterVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("path")]
      public string path;

      [XmlElement("name")]
      public string name;

      /// <summary>
      /// asTemplate is always serialized, so an unset field sends false.
      /// </summary>
      [XmlElement("asTemplate")]
      public bool asTemplate;

      [XmlElement("pool")]
      public ManagedObjectReference pool;

      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UnregisterAndDestroy_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryConnectionInfoRequestType : VimRequest<HostConnectInfo>
   {
      [XmlElement("hostname")]
      public string hostname;

      /// <summary>
      /// port is an int with no portSpecified companion, so it is always written. An unset port
      /// goes out as 0 and is not omitted.
      /// </summary>
      [XmlElement("port")]
      public int port;

      [XmlElement("username")]
      public string username;

      [XmlElement("password")]
      public string password;

      [XmlElement("sslThumbprint")]
      public string sslThumbprint;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DatastoreEnterMaintenanceModeRequestType : VimRequest<StoragePlacementResult>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DatastoreExitMaintenanceMode_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RefreshDatastoreRequestType : VimRequest
   {
   }

   /// <summary>
   /// The generic argument here is an array type, DistributedVirtualPort[], unlike the
   /// single-object arguments elsewhere in this file.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class FetchDVPortsRequestType : VimRequest<DistributedVirtualPort[]>
   {
      /// <summary>
      /// A null criteria is omitted, which leaves the request with no parameters of its own.
      /// </summary>
      [XmlElement("criteria")]
      public DistributedVirtualSwitchPortCriteria criteria;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureComputeResource_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public ComputeResourceConfigSpec spec;

      /// <summary>
      /// modify is always written. Whether the spec is sent with modify true or false depends only
      /// on this field, because it is never omitted.
      /// </summary>
      [XmlElement("modify")]
      public bool modify;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddHost_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public HostConnectSpec spec;

      /// <summary>
      /// asConnected behaves like addConnected above: it is always present, and false when unset.
      /// </summary>
      [XmlElement("asConnected")]
      public bool asConnected;

      [XmlElement("resourcePool")]
      public ManagedObjectReference resourcePool;

      [XmlElement("license")]
      public string license;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ApplyRecommendationRequestType : VimRequest
   {
      /// <summary>
      /// This type derives from non-generic VimRequest and carries a single string key. A null key
      /// leaves the body empty.
      /// </summary>
      [XmlElement("key")]
      public string key;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class EvcManagerRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MoveHostInto_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;

      /// <summary>
      /// host and resourcePool are independent. Either one left null is absent from the XML.
      /// </summary>
      [XmlElement("resourcePool")]
      public ManagedObjectReference resourcePool;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PlaceVmRequestType : VimRequest<PlacementResult>
   {
      [XmlElement("placementSpec")]
      public PlacementSpec placementSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureCluster_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public ClusterConfigSpec spec;

      /// <summary>
      /// modify is always emitted alongside spec, whether or not spec is null.
      /// </summary>
      [XmlElement("modify")]
      public bool modify;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RefreshRecommendationRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrieveDasAdvancedRuntimeInfoRequestType : VimRequest<ClusterDasAdvancedRuntimeInfo>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateResourcePoolRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("spec")]
      public ResourceConfigSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateVAppRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("resSpec")]
      public ResourceConfigSpec resSpec;

      [XmlElement("configSpec")]
      public VAppConfigSpec configSpec;

      [XmlElement("vmFolder")]
      public ManagedObjectReference vmFolder;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ImportVAppRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public ImportSpec spec;

      [XmlElement("folder")]
      public ManagedObjectReference folder;

      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MoveIntoResourcePoolRequestType : VimRequest
   {
      /// <summary>
      /// Like list in MoveIntoFolder_TaskRequestType, this array is flattened into repeated list
      /// elements. A null or empty array sends none.
      /// </summary>
      [XmlElement("list")]
      public ManagedObjectReference[] list;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateConfigRequestType : VimRequest
   {
      [XmlElement("name")]
      public string name;

      /// <summary>
      /// name and config are each omitted when null, so either can be sent without the other.
      /// </summary>
      [XmlElement("config")]
      public ResourceConfigSpec config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CloneVApp_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("target")]
      public ManagedObjectReference target;

      [XmlElement("spec")]
      public VAppCloneSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateChildVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("config")]
      public VirtualMachineConfigSpec config;

      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExportVAppRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PowerOffVApp_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// force is always written. Leaving it unset sends false rather than dropping the element.
      /// </summary>
      [XmlElement("force")]
      public bool force;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PowerOnVApp_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   /// <summary>
   /// Without a TypeName on XmlType, the XML type name is the class name exactly as spelled here,
   /// including its lowercase first letter.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class unregisterVApp_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }
}

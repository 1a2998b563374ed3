namespace EvteTo.Hv {
   using System;
   using System.ServiceModel;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Client-side entry points for template listing plus helpers for template info and its
   /// incompatibility flags.
   /// </summary>
   public class VmTemplateService {
      public VmTemplateIncompatibleReasonsHelper getVmTemplateIncompatibleReasonsHelper() {
         return new VmTemplateIncompatibleReasonsHelper();
      }
      public VmTemplateInfoHelper getVmTemplateInfoHelper() {
         return new VmTemplateInfoHelper();
      }
      
      /// <summary>
      /// Lists the virtual machine templates on a virtual center, which can be used to create a
      /// model/Golden Image.
      /// </summary>
      /// <param name="virtualCenter"> The virtual center id. To get a list of virtualCenters
      /// configured on a broker, please use IVirtualCenter.VirtualCenter_List. </param> <returns>
      /// List of VM templates. For model/golden image use only. </returns>
      public VmTemplateInfo[] VmTemplate_List(Services service, VirtualCenterId virtualCenter) {
         // Lists the templates of one virtual center, forwarded unchanged.
         return service.VmTemplate.VmTemplate_List(virtualCenter);
      }
      
      /// <summary>
      /// Lists the virtual machine templates on a datacenter, which can be used to import a
      /// model/Golden Image.
      /// </summary>
      /// <param name="datacenter"> The datacenter id. </param> <returns> List of VM templates. For
      /// model/golden image import use only. </returns>
      public VmTemplateInfo[] VmTemplate_ListByDatacenter(Services service, DatacenterId datacenter) {
         // Same as VmTemplate_List but scoped to a datacenter; the result is passed through as is.
         return service.VmTemplate.VmTemplate_ListByDatacenter(datacenter);
      }



      public ManagedObjectReference getMob() {
         // Fixed reference with Type and Value both "VmTemplate".
         return new ManagedObjectReference() { Type="VmTemplate", Value="VmTemplate" };
      }
      
      /// <summary>
      /// Read-only wrapper holding the one unsupported OS flag.
      /// </summary>
      public class VmTemplateIncompatibleReasonsHelper {
         private VmTemplateIncompatibleReasons vlsi;
         private string prefix;
         public IDictionary<string, object> updates;

         public VmTemplateIncompatibleReasonsHelper() : this(create(), null, null) {
         } 
   
         public VmTemplateIncompatibleReasonsHelper(VmTemplateIncompatibleReasons vlsi) : this(vlsi, null, null) {
         }
      
         /// <summary>
         /// Null arguments fall back to "" and a new map; a given map is shared, not copied.
         /// </summary>
         public VmTemplateIncompatibleReasonsHelper(VmTemplateIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VmTemplateIncompatibleReasons create() {
            VmTemplateIncompatibleReasons retVal = new VmTemplateIncompatibleReasons();
            return retVal;
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VmTemplateIncompatibleReasons getDataObject() {
            return this.vlsi;
         }
      
         /// <returns> The value indicates the virtual machine template has unsupported operating
         /// system or is configured with 64-bit OS running on 32-bit Linux. </returns>
         public Boolean getUnsupportedOS() {
            return vlsi.UnsupportedOS;
         }
      }
      
      /// <summary>
      /// Wraps one VmTemplateInfo. Its incompatibility child records under "incompatibleReasons."
      /// in the same map.
      /// </summary>
      public class VmTemplateInfoHelper {
         private VmTemplateInfo vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private VmTemplateIncompatibleReasonsHelper wrappedIncompatibleReasons;
         /// <summary>
         /// The same fixed strings as on VirtualMachineInfoHelper, kept as a separate copy, so both
         /// lists must be changed together.
         /// </summary>
         public readonly string OPERATING_SYSTEM_UNKNOWN                          = "Unknown";
         public readonly string OPERATING_SYSTEM_XP                               = "Windows XP";
         public readonly string OPERATING_SYSTEM_VISTA                            = "Windows Vista";
         public readonly string OPERATING_SYSTEM_WIN7                             = "Windows 7";
         public readonly string OPERATING_SYSTEM_WIN8                             = "Windows 8";
         public readonly string OPERATING_SYSTEM_WIN10                            = "Windows 10";
         public readonly string OPERATING_SYSTEM_SERVER2003                       = "Windows Server 2003";
         public readonly string OPERATING_SYSTEM_SERVER2008                       = "Windows Server 2008";
         public readonly string OPERATING_SYSTEM_SERVER2008R2                     = "Windows Server 2008R2";
         public readonly string OPERATING_SYSTEM_SERVER2012                       = "Windows Server 2012";
         public readonly string OPERATING_SYSTEM_SERVER2012R2                     = "Windows Server 2012R2";
         public readonly string OPERATING_SYSTEM_SERVER10                         = "Windows Server 10";
         public readonly string OPERATING_SYSTEM_SERVER2016                       = "Windows Server 2016";
         public readonly string OPERATING_SYSTEM_LINUX_OTHER                      = "Linux (other)";
         public readonly string OPERATING_SYSTEM_LINUX_UBUNTU                     = "Linux (Ubuntu)";
         public readonly string OPERATING_SYSTEM_LINUX_RHEL                       = "Linux (Red Hat Enterprise Linux)";
         public readonly string OPERATING_SYSTEM_LINUX_SUSE                       = "Linux (SUSE Linux Enterprise Server)";
         public readonly string OPERATING_SYSTEM_LINUX_CENTOS                     = "Linux (CentOS)";

         public VmTemplateInfoHelper() : this(create(), null, null) {
         } 
   
         public VmTemplateInfoHelper(VmTemplateInfo vlsi) : this(vlsi, null, null) {
         }
      
         public VmTemplateInfoHelper(VmTemplateInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VmTemplateInfo create() {
            // IncompatibleReasons is filled so the child helper is available on a new object.
            return new VmTemplateInfo(){IncompatibleReasons = VmTemplateIncompatibleReasonsHelper.create()};
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VmTemplateInfo getDataObject() {
            return this.vlsi;
         }
      
         public VmTemplateId getId() {
            return vlsi.Id;
         }
      
         public string getName() {
            return vlsi.Name;
         }
      
         public string getPath() {
            return vlsi.Path;
         }
      
         /// <returns> Operating system of VM template. Null if vdm is unable to retrieve this
         /// information. </returns>
         public string getOperatingSystem() {
            return vlsi.OperatingSystem;
         }
      
         /// <returns> Operating system from guest os </returns>
         public string getOperatingSystemDisplayName() {
            return vlsi.OperatingSystemDisplayName;
         }
      
         public VirtualCenterId getVirtualCenter() {
            return vlsi.VirtualCenter;
         }
      
         public DatacenterId getDatacenter() {
            return vlsi.Datacenter;
         }
      
         /// <returns> Hardware version of this virtual machine template. Null if virtual center cannot
         /// retrieve hardware version for this VM template.
         /// </returns>
         public Nullable<int> getHardwareVersion() {
            return vlsi.HardwareVersion;
         }
      
         /// <returns> GRID vGPU type of this virtual machine template. Null if VC cannot retrieve vGPU
         /// type of this virtual machine template. </returns>
         public string getVGPUType() {
            return vlsi.VGPUType;
         }
      
         /// <summary>
         /// Returns null when IncompatibleReasons is null; the first helper built is cached and
         /// reused.
         /// </summary>
         public VmTemplateIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
            if (vlsi.IncompatibleReasons == null) {
               return null;
            }
            if (this.wrappedIncompatibleReasons == null) {
               this.wrappedIncompatibleReasons = new VmTemplateIncompatibleReasonsHelper(this.vlsi.IncompatibleReasons, this.prefix + "incompatibleReasons.", this.updates);
            }
            return this.wrappedIncompatibleReasons;
         }
   
         /// <summary>
         /// Records the new object and drops any cached child, so the next helper wraps it.
         /// </summary>
         public void setIncompatibleReasons(VmTemplateIncompatibleReasons value) {
            vlsi.IncompatibleReasons = value;
            wrappedIncompatibleReasons = null;
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons; 
         }
   
         /// <summary>
         /// Records the object, then caches a new helper over it on this map. A null value throws
         /// on the first line.
         /// </summary>
         public void setIncompatibleReasonsHelper(VmTemplateIncompatibleReasonsHelper value) {
            this.vlsi.IncompatibleReasons = value.getDataObject();
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
            this.wrappedIncompatibleReasons = new VmTemplateIncompatibleReasonsHelper(
               this.vlsi.IncompatibleReasons, this.prefix + "incompatibleReasons.", this.updates);
            this.wrappedIncompatibleReasons.setUpdates(updates);
         }
      
         /// <returns> The amount (in megabytes) of memory owned by the virtual machine template that
         /// is not shared with other virtual machines template. </returns>
         public Nullable<int> getMemoryMB() {
            return vlsi.MemoryMB;
         }
      
         /// <returns> The sum of bytes occupied by the virtual disks corresponding to this virtual
         /// machine template. </returns>
         public Nullable<long> getDiskSizeInBytes() {
            return vlsi.DiskSizeInBytes;
         }
      }
      
   }
}

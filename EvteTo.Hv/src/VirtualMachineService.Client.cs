namespace EvteTo.Hv {
   using System;
   using System.ServiceModel;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Client-side entry points for virtual machine calls plus helpers for the returned machine info
   /// and its incompatibility flags.
   /// </summary>
   public class VirtualMachineService {
      public VirtualMachineIncompatibleReasonsHelper getVirtualMachineIncompatibleReasonsHelper() {
         return new VirtualMachineIncompatibleReasonsHelper();
      }
      public VirtualMachineInfoHelper getVirtualMachineInfoHelper() {
         return new VirtualMachineInfoHelper();
      }
      
      /// <summary>
      /// Lists the virtual machines on a virtual-center, which can be used to create Pools.
      /// </summary>
      /// <param name="virtualCenter"> The virtual center id. To get a list of virtualCenters
      /// configured on a broker, please use IVirtualCenter.VirtualCenter_List. </param> <returns>
      /// List of virtual machines. For desktop pool use only. </returns>
      public VirtualMachineInfo[] VirtualMachine_List(Services service, VirtualCenterId virtualCenter) {
         // Forwards to the proxy unchanged; no filtering or null handling is done on the result.
         return service.VirtualMachine.VirtualMachine_List(virtualCenter);
      }



      public ManagedObjectReference getMob() {
         // Fixed reference whose Type and Value are both "VirtualMachine", the same on every call.
         return new ManagedObjectReference() { Type="VirtualMachine", Value="VirtualMachine" };
      }
      
      /// <summary>
      /// Read-only view of the flags that mark why a machine cannot be used; none of its getters
      /// write to the updates map.
      /// </summary>
      public class VirtualMachineIncompatibleReasonsHelper {
         private VirtualMachineIncompatibleReasons vlsi;
         private string prefix;
         public IDictionary<string, object> updates;

         public VirtualMachineIncompatibleReasonsHelper() : this(create(), null, null) {
         } 
   
         public VirtualMachineIncompatibleReasonsHelper(VirtualMachineIncompatibleReasons vlsi) : this(vlsi, null, null) {
         }
      
         /// <summary>
         /// Null prefix and map fall back to "" and a new dictionary; a given map is shared by
         /// reference, so writes reach the caller's map.
         /// </summary>
         public VirtualMachineIncompatibleReasonsHelper(VirtualMachineIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VirtualMachineIncompatibleReasons create() {
            VirtualMachineIncompatibleReasons retVal = new VirtualMachineIncompatibleReasons();
            return retVal;
         }
   
         /// <summary>
         /// Later writes go to the new map only; entries already in the old map are not carried
         /// over.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VirtualMachineIncompatibleReasons getDataObject() {
            return this.vlsi;
         }
      
         /// <returns> The value indicates the virtual machine is in use by local-mode machine. </returns>
         public Boolean getInUseByLocalDesktop() {
            return vlsi.InUseByLocalDesktop;
         }
      
         /// <returns> The value indicates the virtual machine is in use by non-local machine
         /// (including: desktop-pool, farm, RDS... servers). </returns>
         public Boolean getInUseByNonLocalDesktop() {
            return vlsi.InUseByNonLocalDesktop;
         }
      
         /// <returns> The value indicates the virtual machine is in use by View Composer as replica
         /// VM. </returns>
         public Boolean getViewComposerReplica() {
            return vlsi.ViewComposerReplica;
         }
      
         /// <returns> The value indicates the virtual machine is in use by View Composer as base
         /// image VM. </returns>
         public Boolean getViewComposerBaseImage() {
            return vlsi.ViewComposerBaseImage;
         }
      
         /// <returns> The value indicates the virtual machine has unsupported operating system. </returns>
         public Boolean getUnsupportedOS() {
            return vlsi.UnsupportedOS;
         }
      
         /// <returns> The value indicates the virtual machine's HardwareVersion is lower than
         /// VmHardwareVersion.VGPU_MIN, and is not compatible with GRID support. </returns>
         public Boolean getIncompatableGRIDvGPUs() {
            return vlsi.IncompatableGRIDvGPUs;
         }
      }
      
      /// <summary>
      /// Wraps one VirtualMachineInfo. The incompatibility child records under
      /// "incompatibleReasons." in the same map as this helper.
      /// </summary>
      public class VirtualMachineInfoHelper {
         private VirtualMachineInfo vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private VirtualMachineIncompatibleReasonsHelper wrappedIncompatibleReasons;
         /// <summary>
         /// Instance readonly fields rather than constants, so they are read through a helper
         /// object. The strings are fixed values to compare against getOperatingSystem.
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

         public VirtualMachineInfoHelper() : this(create(), null, null) {
         } 
   
         public VirtualMachineInfoHelper(VirtualMachineInfo vlsi) : this(vlsi, null, null) {
         }
      
         public VirtualMachineInfoHelper(VirtualMachineInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VirtualMachineInfo create() {
            // IncompatibleReasons is filled so the child helper is available on a freshly created
            // object.
            return new VirtualMachineInfo(){IncompatibleReasons = VirtualMachineIncompatibleReasonsHelper.create()};
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VirtualMachineInfo getDataObject() {
            return this.vlsi;
         }
         
         public MachineId getId() {
            return vlsi.Id;
         }
      
         public string getName() {
            return vlsi.Name;
         }
      
         public string getPath() {
            return vlsi.Path;
         }
      
         /// <returns> Operating system of the virtual machine. Null if vdm is unable to retrieve this
         /// information. </returns>
         public string getOperatingSystem() {
            return vlsi.OperatingSystem;
         }
      
         /// <returns> Operating system from guest-os </returns>
         public string getOperatingSystemDisplayName() {
            return vlsi.OperatingSystemDisplayName;
         }
      
         /// <returns> Hardware version of this virtual machine. Null if virtual center cannot
         /// retrieve hardware version for this VM.
         /// </returns>
         public Nullable<int> getHardwareVersion() {
            return vlsi.HardwareVersion;
         }
      
         /// <returns> GRID vGPU type of this virtual machine. Null if VC cannot retrieve vGPU type of
         /// this virtual machine. </returns>
         public string getVGPUType() {
            return vlsi.VGPUType;
         }
      
         /// <summary>
         /// Returns null if IncompatibleReasons is null. The first call builds and caches the
         /// child; later calls reuse it until setIncompatibleReasons replaces the field and drops
         /// it.
         /// </summary>
         public VirtualMachineIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
            if (vlsi.IncompatibleReasons == null) {
               return null;
            }
            if (this.wrappedIncompatibleReasons == null) {
               // Example: with an empty prefix, child keys begin "incompatibleReasons.".
               this.wrappedIncompatibleReasons = new VirtualMachineIncompatibleReasonsHelper(this.vlsi.IncompatibleReasons, this.prefix + "incompatibleReasons.", this.updates);
            }
            return this.wrappedIncompatibleReasons;
         }
   
         /// <summary>
         /// Records the whole object under one key; the cached child, if any, is dropped.
         /// </summary>
         public void setIncompatibleReasons(VirtualMachineIncompatibleReasons value) {
            vlsi.IncompatibleReasons = value;
            wrappedIncompatibleReasons = null;
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons; 
         }
   
         /// <summary>
         /// Stores the object and records it, then caches a new helper over it under
         /// "incompatibleReasons." on this map. A null value throws on the first line.
         /// </summary>
         public void setIncompatibleReasonsHelper(VirtualMachineIncompatibleReasonsHelper value) {
            this.vlsi.IncompatibleReasons = value.getDataObject();
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
            this.wrappedIncompatibleReasons = new VirtualMachineIncompatibleReasonsHelper(
               this.vlsi.IncompatibleReasons, this.prefix + "incompatibleReasons.", this.updates);
            this.wrappedIncompatibleReasons.setUpdates(updates);
         }
      }
      
   }
}

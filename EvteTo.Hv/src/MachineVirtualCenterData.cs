/*
 * Describes a machine as seen from a virtual center: its host, path, power and storage accelerator
 * states, memory, disks, network labels and two status flags. Each property only reads or writes
 * its protected field, and the disk and label arrays are stored by reference and may be null.
 */
using System;

namespace EvteTo.Hv {
   public class MachineVirtualCenterData {
      protected VirtualCenterId _virtualCenter;
      protected string _hostname;
      protected string _path;
      /// <summary>
      /// Power and accelerator states are free strings, and no set of allowed values is enforced
      /// here.
      /// </summary>
      protected string _virtualMachinePowerState;
      protected string _viewStorageAcceleratorState;
      /// <summary>
      /// MemoryMB is nullable, so null means no value was supplied, while 0 is a real reading.
      /// </summary>
      protected Nullable<int> _memoryMB;
      protected MachineVirtualDiskData[] _virtualDisks;
      /// <summary>
      /// Both flags are plain bools that start false, so an object that was never filled in reads
      /// as not missing and not in hold customization.
      /// </summary>
      protected bool _missingInVCenter;
      protected bool _inHoldCustomization;
      protected MachineNetworkLabelData[] _networkLabels;
      public VirtualCenterId VirtualCenter { 
         get { return _virtualCenter; }
         set { _virtualCenter = value; }
      }
      public string Hostname { 
         get { return _hostname; }
         set { _hostname = value; }
      }
      public string Path { 
         get { return _path; }
         set { _path = value; }
      }
      public string VirtualMachinePowerState { 
         get { return _virtualMachinePowerState; }
         set { _virtualMachinePowerState = value; }
      }
      public string ViewStorageAcceleratorState { 
         get { return _viewStorageAcceleratorState; }
         set { _viewStorageAcceleratorState = value; }
      }
      public Nullable<int> MemoryMB { 
         get { return _memoryMB; }
         set { _memoryMB = value; }
      }
      public MachineVirtualDiskData[] VirtualDisks { 
         get { return _virtualDisks; }
         set { _virtualDisks = value; }
      }
      public bool MissingInVCenter { 
         get { return _missingInVCenter; }
         set { _missingInVCenter = value; }
      }
      public bool InHoldCustomization { 
         get { return _inHoldCustomization; }
         set { _inHoldCustomization = value; }
      }
      public MachineNetworkLabelData[] NetworkLabels { 
         get { return _networkLabels; }
         set { _networkLabels = value; }
      }
   }
}

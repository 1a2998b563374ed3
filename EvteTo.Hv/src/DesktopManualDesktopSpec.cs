/*
 * Input shape for a manual desktop. It matches DesktopManualDesktopData field for field and adds a
 * Machines array of MachineId. Each property is a direct get/set over a protected field with no
 * validation.
 */
namespace EvteTo.Hv {
    public class DesktopManualDesktopSpec {
   protected DesktopUserAssignment _userAssignment ;
      public DesktopUserAssignment UserAssignment {
 set { this._userAssignment = value; }
 get { return this._userAssignment ; }
  }
   protected string _source ;
      public string Source {
 set { this._source = value; }
 get { return this._source ; }
  }
   /// <summary>
   /// The array reference is stored as given, not copied. Null, empty and duplicate MachineId
   /// entries all pass through unchanged, and later changes to the caller's array are visible here.
   /// </summary>
   protected MachineId [] _machines ;
      public MachineId [] Machines {
 set { this._machines = value; }
 get { return this._machines ; }
  }
   protected VirtualCenterId _virtualCenter ;
      public VirtualCenterId VirtualCenter {
 set { this._virtualCenter = value; }
 get { return this._virtualCenter ; }
  }
   protected DesktopViewStorageAcceleratorSettings _viewStorageAcceleratorSettings ;
      public DesktopViewStorageAcceleratorSettings ViewStorageAcceleratorSettings {
 set { this._viewStorageAcceleratorSettings = value; }
 get { return this._viewStorageAcceleratorSettings ; }
  }
   protected DesktopVirtualCenterManagedCommonSettings _virtualCenterManagedCommonSettings ;
      public DesktopVirtualCenterManagedCommonSettings VirtualCenterManagedCommonSettings {
 set { this._virtualCenterManagedCommonSettings = value; }
 get { return this._virtualCenterManagedCommonSettings ; }
  }
    }
}

/*
 * Describes a manual desktop: user assignment, a source string, the virtual center reference and
 * two nested setting groups. Unlike DesktopManualDesktopSpec it has no Machines list. Each
 * property only stores and returns its field.
 */
namespace EvteTo.Hv {
    public class DesktopManualDesktopData {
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
   /// This may stay null when the object is built without it, so callers should check before
   /// dereferencing.
   /// </summary>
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

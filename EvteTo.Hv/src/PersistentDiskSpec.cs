/*
 * Ties a virtual disk id to an access group, desktop and user as four independent ids.
 */
namespace EvteTo.Hv {
   public class PersistentDiskSpec {
      protected VirtualDiskId _virtualDisk;
      protected AccessGroupId _accessGroup;
      /// <summary>
      /// No field is required by this class, so any of the four may be left null and is passed on
      /// as such.
      /// </summary>
      protected DesktopId _desktop;
      protected UserOrGroupId _user;
      public VirtualDiskId VirtualDisk { 
         get { return _virtualDisk; }
         set { _virtualDisk = value; }
      }
      public AccessGroupId AccessGroup { 
         get { return _accessGroup; }
         set { _accessGroup = value; }
      }
      public DesktopId Desktop { 
         get { return _desktop; }
         set { _desktop = value; }
      }
      public UserOrGroupId User { 
         get { return _user; }
         set { _user = value; }
      }
   }
}

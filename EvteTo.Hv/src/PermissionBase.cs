/*
 * Links a user or group to a role within an access group as three independent id references, with
 * no check that all are set.
 */
namespace EvteTo.Hv {
   public class PermissionBase {
      protected UserOrGroupId _userOrGroup;
      protected RoleId _role;
      protected AccessGroupId _accessGroup;
      public UserOrGroupId UserOrGroup { 
         get { return _userOrGroup; }
         set { _userOrGroup = value; }
      }
      public RoleId Role { 
         get { return _role; }
         set { _role = value; }
      }
      public AccessGroupId AccessGroup { 
         get { return _accessGroup; }
         set { _accessGroup = value; }
      }
   }
}

/*
 * Pairs a permission id with its PermissionBase, and either may be null until set.
 */
namespace EvteTo.Hv {
   public class PermissionInfo {
      protected PermissionId _id;
      protected PermissionBase _base;
      public PermissionId Id { 
         get { return _id; }
         set { _id = value; }
      }
      public PermissionBase Base { 
         get { return _base; }
         set { _base = value; }
      }
   }
}

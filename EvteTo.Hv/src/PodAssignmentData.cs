/*
 * Links a user or group to a pod, with references to a global entitlement and a global application
 * entitlement.
 */
namespace EvteTo.Hv {
   public class PodAssignmentData {
      protected UserOrGroupId _user;
      protected PodId _pod;
      /// <summary>
      /// Both entitlement fields exist side by side, and nothing here requires exactly one of them
      /// to be set, so check both for null.
      /// </summary>
      protected GlobalEntitlementId _globalEntitlement;
      protected GlobalApplicationEntitlementId _globalApplicationEntitlement;
      public UserOrGroupId User { 
         get { return _user; }
         set { _user = value; }
      }
      public PodId Pod { 
         get { return _pod; }
         set { _pod = value; }
      }
      public GlobalEntitlementId GlobalEntitlement { 
         get { return _globalEntitlement; }
         set { _globalEntitlement = value; }
      }
      public GlobalApplicationEntitlementId GlobalApplicationEntitlement { 
         get { return _globalApplicationEntitlement; }
         set { _globalApplicationEntitlement = value; }
      }
   }
}

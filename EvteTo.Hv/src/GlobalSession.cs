/*
 * Defines inputs and per-pod results for global session lookups.
 * GlobalSessionQueryServiceCountSpec and GlobalSessionQueryServiceQuerySpec carry the same seven
 * filter fields, with the query spec adding sort and page size, while
 * GlobalSessionPodSessionCounter holds one pod's outcome. The classes share no base type and
 * nothing here applies the filters; every field is stored as assigned.
 */
using System;
using System.ServiceModel;

namespace EvteTo.Hv
{
   
   /// <summary>
   /// Result for a single pod. Success, Fault and Count are set separately and nothing keeps them
   /// consistent, so a reader should not assume Fault is null when Success is true, or that Count
   /// is set.
   /// </summary>
   public class GlobalSessionPodSessionCounter
   {
      protected PodId _id;
      public PodId Id
      {
         get
         {
            return _id;
         }
         set
         {
            _id = value;
         }
      }

      protected Boolean _success;
      public Boolean Success
      {
         get
         {
            return _success;
         }
         set
         {
            _success = value;
         }
      }

      protected MethodFault _fault;
      public MethodFault Fault
      {
         get
         {
            return _fault;
         }
         set
         {
            _fault = value;
         }
      }

      protected Nullable<System.Int32> _count;
      /// <summary>
      /// Count is nullable, so null is distinct from a reported 0.
      /// </summary>
      public Nullable<System.Int32> Count
      {
         get
         {
            return _count;
         }
         set
         {
            _count = value;
         }
      }

   } // end class GlobalSessionPodSessionCounter

   
   /// <summary>
   /// Count filters. Every filter is a reference that starts null; the class itself does not say
   /// whether null means match all, and it does not check that two filters, such as Pod and
   /// BrokeringPod, agree.
   /// </summary>
   public class GlobalSessionQueryServiceCountSpec
   {
      protected UserOrGroupId _user;
      public UserOrGroupId User
      {
         get
         {
            return _user;
         }
         set
         {
            _user = value;
         }
      }

      protected PodId _pod;
      public PodId Pod
      {
         get
         {
            return _pod;
         }
         set
         {
            _pod = value;
         }
      }

      protected PodId _brokeringPod;
      public PodId BrokeringPod
      {
         get
         {
            return _brokeringPod;
         }
         set
         {
            _brokeringPod = value;
         }
      }

      protected DesktopId _desktop;
      public DesktopId Desktop
      {
         get
         {
            return _desktop;
         }
         set
         {
            _desktop = value;
         }
      }

      protected string _clientName;
      public string ClientName
      {
         get
         {
            return _clientName;
         }
         set
         {
            _clientName = value;
         }
      }

      protected GlobalEntitlementId _globalEntitlement;
      /// <summary>
      /// GlobalEntitlement and GlobalApplicationEntitlement are separate id types and both may be
      /// set at once; nothing here makes them exclusive.
      /// </summary>
      public GlobalEntitlementId GlobalEntitlement
      {
         get
         {
            return _globalEntitlement;
         }
         set
         {
            _globalEntitlement = value;
         }
      }

      protected GlobalApplicationEntitlementId _globalApplicationEntitlement;
      public GlobalApplicationEntitlementId GlobalApplicationEntitlement
      {
         get
         {
            return _globalApplicationEntitlement;
         }
         set
         {
            _globalApplicationEntitlement = value;
         }
      }

   } // end class GlobalSessionQueryServiceCountSpec

   
   /// <summary>
   /// Query filters. The first seven members repeat those of the count spec field for field, but
   /// the classes are unrelated, so an instance of one cannot be passed as the other and values
   /// must be copied across member by member.
   /// </summary>
   public class GlobalSessionQueryServiceQuerySpec
   {
      protected UserOrGroupId _user;
      public UserOrGroupId User
      {
         get
         {
            return _user;
         }
         set
         {
            _user = value;
         }
      }

      protected PodId _pod;
      public PodId Pod
      {
         get
         {
            return _pod;
         }
         set
         {
            _pod = value;
         }
      }

      protected PodId _brokeringPod;
      public PodId BrokeringPod
      {
         get
         {
            return _brokeringPod;
         }
         set
         {
            _brokeringPod = value;
         }
      }

      protected DesktopId _desktop;
      public DesktopId Desktop
      {
         get
         {
            return _desktop;
         }
         set
         {
            _desktop = value;
         }
      }

      protected string _clientName;
      public string ClientName
      {
         get
         {
            return _clientName;
         }
         set
         {
            _clientName = value;
         }
      }

      protected GlobalEntitlementId _globalEntitlement;
      public GlobalEntitlementId GlobalEntitlement
      {
         get
         {
            return _globalEntitlement;
         }
         set
         {
            _globalEntitlement = value;
         }
      }

      protected GlobalApplicationEntitlementId _globalApplicationEntitlement;
      public GlobalApplicationEntitlementId GlobalApplicationEntitlement
      {
         get
         {
            return _globalApplicationEntitlement;
         }
         set
         {
            _globalApplicationEntitlement = value;
         }
      }

      protected string _sortBy;
      /// <summary>
      /// SortBy is a free string not checked here; SortDescending is nullable, so null, false and
      /// true are three distinct inputs.
      /// </summary>
      public string SortBy
      {
         get
         {
            return _sortBy;
         }
         set
         {
            _sortBy = value;
         }
      }

      protected Nullable<System.Boolean> _sortDescending;
      public Nullable<System.Boolean> SortDescending
      {
         get
         {
            return _sortDescending;
         }
         set
         {
            _sortDescending = value;
         }
      }

      protected Nullable<System.Int32> _maxPageSize;
      /// <summary>
      /// Nullable Int32 with no range check: null, 0 and negative values are all stored as given.
      /// </summary>
      public Nullable<System.Int32> MaxPageSize
      {
         get
         {
            return _maxPageSize;
         }
         set
         {
            _maxPageSize = value;
         }
      }

   } // end class GlobalSessionQueryServiceQuerySpec

} // end namespace EvteTo.Hv

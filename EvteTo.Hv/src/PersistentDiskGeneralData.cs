/*
 * General facts about a persistent disk: its name, the desktop, user, machine and access group it
 * relates to, usage and status strings, and when it was last attached.
 */
using System;

namespace EvteTo.Hv {
   public class PersistentDiskGeneralData {
      protected string _name;
      /// <summary>
      /// The related ids are independent references, so a disk may have a user but no machine, and
      /// any of them can be null.
      /// </summary>
      protected DesktopId _desktop;
      protected UserOrGroupId _user;
      protected MachineId _machine;
      protected AccessGroupId _accessGroup;
      /// <summary>
      /// Usage and Status are free strings, and no allowed set is enforced here.
      /// </summary>
      protected string _usage;
      protected string _status;
      /// <summary>
      /// Nullable, so a disk that was never attached can carry null instead of a sentinel DateTime.
      /// </summary>
      protected Nullable<DateTime> _lastAttachedTime;
      public string Name { 
         get { return _name; }
         set { _name = value; }
      }
      public DesktopId Desktop { 
         get { return _desktop; }
         set { _desktop = value; }
      }
      public UserOrGroupId User { 
         get { return _user; }
         set { _user = value; }
      }
      public MachineId Machine { 
         get { return _machine; }
         set { _machine = value; }
      }
      public AccessGroupId AccessGroup { 
         get { return _accessGroup; }
         set { _accessGroup = value; }
      }
      public string Usage { 
         get { return _usage; }
         set { _usage = value; }
      }
      public string Status { 
         get { return _status; }
         set { _status = value; }
      }
      public Nullable<DateTime> LastAttachedTime { 
         get { return _lastAttachedTime; }
         set { _lastAttachedTime = value; }
      }
   }
}

/*
 * Reports scheduled maintenance: an optional next time, an optional immediate flag, a logoff
 * setting string, a stop-on-error flag and a nested FarmRecurringMaintenanceSettings.
 * FarmInstantCloneProvisioningStatusData holds an instance of this type.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmScheduledMaintenanceData
   {
      protected System.Nullable<System.DateTime> _nextScheduledTime;
      /// <summary>
      /// Nullable, so an unknown state reads as null rather than false.
      /// </summary>
      protected System.Nullable<bool> _immediateMaintenanceScheduled;
      protected string _logoffSetting;
      /// <summary>
      /// A plain bool, unlike the nullable StopOnFirstError in FarmMaintenanceSpec. Copying a value
      /// over from that type needs a choice of what null becomes.
      /// </summary>
      protected bool _stopOnFirstError;
      protected FarmRecurringMaintenanceSettings _recurringMaintenanceSettings;

      public System.Nullable<System.DateTime> NextScheduledTime
      {
         set
         {
            _nextScheduledTime = value;
         }
         get
         {
            return _nextScheduledTime;
         }
      }

      public System.Nullable<bool> ImmediateMaintenanceScheduled
      {
         set
         {
            _immediateMaintenanceScheduled = value;
         }
         get
         {
            return _immediateMaintenanceScheduled;
         }
      }

      public string LogoffSetting
      {
         set
         {
            _logoffSetting = value;
         }
         get
         {
            return _logoffSetting;
         }
      }

      public bool StopOnFirstError
      {
         set
         {
            _stopOnFirstError = value;
         }
         get
         {
            return _stopOnFirstError;
         }
      }

      public FarmRecurringMaintenanceSettings RecurringMaintenanceSettings
      {
         set
         {
            _recurringMaintenanceSettings = value;
         }
         get
         {
            return _recurringMaintenanceSettings;
         }
      }
   }
}

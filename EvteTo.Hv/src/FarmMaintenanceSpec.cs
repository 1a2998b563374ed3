/*
 * Describes a maintenance request: a mode string, an optional scheduled time, a logoff setting, an
 * optional stop-on-error flag, and references to recurring and image maintenance settings. No
 * member checks that the settings objects match the mode string.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmMaintenanceSpec
   {
      protected string _maintenanceMode;
      /// <summary>
      /// A nullable DateTime, so leaving it null is distinct from DateTime.MinValue. A stored value
      /// keeps its DateTime.Kind as given, and nothing here converts time zones.
      /// </summary>
      protected System.Nullable<System.DateTime> _scheduledTime;
      protected string _logoffSetting;
      /// <summary>
      /// Nullable here, while FarmRecomposeSpec and FarmScheduledMaintenanceData use a plain bool
      /// for the member of the same name.
      /// </summary>
      protected System.Nullable<bool> _stopOnFirstError;
      protected FarmRecurringMaintenanceSettings _recurringMaintenanceSettings;
      protected FarmImageMaintenanceSettings _imageMaintenanceSettings;

      public string MaintenanceMode
      {
         set
         {
            _maintenanceMode = value;
         }
         get
         {
            return _maintenanceMode;
         }
      }

      public System.Nullable<System.DateTime> ScheduledTime
      {
         set
         {
            _scheduledTime = value;
         }
         get
         {
            return _scheduledTime;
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

      public System.Nullable<bool> StopOnFirstError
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

      public FarmImageMaintenanceSettings ImageMaintenanceSettings
      {
         set
         {
            _imageMaintenanceSettings = value;
         }
         get
         {
            return _imageMaintenanceSettings;
         }
      }
   }
}

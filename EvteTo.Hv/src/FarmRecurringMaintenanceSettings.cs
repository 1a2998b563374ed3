/*
 * Holds a recurring schedule: a start time kept as a string, a period string and two optional
 * integers. No parsing happens here, so the start time text is not checked as a valid time.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmRecurringMaintenanceSettings
   {
      protected string _startTime;
      protected string _maintenancePeriod;
      /// <summary>
      /// Both integers are nullable and unchecked, so zero or negative values are stored as given.
      /// </summary>
      protected System.Nullable<int> _startInt;
      protected System.Nullable<int> _everyInt;

      public string StartTime
      {
         set
         {
            _startTime = value;
         }
         get
         {
            return _startTime;
         }
      }

      public string MaintenancePeriod
      {
         set
         {
            _maintenancePeriod = value;
         }
         get
         {
            return _maintenancePeriod;
         }
      }

      public System.Nullable<int> StartInt
      {
         set
         {
            _startInt = value;
         }
         get
         {
            return _startInt;
         }
      }

      public System.Nullable<int> EveryInt
      {
         set
         {
            _everyInt = value;
         }
         get
         {
            return _everyInt;
         }
      }
   }
}

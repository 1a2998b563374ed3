/*
 * Carries a flat record of identifying strings for one event, plus an optional process number, as
 * public read-write properties over protected fields. No member computes, checks or changes a
 * value: each setter stores what it is given and each getter returns it, so a null or empty string
 * passes through unchanged. EventSummaryView holds an instance of this type next to the event's id
 * and its EventData.
 */
using System;

namespace EvteTo.Hv
{
   public class EventNamesData
   {
      /// <summary>
      /// Fields are protected rather than private, so a derived class can read or overwrite them
      /// without going through the properties. Reference-typed fields start as null until set.
      /// </summary>
      protected string _userSid;
      protected string _userDisplayName;
      protected string _desktopName;
      protected string _desktopDisplayName;
      protected string _applicationName;
      protected string _applicationDisplayName;
      protected string _machineName;
      /// <summary>
      /// Kept as a string, so no format check happens when it is assigned.
      /// </summary>
      protected string _machineGuid;
      protected string _farmName;
      protected string _farmDisplayName;
      protected string _endUserDisplayName;
      protected string _thinappDisplayName;
      /// <summary>
      /// Nullable, so an absent process number stays null instead of reading as zero, which could
      /// be mistaken for a real value.
      /// </summary>
      protected System.Nullable<int> _processId;
      protected string _processName;

      public string UserSid
      {
         set
         {
            _userSid = value;
         }
         get
         {
            return _userSid;
         }
      }

      public string UserDisplayName
      {
         set
         {
            _userDisplayName = value;
         }
         get
         {
            return _userDisplayName;
         }
      }

      public string DesktopName
      {
         set
         {
            _desktopName = value;
         }
         get
         {
            return _desktopName;
         }
      }

      public string DesktopDisplayName
      {
         set
         {
            _desktopDisplayName = value;
         }
         get
         {
            return _desktopDisplayName;
         }
      }

      public string ApplicationName
      {
         set
         {
            _applicationName = value;
         }
         get
         {
            return _applicationName;
         }
      }

      public string ApplicationDisplayName
      {
         set
         {
            _applicationDisplayName = value;
         }
         get
         {
            return _applicationDisplayName;
         }
      }

      public string MachineName
      {
         set
         {
            _machineName = value;
         }
         get
         {
            return _machineName;
         }
      }

      public string MachineGuid
      {
         set
         {
            _machineGuid = value;
         }
         get
         {
            return _machineGuid;
         }
      }

      public string FarmName
      {
         set
         {
            _farmName = value;
         }
         get
         {
            return _farmName;
         }
      }

      public string FarmDisplayName
      {
         set
         {
            _farmDisplayName = value;
         }
         get
         {
            return _farmDisplayName;
         }
      }

      public string EndUserDisplayName
      {
         set
         {
            _endUserDisplayName = value;
         }
         get
         {
            return _endUserDisplayName;
         }
      }

      public string ThinappDisplayName
      {
         set
         {
            _thinappDisplayName = value;
         }
         get
         {
            return _thinappDisplayName;
         }
      }

      /// <summary>
      /// Callers must test HasValue or compare with null before reading Value, because reading
      /// Value with no number set throws InvalidOperationException.
      /// </summary>
      public System.Nullable<int> ProcessId
      {
         set
         {
            _processId = value;
         }
         get
         {
            return _processId;
         }
      }

      public string ProcessName
      {
         set
         {
            _processName = value;
         }
         get
         {
            return _processName;
         }
      }

   }
}

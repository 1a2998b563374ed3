/*
 * Describes a recompose request: base image VM and snapshot ids, an optional start time, a logoff
 * setting string, a stop-on-error flag and an array of target RDSServerId values. Fields are
 * assigned as given, with no check that the snapshot belongs to the VM.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmRecomposeSpec
   {
      protected BaseImageVmId _parentVm;
      protected BaseImageSnapshotId _snapshot;
      /// <summary>
      /// Null means no start time was given. A set DateTime is stored without conversion.
      /// </summary>
      protected System.Nullable<System.DateTime> _startTime;
      protected string _logoffSetting;
      protected bool _stopOnFirstError;
      /// <summary>
      /// Stored by reference; a null or empty array is accepted.
      /// </summary>
      protected RDSServerId[] _rdsServers;

      public BaseImageVmId ParentVm
      {
         set
         {
            _parentVm = value;
         }
         get
         {
            return _parentVm;
         }
      }

      public BaseImageSnapshotId Snapshot
      {
         set
         {
            _snapshot = value;
         }
         get
         {
            return _snapshot;
         }
      }

      public System.Nullable<System.DateTime> StartTime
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

      public RDSServerId[] RdsServers
      {
         set
         {
            _rdsServers = value;
         }
         get
         {
            return _rdsServers;
         }
      }
   }
}

/*
 * Holds a machine's base image and snapshot paths, their pending counterparts, last maintenance
 * time, operation fields, datastore paths and persistent disk ids as one mutable record. Every
 * property is a direct get/set over a protected field with no validation or defaulting. Subclasses
 * may write the fields directly, bypassing the properties, and callers must check for null
 * themselves.
 */
using System;

namespace EvteTo.Hv {
   public class MachineViewComposerData {
      protected string _baseImagePath;
      protected string _baseImageSnapshotPath;
      /// <summary>
      /// The pending pair sits beside the current pair as separate fields, and nothing here moves a
      /// pending value into the current one, so any promotion is left to the caller.
      /// </summary>
      protected string _pendingBaseImagePath;
      protected string _pendingBaseImageSnapshotPath;
      /// <summary>
      /// Nullable, so an absent time (null, the default) stays distinct from any real DateTime,
      /// including DateTime.MinValue.
      /// </summary>
      protected Nullable<DateTime> _lastMaintenanceTime;
      protected string _operation;
      protected string _autoRefreshLogOffSetting;
      protected string _operationState;
      protected string[] _datastorePaths;
      protected PersistentDiskId[] _persistentDisks;
      public string BaseImagePath { 
         get { return _baseImagePath; }
         set { _baseImagePath = value; }
      }
      public string BaseImageSnapshotPath { 
         get { return _baseImageSnapshotPath; }
         set { _baseImageSnapshotPath = value; }
      }
      public string PendingBaseImagePath { 
         get { return _pendingBaseImagePath; }
         set { _pendingBaseImagePath = value; }
      }
      public string PendingBaseImageSnapshotPath { 
         get { return _pendingBaseImageSnapshotPath; }
         set { _pendingBaseImageSnapshotPath = value; }
      }
      public Nullable<DateTime> LastMaintenanceTime { 
         get { return _lastMaintenanceTime; }
         set { _lastMaintenanceTime = value; }
      }
      public string Operation { 
         get { return _operation; }
         set { _operation = value; }
      }
      public string AutoRefreshLogOffSetting { 
         get { return _autoRefreshLogOffSetting; }
         set { _autoRefreshLogOffSetting = value; }
      }
      public string OperationState { 
         get { return _operationState; }
         set { _operationState = value; }
      }
      /// <summary>
      /// Both getter and setter pass the array reference itself, so changing an element through the
      /// returned array changes this object's contents too.
      /// </summary>
      public string[] DatastorePaths { 
         get { return _datastorePaths; }
         set { _datastorePaths = value; }
      }
      public PersistentDiskId[] PersistentDisks { 
         get { return _persistentDisks; }
         set { _persistentDisks = value; }
      }
   }
}

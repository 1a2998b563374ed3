/*
 * Holds a reclaim flag, an optional long threshold and an array of FarmBlackoutTime entries.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmSpaceReclamationSettings
   {
      protected bool _reclaimVmDiskSpace;
      /// <summary>
      /// A nullable long, where null means no threshold was supplied. The value is not
      /// range-checked, and nothing converts units.
      /// </summary>
      protected System.Nullable<long> _reclamationThresholdGB;
      /// <summary>
      /// Kept by reference; the array may be null or empty.
      /// </summary>
      protected FarmBlackoutTime[] _blackoutTimes;

      public bool ReclaimVmDiskSpace
      {
         set
         {
            _reclaimVmDiskSpace = value;
         }
         get
         {
            return _reclaimVmDiskSpace;
         }
      }

      public System.Nullable<long> ReclamationThresholdGB
      {
         set
         {
            _reclamationThresholdGB = value;
         }
         get
         {
            return _reclamationThresholdGB;
         }
      }

      public FarmBlackoutTime[] BlackoutTimes
      {
         set
         {
            _blackoutTimes = value;
         }
         get
         {
            return _blackoutTimes;
         }
      }
   }
}

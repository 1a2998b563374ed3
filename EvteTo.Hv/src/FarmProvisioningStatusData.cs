/*
 * Holds the last provisioning error text with its optional time, plus a nested
 * FarmInstantCloneProvisioningStatusData. FarmAutomatedFarmData carries an instance of this type.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmProvisioningStatusData
   {
      protected string _lastProvisioningError;
      /// <summary>
      /// Null when no time was given. Nothing ties it to LastProvisioningError, so either can be
      /// set without the other.
      /// </summary>
      protected System.Nullable<System.DateTime> _lastProvisioningErrorTime;
      protected FarmInstantCloneProvisioningStatusData _instantCloneProvisioningStatusData;

      public string LastProvisioningError
      {
         set
         {
            _lastProvisioningError = value;
         }
         get
         {
            return _lastProvisioningError;
         }
      }

      public System.Nullable<System.DateTime> LastProvisioningErrorTime
      {
         set
         {
            _lastProvisioningErrorTime = value;
         }
         get
         {
            return _lastProvisioningErrorTime;
         }
      }

      public FarmInstantCloneProvisioningStatusData InstantCloneProvisioningStatusData
      {
         set
         {
            _instantCloneProvisioningStatusData = value;
         }
         get
         {
            return _instantCloneProvisioningStatusData;
         }
      }
   }
}

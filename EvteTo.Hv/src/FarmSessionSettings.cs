/*
 * Holds three timeout settings, for disconnected, empty and pre-launch sessions, each as a policy
 * string paired with an optional minutes value, plus a logoff-after-timeout flag. Policies and
 * minutes are stored independently, so a minutes value can be present whatever the policy string
 * says. FarmData holds one instance as its Settings.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmSessionSettings
   {
      protected string _disconnectedSessionTimeoutPolicy;
      /// <summary>
      /// Null means no minutes were given. No range is checked, so 0 or negative values pass
      /// through; the same holds for the other two minutes values.
      /// </summary>
      protected System.Nullable<int> _disconnectedSessionTimeoutMinutes;
      protected string _emptySessionTimeoutPolicy;
      protected System.Nullable<int> _emptySessionTimeoutMinutes;
      /// <summary>
      /// A plain bool that defaults to false when never set, while the minutes values beside it are
      /// nullable.
      /// </summary>
      protected bool _logoffAfterTimeout;
      protected string _preLaunchSessionTimeoutPolicy;
      protected System.Nullable<int> _preLaunchSessionTimeoutMinutes;

      public string DisconnectedSessionTimeoutPolicy
      {
         set
         {
            _disconnectedSessionTimeoutPolicy = value;
         }
         get
         {
            return _disconnectedSessionTimeoutPolicy;
         }
      }

      public System.Nullable<int> DisconnectedSessionTimeoutMinutes
      {
         set
         {
            _disconnectedSessionTimeoutMinutes = value;
         }
         get
         {
            return _disconnectedSessionTimeoutMinutes;
         }
      }

      public string EmptySessionTimeoutPolicy
      {
         set
         {
            _emptySessionTimeoutPolicy = value;
         }
         get
         {
            return _emptySessionTimeoutPolicy;
         }
      }

      public System.Nullable<int> EmptySessionTimeoutMinutes
      {
         set
         {
            _emptySessionTimeoutMinutes = value;
         }
         get
         {
            return _emptySessionTimeoutMinutes;
         }
      }

      public bool LogoffAfterTimeout
      {
         set
         {
            _logoffAfterTimeout = value;
         }
         get
         {
            return _logoffAfterTimeout;
         }
      }

      public string PreLaunchSessionTimeoutPolicy
      {
         set
         {
            _preLaunchSessionTimeoutPolicy = value;
         }
         get
         {
            return _preLaunchSessionTimeoutPolicy;
         }
      }

      public System.Nullable<int> PreLaunchSessionTimeoutMinutes
      {
         set
         {
            _preLaunchSessionTimeoutMinutes = value;
         }
         get
         {
            return _preLaunchSessionTimeoutMinutes;
         }
      }
   }
}

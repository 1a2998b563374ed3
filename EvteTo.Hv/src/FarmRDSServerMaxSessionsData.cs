/*
 * Holds a type string and an optional integer limit. A null MaxSessions means no limit was
 * supplied; nothing makes the limit depend on the type string or checks its range.
 */
using System;

namespace EvteTo.Hv
{
   public class FarmRDSServerMaxSessionsData
   {
      protected string _maxSessionsType;
      protected System.Nullable<int> _maxSessions;

      public string MaxSessionsType
      {
         set
         {
            _maxSessionsType = value;
         }
         get
         {
            return _maxSessionsType;
         }
      }

      public System.Nullable<int> MaxSessions
      {
         set
         {
            _maxSessions = value;
         }
         get
         {
            return _maxSessions;
         }
      }
   }
}

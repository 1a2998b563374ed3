/*
 * Adds to Alarm one call that sends the given AlarmSpec for this alarm's MoRef through
 * VimMethod.Invoke and ignores any result.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class Alarm
   {
      public void ReconfigureAlarm(AlarmSpec spec)
      {
         var requestType = new ReconfigureAlarmRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}

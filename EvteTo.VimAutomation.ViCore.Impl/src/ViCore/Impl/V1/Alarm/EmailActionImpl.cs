/*
 * Email alarm action that adds a body, a subject, and To and Cc recipient arrays to the shared
 * action state, and always reports ActionType.SendEmail. Its two constructors mirror the base
 * ones: one takes an AlarmDefinition object and the other only the definition's Uid.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Alarm
{
   public class EmailActionImpl : AlarmActionImpl, EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.EmailActionInterop
   {
      private readonly string _body;
      /// <summary>
      /// The arrays are stored and returned by reference, so later changes a caller makes to the
      /// arrays it passed in show through Cc and To.
      /// </summary>
      private readonly string[] _cc;
      private readonly string[] _to;
      private readonly string _subject;

      internal EmailActionImpl(string uid, AlarmDefinition alarmDefinition, AlarmActionTrigger[] trigger, string body,
                               string[] cc, string[] to, string subject)
         : base(uid, ActionType.SendEmail, alarmDefinition, trigger)
      {
         _body = body;
         _cc = cc;
         _to = to;
         _subject = subject;
      }

      internal EmailActionImpl(string uid, string alarmDefinitionUid, AlarmActionTrigger[] trigger, string body,
                               string[] cc, string[] to, string subject)
         : base(uid, ActionType.SendEmail, alarmDefinitionUid, trigger)
      {
         _body = body;
         _cc = cc;
         _to = to;
         _subject = subject;
      }

      public string Body
      {
         get { return _body; }
      }

      public string[] Cc
      {
         get { return _cc; }
      }

      public string[] To
      {
         get { return _to; }
      }

      public string Subject
      {
         get { return _subject; }
      }
   }
}

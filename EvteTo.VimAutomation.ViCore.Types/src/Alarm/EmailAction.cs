namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
   ///<summary>
   /// Represents Email alarm actions supported by the alarm.
   ///</summary>
   public interface EmailAction : AlarmAction
   {
      /// <summary>
      /// Mail contents sent when the alarm action fires.
      /// </summary>
      string Body { get; }

      string[] Cc { get; }

      /// <summary>
      /// To and Cc are arrays, so one action can reach several recipients.
      /// </summary>
      string[] To { get; }

      string Subject { get; }
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
   /// <summary>
   /// Represents script alarm actions supported by the alarm.
   /// </summary>
   public interface ScriptAction : AlarmAction
   {
      /// <summary>
      /// Path of the script run when the alarm action fires.
      /// </summary>
      string ScriptFilePath { get; }

   }
}

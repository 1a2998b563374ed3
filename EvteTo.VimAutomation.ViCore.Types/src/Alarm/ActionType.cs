/*
 * Names the three kinds of alarm action that Action.ActionType reports.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
   public enum ActionType
   {
      SendEmail,
      ExecuteScript,
      SendSNMP
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Alarm
{
   /// <summary>
   /// Represents SNMP alarm actions supported by the alarm; it carries no data beyond the base action.
   /// </summary>
   public interface SnmpAction : AlarmAction
   {
   }
}

/*
 * SNMP alarm action with no data beyond the shared action state; both constructors only forward to
 * the base with ActionType.SendSNMP.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Alarm
{
    public class SnmpActionImpl : AlarmActionImpl, SnmpAction 
    {
       internal SnmpActionImpl(string uid, AlarmDefinition alarmDefinition, AlarmActionTrigger[] trigger) : base(uid, ActionType.SendSNMP, alarmDefinition, trigger)
       {
    }

       internal SnmpActionImpl(string uid, string alarmDefinitionUid, AlarmActionTrigger[] trigger) : base(uid, ActionType.SendSNMP, alarmDefinitionUid, trigger)
       {
    }
 }
}

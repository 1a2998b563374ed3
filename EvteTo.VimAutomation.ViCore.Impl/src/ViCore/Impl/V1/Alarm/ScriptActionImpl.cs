/*
 * Script alarm action that stores only the path of the script file to run and is tagged
 * ActionType.ExecuteScript. Either base constructor is used, depending on whether the caller holds
 * the AlarmDefinition object or just its Uid.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Alarm
{
   public class ScriptActionImpl : AlarmActionImpl, EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.ScriptActionInterop
   {
      private readonly string _scriptFilePath;

      internal ScriptActionImpl(string uid, string alarmDefinitionUid, AlarmActionTrigger[] trigger, string scriptFilePath) : base(uid, ActionType.ExecuteScript, alarmDefinitionUid, trigger)
      {
         _scriptFilePath = scriptFilePath;
      }

      internal ScriptActionImpl(string uid, AlarmDefinition alarmDefinition, AlarmActionTrigger[] trigger, string scriptFilePath) : base(uid, ActionType.ExecuteScript, alarmDefinition, trigger)
      {
         _scriptFilePath = scriptFilePath;
      }

      public string ScriptFilePath
      { 
         get { return _scriptFilePath; } 
      }

   }
}

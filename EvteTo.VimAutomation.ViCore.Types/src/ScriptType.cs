/*
 * Names the script kinds: PowerShell, batch and Bash.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   public enum ScriptType
   {
      Powershell,
      Bat,
      Bash
   }
}

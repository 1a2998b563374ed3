using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   /// <summary>
   /// Sends deprecation warnings to the running cmdlet's warning stream, unless that cmdlet
   /// turns such warnings off.
   /// </summary>
   public class PsDeprecationWarningSink
   {
      public void SendMessage(string message)
      {
         MessageHelper.WriteObsoleteWarning(message, false);
      }
   }
}

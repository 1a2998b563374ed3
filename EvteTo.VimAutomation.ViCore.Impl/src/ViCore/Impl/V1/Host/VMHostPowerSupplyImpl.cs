/*
 * Immutable record of one power supply: the constructor stores its name plus numeric health and
 * operational status codes, each paired with a text form.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VMHostPowerSupplyImpl : VMHostPowerSupplyInterop
   {
      public VMHostPowerSupplyImpl(string name, int healthState, string healthStateText, int operationalStatus, string operationalStatusText)
      {
         OperationalStatusText = operationalStatusText;
         OperationalStatus = operationalStatus;
         HealthStateText = healthStateText;
         HealthState = healthState;
         Name = name;
      }

      public string Name { get; private set; }
      /// <summary>
      /// Each code and its text are stored independently; nothing here checks that they agree.
      /// </summary>
      public int HealthState { get; private set; }
      public string HealthStateText { get; private set; }
      public int OperationalStatus { get; private set; }
      public string OperationalStatusText { get; private set; }
   }
}

/*
 * Shared base for cmdlets that edit VM start policy settings. It declares the StartDelay,
 * StopAction, StopDelay and WaitForHeartBeat parameters, and each setter raises a matching
 * Specified flag. Derived cmdlets read those protected flags to tell an explicitly passed value
 * from a type default such as 0 or false, since the values alone cannot show the difference.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

   public abstract class VMStartPolicyBaseCmdlet : BaseCmdlet
   {
      /// <summary>
      /// _startDelay is protected while the other three values are private and reached through
      /// their properties. All four flags are protected for use by derived cmdlets.
      /// </summary>
      protected int _startDelay;
      protected bool _startDelaySpecified;
      private VmStopAction _stopAction;
      protected bool _stopActionSpecified;
      private int _stopDelay;
      protected bool _stopDelaySpecified;
      private bool _waitForHeartBeat;
      protected bool _waitForHeartBeatSpecified;

      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public int StartDelay
      {
         get { return _startDelay; }
         set
         {
            _startDelay = value;
            _startDelaySpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public VmStopAction StopAction
      {
         get { return _stopAction; }
         set
         {
            _stopAction = value;
            _stopActionSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public int StopDelay
      {
         get { return _stopDelay; }
         set
         {
            _stopDelay = value;
            _stopDelaySpecified = true;
         }
      }

      /// <summary>
      /// Without its flag, WaitForHeartBeat false could not be told apart from the parameter never
      /// being bound.
      /// </summary>
      [Parameter]
      public bool WaitForHeartBeat
      {
         get { return _waitForHeartBeat; }
         set
         {
            _waitForHeartBeat = value;
            _waitForHeartBeatSpecified = true;
         }
      }

      /// <summary>
      /// All four start policy parameters go on the parameter backup helper's skip list.
      /// </summary>
      public VMStartPolicyBaseCmdlet() : base()
      {
         _parameterBackupHelper.SetPropertySkipList(
            new[] {
               "StartDelay",
               "StopAction",
               "StopDelay",
               "WaitForHeartBeat"
            }
         );
      }
   }
}

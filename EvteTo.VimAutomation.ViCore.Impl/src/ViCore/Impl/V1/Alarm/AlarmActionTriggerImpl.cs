/*
 * Represents one status transition, from StartStatus to EndStatus, on which an alarm action fires,
 * either once or repeatedly. At construction it copies the alarm definition version from the
 * action it is given, so a trigger carries the same version as that action. Like the actions, it
 * keeps only a connection id derived from its Uid and resolves the client on demand.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Alarm
{
   public class AlarmActionTriggerImpl : VersionedObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.AlarmActionTriggerInterop
   {
      private readonly string _uid;
      private readonly InventoryItemStatus _startStatus;
      private readonly InventoryItemStatus _endStatus;
      private readonly bool _repeat;
      /// <summary>
      /// Not readonly, because the internal AlarmAction setter can relink the trigger to another
      /// action; _alarmVersion keeps the value read from the original action.
      /// </summary>
      private AlarmAction _alarmAction;
      private readonly ulong _alarmVersion;
      private readonly string _connectionId;

      internal AlarmActionTriggerImpl(string uid, InventoryItemStatus startStatus, InventoryItemStatus endStatus,
                                      bool repeat, EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.AlarmActionInterop alarmAction)
      {
         _uid = uid;
         _startStatus = startStatus;
         _endStatus = endStatus;
         _repeat = repeat;
         _alarmAction = alarmAction;
         _connectionId = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(uid);
         // alarmAction must be non-null, since its AlarmVersion is read here; later changes to the
         // AlarmAction property do not update this value.
         _alarmVersion = alarmAction.AlarmVersion;
      }

      public string Uid
      {
         get { return _uid; }
      }

      public InventoryItemStatus StartStatus
      {
         get { return _startStatus; }
      }

      public InventoryItemStatus EndStatus
      {
         get { return _endStatus; }
      }

      public bool Repeat
      {
         get { return _repeat; }
      }

      public AlarmAction AlarmAction
      {
         get { return _alarmAction; }
         internal set { _alarmAction = value; }
      }

      ulong AlarmActionTriggerInterop.AlarmVersion
      {
         get { return _alarmVersion; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public override string ToString()
      {
         // Example: start status A, end status B and repeat true format as "A -> B (Repeat)"; with
         // repeat false the suffix is "(Once)".
         return string.Format("{0} -> {1} ({2})", _startStatus, _endStatus, _repeat ? "Repeat" : "Once");
      }
   }
}

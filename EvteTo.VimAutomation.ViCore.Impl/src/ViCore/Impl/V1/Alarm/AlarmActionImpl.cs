/*
 * Holds the state shared by every alarm action: its kind, the alarm definition it belongs to, its
 * triggers, its identifier and the alarm definition version seen when the action was built.
 * Subclasses pass a fixed ActionType and either a ready AlarmDefinition or only its Uid to one of
 * the two constructors. The connection id is derived once from the action's own Uid, and GetClient
 * uses it to look up the client on each call instead of keeping a client reference. AlarmVersion
 * is reachable only through the explicit interop interface.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Alarm
{
   /// <summary>
   /// Base class for Email, Snmp and Script Actions
   /// </summary>
   public abstract class AlarmActionImpl : VersionedObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.AlarmActionInterop
   {
      private readonly ActionType _actionType;
      private readonly AlarmDefinition _alarmDefinition;
      private AlarmActionTrigger[] _trigger;
      private readonly string _uid;
      private readonly string _connectionId;
      /// <summary>
      /// Version of the alarm definition recorded at construction; the Uid-based constructor leaves
      /// it 0 when no version can be found.
      /// </summary>
      private readonly ulong _alarmVersion;

      /// <summary>
      /// This overload takes _connectionId from the action's Uid, as the other overload does.
      /// GetVersion is assumed to succeed for the definition's Uid.
      /// </summary>
      protected AlarmActionImpl(string uid, ActionType actionType, AlarmDefinition alarmDefinition, AlarmActionTrigger[] trigger)
      {
         _uid = uid;
         _actionType = actionType;
         _alarmDefinition = alarmDefinition;
         _trigger = trigger;
         _connectionId = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(uid);
         _alarmVersion = EvteTo.VimAutomation.ViCore.Impl.V1.Service.ObjectVersionService.GetVersion(alarmDefinition.Uid);
      }

      protected AlarmActionImpl(string uid, ActionType actionType, string alarmDefinitionUid,
                                AlarmActionTrigger[] trigger)
      {
         _uid = uid;
         _actionType = actionType;
         // Only the Uid is known here, so the definition object is produced by
         // MoServiceImpl.CreateSmartLazyMo rather than supplied by the caller.
         _alarmDefinition = EvteTo.VimAutomation.ViCore.Impl.V1.Service.MoServiceImpl.CreateSmartLazyMo<EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.AlarmDefinitionInterop>(alarmDefinitionUid);
         _trigger = trigger;
         _connectionId = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(uid);
         // Unlike the other constructor, a missing version does not stop construction; the action
         // is still built, with version 0.
         if (!EvteTo.VimAutomation.ViCore.Impl.V1.Service.ObjectVersionService.TryGetVersion(alarmDefinitionUid, out _alarmVersion))
         {
            _alarmVersion = 0;
         }
      }

      public ActionType ActionType
      {
         get { return _actionType; }
      }

      public AlarmDefinition AlarmDefinition
      {
         get { return _alarmDefinition; }
      }

      public AlarmActionTrigger[] Trigger
      {
         get { return _trigger; }
         // The internal setter lets code in this assembly replace the trigger array after
         // construction, which is why _trigger is the one field that is not readonly.
         internal set { _trigger = value; }
      }

      /// <summary>
      ///   DistinguishedName of the VIObjectCore
      /// </summary>
      public string Uid
      {
         get { return _uid; }
      }

      /// <summary>
      /// Resolved from the connection id on every call, so the result reflects the client manager's
      /// current state rather than a client captured at construction.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public override string ToString()
      {
         return _actionType.ToString();
      }

      ulong EvteTo.VimAutomation.ViCore.Interop.V1.Alarm.AlarmActionInterop.AlarmVersion
      {
         get { return _alarmVersion; }
      }
   }
}

/*
 * Reads and edits alarm definitions together with their actions and triggers. Every edit copies
 * the alarm's current info into a new AlarmSpec, changes it, and sends it whole through
 * ReconfigureAlarm. That call bumps the definition's version in ObjectVersionService and reads the
 * alarm again. Actions and triggers exist only on the client: CreateActions rebuilds them on each
 * read, naming an action by its triggering-action position and a trigger by its status pair. Each
 * action removal is recorded, with the version it produced, in a static list per definition.
 * GetActionIndex replays that list to move an older action's position or mark it gone.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ManagedObjectReference = EvteTo.Vim.ManagedObjectReference;
using ManagedEntityStatus = EvteTo.Vim.ManagedEntityStatus;
using VimAlarmAction = EvteTo.Vim.AlarmAction;
using VimAlarmSpec = EvteTo.Vim.AlarmSpec;
using VimAlarmTriggeringAction = EvteTo.Vim.AlarmTriggeringAction;
using VimTransitionSpec = EvteTo.Vim.AlarmTriggeringActionTransitionSpec;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// The alarm definitions of one client's server, read through the server's alarm manager. The
   /// actions of a definition and the triggers of an action are client-side objects built from the
   /// definition's spec; every change rewrites the whole spec with ReconfigureAlarm and bumps the
   /// definition's version, so an action or trigger read before an action was removed is found
   /// where the removal moved it, and refused as stale when its own action was removed.
   /// </summary>
   public class AlarmServiceImpl : AlarmService
   {
      // RDN keys below the definition's uid: an action is named by its position among the
      // triggering actions of the spec, a trigger by the transition it fires on.
      private const string ALARM_DN_KEY = "Alarm";
      /// <summary>
      /// An action uid appends this RDN, valued with the action's index, to the definition uid.
      /// GetActionIndex reads that index back, and GetParentDn with ALARM_DN_KEY recovers the
      /// definition uid.
      /// </summary>
      private const string ACTION_DN_KEY = "AlarmAction";
      /// <summary>
      /// A trigger uid appends this RDN to its action's uid, valued as the start and end status
      /// joined by a dash, for example "Yellow-Red".
      /// </summary>
      private const string TRIGGER_DN_KEY = "AlarmActionTrigger";

      /// <summary>
      /// Only the alarm's info property is fetched; every read and rebuild in this class works from
      /// AlarmInfo alone.
      /// </summary>
      private static readonly string[] s_alarmProperties = new[] { "info" };

      // each definition's removed action positions, with the version each removal gave it
      private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, List<KeyValuePair<ulong, int>>> s_removedActions =
         new System.Collections.Concurrent.ConcurrentDictionary<string, List<KeyValuePair<ulong, int>>>();

      /// <summary>
      /// Supplies the connection checks, the raw server client, error conversion, the object cache
      /// and single-object reads used by the instance methods.
      /// </summary>
      private readonly VimClient _client;

      public AlarmServiceImpl(VimClient client)
      {
         _client = client;
      }

      #region Static helpers

      /// <summary>
      /// The distinguished name key the client uses for objects of a server managed object type
      /// (for example "HostSystem" gives "VMHost"); a type without a client-side key keeps its own
      /// name.
      /// </summary>
      public static string GetDnKeyListNameFropApiTypeName(string apiTypeName)
      {
         // Several API types share one key: Network and OpaqueNetwork both give "Network", and
         // both distributed switch types give "DistributedSwitch". An unlisted name such as "Task"
         // is returned unchanged.
         switch (apiTypeName)
         {
            case "VirtualMachine":
               return "VirtualMachine";
            case "HostSystem":
               return "VMHost";
            case "ClusterComputeResource":
               return "Cluster";
            case "ComputeResource":
               return "ComputeResource";
            case "Datacenter":
               return "Datacenter";
            case "Folder":
               return "Folder";
            case "ResourcePool":
               return "ResourcePool";
            case "VirtualApp":
               return "VApp";
            case "Datastore":
               return "Datastore";
            case "StoragePod":
               return "DatastoreCluster";
            case "Network":
            case "OpaqueNetwork":
               return "Network";
            case "DistributedVirtualPortgroup":
               return "DistributedPortgroup";
            case "DistributedVirtualSwitch":
            case "EvtetoDistributedVirtualSwitch":
               return "DistributedSwitch";
            case "HostProfile":
               return "VMHostProfile";
            case "Alarm":
               return "Alarm";
            default:
               return apiTypeName;
         }
      }

      /// <summary>
      /// Only the three colored statuses map; anything else gives null. CreateActions skips
      /// transitions that give null, and null never equals a requested status when triggers are
      /// matched.
      /// </summary>
      private static InventoryItemStatus? ToInventoryItemStatus(ManagedEntityStatus status)
      {
         switch (status)
         {
            case ManagedEntityStatus.green:
               return InventoryItemStatus.Green;
            case ManagedEntityStatus.yellow:
               return InventoryItemStatus.Yellow;
            case ManagedEntityStatus.red:
               return InventoryItemStatus.Red;
            default:
               // Gray has no client-side status; transitions through it are not shown.
               return null;
         }
      }

      private static ManagedEntityStatus ToManagedEntityStatus(InventoryItemStatus status)
      {
         switch (status)
         {
            case InventoryItemStatus.Green:
               return ManagedEntityStatus.green;
            case InventoryItemStatus.Yellow:
               return ManagedEntityStatus.yellow;
            // Every status other than Green and Yellow becomes red, so this reverses
            // ToInventoryItemStatus only for the three colors.
            default:
               return ManagedEntityStatus.red;
         }
      }

      private static string[] SplitAddressList(string addressList)
      {
         // Null or empty gives an empty array rather than null, so built email actions always hold
         // address arrays.
         if (string.IsNullOrEmpty(addressList))
         {
            return new string[0];
         }

         var result = new List<string>();
         // Commas and semicolons both separate entries; entries are trimmed and blanks dropped, so
         // "a; b,,  " gives "a" and "b".
         foreach (var address in addressList.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
         {
            var trimmed = address.Trim();
            if (trimmed.Length > 0)
            {
               result.Add(trimmed);
            }
         }
         return result.ToArray();
      }

      private static string JoinAddressList(string[] addresses)
      {
         // Addresses go back comma-separated, so {"a", "b"} gives "a,b". A null array leaves the
         // list null rather than empty.
         return addresses == null ? null : string.Join(",", addresses);
      }

      /// <summary>
      /// The actions of a spec as one list: the members of a group action, or the single action.
      /// </summary>
      private static List<VimAlarmAction> GetSpecActions(VimAlarmSpec spec)
      {
         var result = new List<VimAlarmAction>();
         // A group action is flattened to its non-null members, any other single action becomes a
         // one-item list, and no action gives an empty list.
         var groupAction = spec.Action as EvteTo.Vim.GroupAlarmAction;
         if (groupAction != null)
         {
            if (groupAction.Action != null)
            {
               foreach (var action in groupAction.Action)
               {
                  if (action != null)
                  {
                     result.Add(action);
                  }
               }
            }
         }
         else if (spec.Action != null)
         {
            result.Add(spec.Action);
         }
         return result;
      }

      /// <summary>
      /// The triggering actions of a spec, in spec order; their positions are the action indexes.
      /// </summary>
      private static List<VimAlarmTriggeringAction> GetTriggeringActions(VimAlarmSpec spec)
      {
         var result = new List<VimAlarmTriggeringAction>();
         foreach (var action in GetSpecActions(spec))
         {
            // Members that are not triggering actions are left out and take no index, so a spec of
            // [triggering, other, triggering] gives indexes 0 and 1.
            var triggeringAction = action as VimAlarmTriggeringAction;
            if (triggeringAction != null)
            {
               result.Add(triggeringAction);
            }
         }
         return result;
      }

      /// <summary>
      /// Only email, script and SNMP actions get a type. CreateActions skips the rest, and
      /// FindTriggeringAction never matches a client action to one of them.
      /// </summary>
      private static ActionType? GetActionType(VimAlarmTriggeringAction triggeringAction)
      {
         if (triggeringAction.Action is EvteTo.Vim.SendEmailAction)
         {
            return ActionType.SendEmail;
         }
         if (triggeringAction.Action is EvteTo.Vim.RunScriptAction)
         {
            return ActionType.ExecuteScript;
         }
         if (triggeringAction.Action is EvteTo.Vim.SendSNMPAction)
         {
            return ActionType.SendSNMP;
         }
         // Method and task actions have no client-side action type.
         return null;
      }

      /// <summary>
      /// The transitions of a triggering action: its transition specs, or for the older form the
      /// four transition flags.
      /// </summary>
      private static List<VimTransitionSpec> GetTransitions(VimAlarmTriggeringAction triggeringAction)
      {
         var result = new List<VimTransitionSpec>();
         // Transition specs take precedence when present; the four flags are read only when the
         // spec list is null or empty.
         if (triggeringAction.TransitionSpecs != null && triggeringAction.TransitionSpecs.Length > 0)
         {
            foreach (var transitionSpec in triggeringAction.TransitionSpecs)
            {
               if (transitionSpec != null)
               {
                  result.Add(transitionSpec);
               }
            }
            return result;
         }

         // Flags yield transitions in a fixed order (green-yellow, yellow-red, red-yellow,
         // yellow-green), and none of them repeats.
         if (triggeringAction.Green2yellow)
         {
            result.Add(NewTransition(ManagedEntityStatus.green, ManagedEntityStatus.yellow, false));
         }
         if (triggeringAction.Yellow2red)
         {
            result.Add(NewTransition(ManagedEntityStatus.yellow, ManagedEntityStatus.red, false));
         }
         if (triggeringAction.Red2yellow)
         {
            result.Add(NewTransition(ManagedEntityStatus.red, ManagedEntityStatus.yellow, false));
         }
         if (triggeringAction.Yellow2green)
         {
            result.Add(NewTransition(ManagedEntityStatus.yellow, ManagedEntityStatus.green, false));
         }
         return result;
      }

      private static VimTransitionSpec NewTransition(ManagedEntityStatus startState, ManagedEntityStatus finalState, bool repeats)
      {
         var transitionSpec = new VimTransitionSpec();
         transitionSpec.StartState = startState;
         transitionSpec.FinalState = finalState;
         transitionSpec.Repeats = repeats;
         return transitionSpec;
      }

      private static string GetTriggerRdnValue(InventoryItemStatus startStatus, InventoryItemStatus endStatus)
      {
         // Enum names are joined by a dash, so Yellow and Red give "Yellow-Red". A trigger is
         // therefore named by its status pair only, not by its repeat flag.
         return startStatus + "-" + endStatus;
      }

      /// <summary>
      /// The index of an action within its definition's spec, read from the action's uid and moved
      /// by the actions removed since the version it was read at; -1 when the uid carries none or the
      /// action was removed.
      /// </summary>
      private static int GetActionIndex(string actionUid, ulong alarmVersion)
      {
         int index;
         var value = DistinguishedName.GetRdnValue(actionUid, ACTION_DN_KEY);
         // A uid without the action RDN, or with a value that does not parse as an integer, has no
         // position.
         if (value == null || !int.TryParse(value, out index))
         {
            return -1;
         }
         List<KeyValuePair<ulong, int>> removals;
         // Removals are recorded under the definition uid, which is the action uid's parent at the
         // Alarm RDN.
         if (s_removedActions.TryGetValue(DistinguishedName.GetParentDn(actionUid, ALARM_DN_KEY), out removals))
         {
            // Only removals whose resulting version is newer than the version the action was read
            // at can move it, and they are replayed in the order they were recorded.
            foreach (var removal in removals.FindAll(r => r.Key > alarmVersion))
            {
               // A removal below the action shifts it down one, a removal at its own position
               // means it is gone, and one above leaves it. For example, read at index 2, removals
               // of 0 then 1 give 1 then -1. Once at -1 it stays there, because recorded indexes
               // are at least 0.
               index = removal.Value < index ? index - 1 : removal.Value == index ? -1 : index;
            }
         }
         return index;
      }

      #endregion

      #region AlarmService implementation

      public List<AlarmDefinitionInterop> GetAlarmDefinition(string[] name, string[] id, VIObjectInterop[] entity, bool? enabled)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var vimClient = _client.ConnectivityService.ViNetClient;
         // Binds an AlarmManager to the service content's alarm manager reference, on the raw
         // client.
         var alarmManager = new EvteTo.Vim.AlarmManager(vimClient, vimClient.ServiceContent.AlarmManager);

         // The alarms of each given entity, or of the whole inventory without an entity filter;
         // an alarm is listed once even when several entities return it.
         var alarmMoRefs = new List<ManagedObjectReference>();
         var entityByAlarm = new Dictionary<ManagedObjectReference, VIObjectInterop>();
         try
         {
            // With no entity filter, GetAlarm(null) asks for every alarm; null entries in the
            // filter are skipped.
            if (entity == null || entity.Length == 0)
            {
               AddAlarmMoRefs(alarmMoRefs, alarmManager.GetAlarm(null));
            }
            else
            {
               foreach (var entityItem in entity)
               {
                  if (entityItem == null)
                  {
                     continue;
                  }
                  var alarms = alarmManager.GetAlarm(InteropHelper.ConvertToMoRef(entityItem.Id));
                  AddAlarmMoRefs(alarmMoRefs, alarms);
                  if (alarms != null)
                  {
                     foreach (var alarm in alarms)
                     {
                        // Only the first filter entity that returned an alarm is remembered for
                        // it; AddAlarmMoRefs has already dropped duplicate alarms from the list.
                        if (alarm != null && !entityByAlarm.ContainsKey(alarm))
                        {
                           entityByAlarm.Add(alarm, entityItem);
                        }
                     }
                  }
               }
            }
         }
         catch (Exception ex)
         {
            // Any failure while listing alarms is converted to a server error under this resource
            // key.
            throw _client.ErrorService.ConvertRawServerException("Client20_AlarmServiceImpl_GetAlarmDefinition_ViError", ex);
         }

         // A single batched read of the info property for all listed alarms; an empty list makes
         // no server call.
         var alarmViews = GetAlarmViews(alarmMoRefs);

         var nameMatchers = Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
         var result = new List<AlarmDefinitionInterop>();
         foreach (var alarmView in alarmViews)
         {
            var info = alarmView.Info;
            // Alarms whose info did not come back are dropped before any filter is applied.
            if (info == null)
            {
               continue;
            }
            if (enabled.HasValue && info.Enabled != enabled.Value)
            {
               continue;
            }
            // Ids are compared as exact strings, and a null or empty array means no id filter.
            if (id != null && id.Length > 0 && Array.IndexOf(id, InteropHelper.ConvertToStringId(alarmView.MoRef)) < 0)
            {
               continue;
            }
            if (!Sdk.Util10Ps.CommonUtil.MatchAny(nameMatchers, info.Name))
            {
               continue;
            }

            // The entity object given in the filter is reused when the alarm is defined on it;
            // otherwise the definition makes a lazy one from the alarm's entity reference.
            VIObjectInterop definedOn;
            // The filter entity is kept only when the alarm's own entity equals it. An alarm
            // returned for a filter entity but defined on another entity, or one listed without a
            // filter, gets null.
            if (!entityByAlarm.TryGetValue(alarmView.MoRef, out definedOn) || info.Entity == null ||
                !info.Entity.Equals(InteropHelper.ConvertToMoRef(definedOn.Id)))
            {
               definedOn = null;
            }

            result.Add(new AlarmDefinitionImpl(alarmView.MoRef, info.Name, _client, definedOn, alarmView));
         }

         return result;
      }

      public AlarmDefinitionInterop SetAlarmDefinition(AlarmDefinitionInterop alarmDefinition, int? actionRepeatMinutes, string description, bool? enabled, string name)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // The action frequency exists on servers of API 4.0 and later only.
         if (actionRepeatMinutes.HasValue && !_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_SetAlarmDefinition_ActionRepeatMinutesNotSupported",
                                                            ErrorCategory.InvalidArgument, alarmDefinition, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // The current info is read again, so settings that are not passed keep their server
         // values.
         var alarmView = GetAlarmView(alarmDefinition.Id);
         var spec = CreateSpec(alarmView.Info);

         if (name != null)
         {
            spec.Name = name;
         }
         if (description != null)
         {
            spec.Description = description;
         }
         if (enabled.HasValue)
         {
            spec.Enabled = enabled.Value;
         }
         if (actionRepeatMinutes.HasValue)
         {
            // The server counts the frequency in seconds, so 5 minutes is sent as 300.
            spec.ActionFrequency = actionRepeatMinutes.Value * 60;
         }

         // The version bump this causes moves no action, because GetActionIndex only replays
         // recorded removals.
         var updatedView = ReconfigureAlarm(alarmView, spec, alarmDefinition.Uid);

         var result = new AlarmDefinitionImpl(updatedView.MoRef, updatedView.Info.Name, _client, null, updatedView);
         // The rebuilt definition has no filter entity and is put in the client's object cache
         // under the alarm's reference.
         _client.MoCacheService.AddToCache(updatedView.MoRef, result);
         return result;
      }

      public List<AlarmActionInterop> GetAlarmAction(AlarmDefinitionInterop[] alarmDefinition, ActionType[] actionType)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var result = new List<AlarmActionInterop>();
         if (alarmDefinition == null || alarmDefinition.Length == 0)
         {
            // Null or empty input gives an empty list without reading any alarm.
            return result;
         }

         // The definitions are read again so the actions show the server's current spec.
         var alarmMoRefs = new List<ManagedObjectReference>();
         var definitionUids = new Dictionary<ManagedObjectReference, string>();
         foreach (var definition in alarmDefinition)
         {
            if (definition == null)
            {
               continue;
            }
            var moRef = InteropHelper.ConvertToMoRef(definition.Id);
            // Definitions with the same reference are read only once, and the uid of the first one
            // seen names all their actions.
            if (!definitionUids.ContainsKey(moRef))
            {
               definitionUids.Add(moRef, definition.Uid);
               alarmMoRefs.Add(moRef);
            }
         }

         foreach (var alarmView in GetAlarmViews(alarmMoRefs))
         {
            if (alarmView.Info == null)
            {
               continue;
            }
            // The actions are rebuilt from the fresh info, so changes made on the server since the
            // definitions were read show up here.
            foreach (var action in CreateActions(definitionUids[alarmView.MoRef], alarmView.Info))
            {
               // A null or empty type filter keeps every action.
               if (actionType == null || actionType.Length == 0 || Array.IndexOf(actionType, action.ActionType) >= 0)
               {
                  result.Add(action);
               }
            }
         }

         return result;
      }

      public AlarmActionInterop NewAlarmEmailAction(AlarmDefinitionInterop alarmDefinition, string subject, string[] to, string[] cc, string body)
      {
         var emailAction = new EvteTo.Vim.SendEmailAction();
         emailAction.Subject = subject;
         // A null to or cc list stays null; otherwise each array becomes one comma-separated
         // string.
         emailAction.ToList = JoinAddressList(to);
         emailAction.CcList = JoinAddressList(cc);
         emailAction.Body = body;
         return NewAlarmAction(alarmDefinition, emailAction);
      }

      public AlarmActionInterop NewAlarmScriptAction(AlarmDefinitionInterop alarmDefinition, string scriptPath)
      {
         var scriptAction = new EvteTo.Vim.RunScriptAction();
         scriptAction.Script = scriptPath;
         return NewAlarmAction(alarmDefinition, scriptAction);
      }

      public AlarmActionInterop NewAlarmSnmpAction(AlarmDefinitionInterop alarmDefinition)
      {
         return NewAlarmAction(alarmDefinition, new EvteTo.Vim.SendSNMPAction());
      }

      public void RemoveAlarmAction(AlarmActionInterop alarmAction)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // The definition uid is the action uid's parent at the Alarm RDN, and that RDN's value is
         // the alarm id read below.
         var definitionUid = DistinguishedName.GetParentDn(alarmAction.Uid, ALARM_DN_KEY);
         // An action that an earlier removal took out, or whose uid carries no index, is refused
         // before any server read.
         AssertAlarmIsUpToDate(alarmAction.AlarmVersion, alarmAction.Uid, alarmAction);

         var alarmView = GetAlarmView(DistinguishedName.GetRdnValue(definitionUid, ALARM_DN_KEY));
         var spec = CreateSpec(alarmView.Info);
         var specActions = GetSpecActions(spec);

         // The action must still sit at its adjusted index and be of the same kind; otherwise it
         // is reported as not found and nothing is sent.
         var triggeringAction = FindTriggeringAction(spec, alarmAction);
         if (triggeringAction == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_RemoveAlarmAction_AlarmActionNotFound",
                                                            ErrorCategory.ObjectNotFound, alarmAction, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Read before this removal is recorded, since once it is recorded the same call would
         // return -1.
         var index = GetActionIndex(alarmAction.Uid, alarmAction.AlarmVersion);
         specActions.Remove(triggeringAction);
         // The remaining actions are written back as one group action, or as none when this was
         // the only one.
         SetSpecActions(spec, specActions);

         ReconfigureAlarm(alarmView, spec, definitionUid);
         // Recorded only after the server accepted the change, and keyed by the version
         // ReconfigureAlarm just produced. Actions read at any earlier version shift past this
         // removal; ones read from now on do not.
         s_removedActions.GetOrAdd(definitionUid, uid => new List<KeyValuePair<ulong, int>>())
            .Add(new KeyValuePair<ulong, int>(ObjectVersionService.GetVersion(definitionUid), index));
      }

      public List<AlarmActionTriggerInterop> GetAlarmActionTrigger(AlarmActionInterop[] alarmAction)
      {
         var result = new List<AlarmActionTriggerInterop>();
         // A null array gives an empty list. Null actions and actions without triggers are
         // skipped, and no server call is made.
         if (alarmAction == null)
         {
            return result;
         }

         // The triggers were read together with their action, so they carry the same alarm
         // version as the action.
         foreach (var action in alarmAction)
         {
            if (action == null || action.Trigger == null)
            {
               continue;
            }
            foreach (var trigger in action.Trigger)
            {
               // Only entries that are trigger interop objects are returned.
               var triggerInterop = trigger as AlarmActionTriggerInterop;
               if (triggerInterop != null)
               {
                  result.Add(triggerInterop);
               }
            }
         }

         return result;
      }

      public AlarmActionTriggerInterop NewAlarmActionTrigger(AlarmActionInterop alarmAction, InventoryItemStatus startStatus, InventoryItemStatus endStatus, bool repeat)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // Repeating transitions need the transition specs of API 4.0 and later.
         if (repeat && !_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_NewAlarmActionTrigger_RepeatNotSupported",
                                                            ErrorCategory.InvalidArgument, alarmAction, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         var definitionUid = DistinguishedName.GetParentDn(alarmAction.Uid, ALARM_DN_KEY);
         // The action must not have been removed since it was read; the trigger is then added to
         // the action found at its adjusted index.
         AssertAlarmIsUpToDate(alarmAction.AlarmVersion, alarmAction.Uid, alarmAction);

         var alarmView = GetAlarmView(DistinguishedName.GetRdnValue(definitionUid, ALARM_DN_KEY));
         var spec = CreateSpec(alarmView.Info);

         var triggeringAction = FindTriggeringAction(spec, alarmAction);
         if (triggeringAction == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_NewAlarmActionTrigger_AlarmActionNotFound",
                                                            ErrorCategory.ObjectNotFound, alarmAction, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Duplicate pairs and transitions the older flag form cannot hold are refused there,
         // before the spec is sent.
         return UpdateSpecAndGetResult(alarmView, spec, triggeringAction, definitionUid, alarmAction, startStatus, endStatus, repeat);
      }

      public void RemoveAlarmActionTrigger(AlarmActionTriggerInterop alarmActionTrigger)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // A trigger uid sits below its action uid, which sits below the definition uid, so both
         // parents come from the one trigger uid.
         var actionUid = DistinguishedName.GetParentDn(alarmActionTrigger.Uid, ACTION_DN_KEY);
         var definitionUid = DistinguishedName.GetParentDn(alarmActionTrigger.Uid, ALARM_DN_KEY);
         // Staleness is judged on the trigger's action: a trigger whose action was removed since
         // it was read is refused.
         AssertAlarmIsUpToDate(alarmActionTrigger.AlarmVersion, actionUid, alarmActionTrigger);

         var alarmView = GetAlarmView(DistinguishedName.GetRdnValue(definitionUid, ALARM_DN_KEY));
         var spec = CreateSpec(alarmView.Info);

         var triggeringActions = GetTriggeringActions(spec);
         var index = GetActionIndex(actionUid, alarmActionTrigger.AlarmVersion);
         // Without an action on the trigger only the index is checked; with one, the kind at that
         // index must also match.
         if (index < 0 || index >= triggeringActions.Count ||
             (alarmActionTrigger.AlarmAction != null && GetActionType(triggeringActions[index]) != alarmActionTrigger.AlarmAction.ActionType))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_RemoveAlarmAction_AlarmActionNotFound",
                                                            ErrorCategory.ObjectNotFound, alarmActionTrigger, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }
         var triggeringAction = triggeringActions[index];

         var transitions = GetTransitions(triggeringAction);
         // Matches by status pair whatever the repeat flag; transitions through gray never match
         // because they map to null.
         var removed = transitions.RemoveAll(transition =>
            ToInventoryItemStatus(transition.StartState) == alarmActionTrigger.StartStatus &&
            ToInventoryItemStatus(transition.FinalState) == alarmActionTrigger.EndStatus);

         // The remaining count includes transitions the client does not show, such as those
         // through gray, so such a transition still counts. A refusal here comes before anything
         // is sent.
         AssertActionHasATrigger(removed, transitions.Count, alarmActionTrigger);

         // Before API 4.0 this throws for any remaining transition that has no flag, so the spec
         // is never sent in that case.
         SetTransitions(triggeringAction, transitions);

         // No removal is recorded, because action positions do not change when a trigger goes.
         ReconfigureAlarm(alarmView, spec, definitionUid);
      }

      #endregion

      #region Private methods

      private static void AddAlarmMoRefs(List<ManagedObjectReference> target, ManagedObjectReference[] alarms)
      {
         // A null array adds nothing; nulls and references already listed are skipped, keeping
         // first-seen order.
         if (alarms == null)
         {
            return;
         }
         foreach (var alarm in alarms)
         {
            if (alarm != null && !target.Contains(alarm))
            {
               target.Add(alarm);
            }
         }
      }

      private List<EvteTo.Vim.Alarm> GetAlarmViews(List<ManagedObjectReference> alarmMoRefs)
      {
         var result = new List<EvteTo.Vim.Alarm>();
         if (alarmMoRefs.Count == 0)
         {
            return result;
         }

         List<EvteTo.Vim.ViewBase> views;
         try
         {
            // The batched read uses the raw client and fetches only the info property.
            views = _client.ConnectivityService.ViNetClient.GetViews(alarmMoRefs, s_alarmProperties);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_AlarmServiceImpl_GetAlarmViews_ViError", ex);
         }

         foreach (var view in views)
         {
            // Views of any other type are dropped.
            var alarmView = view as EvteTo.Vim.Alarm;
            if (alarmView != null)
            {
               result.Add(alarmView);
            }
         }
         return result;
      }

      private EvteTo.Vim.Alarm GetAlarmView(string alarmId)
      {
         // Single reads by string id go through the client's MO service instead of the batched
         // GetViews.
         return _client.MoService.GetViNetView<EvteTo.Vim.Alarm>(alarmId, s_alarmProperties);
      }

      /// <summary>
      /// A plain spec holding the current settings of an alarm, to be changed and sent back.
      /// </summary>
      private static VimAlarmSpec CreateSpec(EvteTo.Vim.AlarmInfo info)
      {
         // ReconfigureAlarm takes a whole spec, so every setting of the info is carried across
         // even when only one setting changes.
         var spec = new VimAlarmSpec();
         spec.Name = info.Name;
         spec.Description = info.Description;
         spec.Enabled = info.Enabled;
         spec.Expression = info.Expression;
         spec.Action = info.Action;
         spec.ActionFrequency = info.ActionFrequency;
         spec.Setting = info.Setting;
         return spec;
      }

      private static void SetSpecActions(VimAlarmSpec spec, List<VimAlarmAction> actions)
      {
         // With no actions left the spec's action is cleared; otherwise even a single action is
         // wrapped in a group action.
         if (actions.Count == 0)
         {
            spec.Action = null;
         }
         else
         {
            var groupAction = new EvteTo.Vim.GroupAlarmAction();
            groupAction.Action = actions.ToArray();
            spec.Action = groupAction;
         }
      }

      /// <summary>
      /// Writes the transitions back in the form the server understands: transition specs from API
      /// 4.0 on, the four transition flags before.
      /// </summary>
      private void SetTransitions(VimAlarmTriggeringAction triggeringAction, List<VimTransitionSpec> transitions)
      {
         // Each form is written in full with the other one cleared, so a spec never carries both
         // forms.
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            triggeringAction.TransitionSpecs = transitions.ToArray();
            triggeringAction.Green2yellow = false;
            triggeringAction.Yellow2red = false;
            triggeringAction.Red2yellow = false;
            triggeringAction.Yellow2green = false;
            return;
         }

         triggeringAction.TransitionSpecs = null;
         triggeringAction.Green2yellow = false;
         triggeringAction.Yellow2red = false;
         triggeringAction.Red2yellow = false;
         triggeringAction.Yellow2green = false;
         // The repeat flag has no place in this form and is dropped; NewAlarmActionTrigger refuses
         // repeat on such servers before reaching this point.
         foreach (var transition in transitions)
         {
            if (transition.StartState == ManagedEntityStatus.green && transition.FinalState == ManagedEntityStatus.yellow)
            {
               triggeringAction.Green2yellow = true;
            }
            else if (transition.StartState == ManagedEntityStatus.yellow && transition.FinalState == ManagedEntityStatus.red)
            {
               triggeringAction.Yellow2red = true;
            }
            else if (transition.StartState == ManagedEntityStatus.red && transition.FinalState == ManagedEntityStatus.yellow)
            {
               triggeringAction.Red2yellow = true;
            }
            else if (transition.StartState == ManagedEntityStatus.yellow && transition.FinalState == ManagedEntityStatus.green)
            {
               triggeringAction.Yellow2green = true;
            }
            else
            {
               // Green to red, red to green, and any transition through gray have no flag, so the
               // whole change is abandoned before the spec is sent.
               throw new ArgumentException(string.Format(
                  "The server supports only transitions between neighbouring statuses; '{0}' to '{1}' cannot be set.",
                  transition.StartState, transition.FinalState));
            }
         }
      }

      /// <summary>
      /// The triggering action of the spec that the client-side action stands for: the one at the
      /// action's index, when it is still of the action's type.
      /// </summary>
      private static VimAlarmTriggeringAction FindTriggeringAction(VimAlarmSpec spec, AlarmActionInterop alarmAction)
      {
         var triggeringActions = GetTriggeringActions(spec);
         // The index comes from the uid, adjusted by recorded removals. The type check catches a
         // different kind of action now sitting at that position.
         var index = GetActionIndex(alarmAction.Uid, alarmAction.AlarmVersion);
         if (index < 0 || index >= triggeringActions.Count)
         {
            return null;
         }
         var triggeringAction = triggeringActions[index];
         if (GetActionType(triggeringAction) != alarmAction.ActionType)
         {
            return null;
         }
         return triggeringAction;
      }

      /// <summary>
      /// Refuses a change made through an action, or a trigger of an action, removed on this client
      /// since it was read.
      /// </summary>
      private void AssertAlarmIsUpToDate(ulong alarmVersion, string actionUid, object targetObject)
      {
         // A negative adjusted index means either the uid has no index or its action was removed
         // on this client after the given version.
         if (GetActionIndex(actionUid, alarmVersion) < 0)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_AssertAlarmIsUpToDate_AlarmAutOfDate",
                                                            ErrorCategory.InvalidOperation, targetObject, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }
      }

      /// <summary>
      /// An action keeps at least one trigger: removing a trigger that is not there, or the last
      /// one, is refused.
      /// </summary>
      private void AssertActionHasATrigger(int removedCount, int remainingCount, object targetObject)
      {
         // A removed count of 0 means no trigger had that status pair; a remaining count of 0
         // means it was the last one.
         if (removedCount == 0 || remainingCount == 0)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_AssertActionHasATrigger_CannotRemoveTrigger",
                                                            ErrorCategory.InvalidOperation, targetObject, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }
      }

      /// <summary>
      /// Sends the spec to the server, marks the definition as changed and reads it again.
      /// </summary>
      private EvteTo.Vim.Alarm ReconfigureAlarm(EvteTo.Vim.Alarm alarmView, VimAlarmSpec spec, string definitionUid)
      {
         try
         {
            alarmView.ReconfigureAlarm(spec);
         }
         catch (Exception ex)
         {
            // Server failures are converted under this key, and the version is left unbumped.
            throw _client.ErrorService.ConvertRawServerException("Client20_AlarmServiceImpl_ReconfigureAlarm_ViError", ex);
         }

         // Reached only when the server accepted the spec, so a failed change leaves the version,
         // and every action read at it, as it was.
         ObjectVersionService.IncrementVersion(definitionUid);

         // The alarm is read again so that callers build objects from the spec the server stored.
         return GetAlarmView(InteropHelper.ConvertToStringId(alarmView.MoRef));
      }

      /// <summary>
      /// Adds a new action that fires once on the change from yellow to red, and returns it as read
      /// back from the server.
      /// </summary>
      private AlarmActionInterop NewAlarmAction(AlarmDefinitionInterop alarmDefinition, EvteTo.Vim.Action action)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // Works from the current info, so existing actions keep their order and positions.
         var alarmView = GetAlarmView(alarmDefinition.Id);
         var spec = CreateSpec(alarmView.Info);
         var specActions = GetSpecActions(spec);

         var triggeringAction = new VimAlarmTriggeringAction();
         triggeringAction.Action = action;
         // The new action gets one non-repeating yellow-to-red transition, written in whichever
         // form the server's API level needs.
         SetTransitions(triggeringAction, new List<VimTransitionSpec> { NewTransition(ManagedEntityStatus.yellow, ManagedEntityStatus.red, false) });

         specActions.Add(triggeringAction);
         SetSpecActions(spec, specActions);
         // The new action is appended last, so its index is the count of triggering actions minus
         // one; with two existing actions it gets index 2.
         var newIndex = GetTriggeringActions(spec).Count - 1;

         var updatedView = ReconfigureAlarm(alarmView, spec, alarmDefinition.Uid);

         var actions = CreateActions(alarmDefinition.Uid, updatedView.Info);
         var newUid = DistinguishedName.AppendRdn(alarmDefinition.Uid, ACTION_DN_KEY, newIndex.ToString());
         // The new action is picked from the rebuilt list by the uid its index gives; Find returns
         // null when none matches.
         return actions.Find(created => created.Uid == newUid);
      }

      /// <summary>
      /// Adds the transition to the action's triggers, reconfigures the alarm and returns the new
      /// trigger as read back from the server.
      /// </summary>
      private AlarmActionTriggerInterop UpdateSpecAndGetResult(EvteTo.Vim.Alarm alarmView, VimAlarmSpec spec, VimAlarmTriggeringAction triggeringAction,
                                                               string definitionUid, AlarmActionInterop alarmAction,
                                                               InventoryItemStatus startStatus, InventoryItemStatus endStatus, bool repeat)
      {
         var transitions = GetTransitions(triggeringAction);
         // A trigger with the same status pair is refused whatever its repeat flag, since the
         // trigger uid carries only the pair.
         if (transitions.Exists(transition =>
                ToInventoryItemStatus(transition.StartState) == startStatus &&
                ToInventoryItemStatus(transition.FinalState) == endStatus))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_AlarmServiceImpl_UpdateSpecAndGetResult_TriggerAlredyExists",
                                                            ErrorCategory.ResourceExists, alarmAction, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Requested statuses other than Green and Yellow are sent as red.
         transitions.Add(NewTransition(ToManagedEntityStatus(startStatus), ToManagedEntityStatus(endStatus), repeat));
         SetTransitions(triggeringAction, transitions);

         var updatedView = ReconfigureAlarm(alarmView, spec, definitionUid);

         var actionUid = alarmAction.Uid;
         // The action is found again by its uid in the rebuilt list, and null is returned when the
         // action or its triggers are missing.
         var action = CreateActions(definitionUid, updatedView.Info).Find(created => created.Uid == actionUid);
         if (action == null || action.Trigger == null)
         {
            return null;
         }
         // The new trigger is located by the uid CreateActions gives to this status pair.
         var triggerUid = DistinguishedName.AppendRdn(actionUid, TRIGGER_DN_KEY, GetTriggerRdnValue(startStatus, endStatus));
         foreach (var trigger in action.Trigger)
         {
            var triggerInterop = trigger as AlarmActionTriggerInterop;
            if (triggerInterop != null && triggerInterop.Uid == triggerUid)
            {
               return triggerInterop;
            }
         }
         return null;
      }

      /// <summary>
      /// The client-side actions of an alarm, with their triggers. Each action is named by its
      /// index among the triggering actions of the spec; actions of kinds the client does not know
      /// are skipped but keep their index.
      /// </summary>
      private List<AlarmActionImpl> CreateActions(string definitionUid, EvteTo.Vim.AlarmInfo info)
      {
         // A definition not yet versioned starts its history here, so its actions carry a version.
         ObjectVersionService.TryRegister(definitionUid);

         var result = new List<AlarmActionImpl>();
         // Indexes follow the triggering actions only, the same list that GetActionIndex and
         // FindTriggeringAction count in.
         var triggeringActions = GetTriggeringActions(info);
         for (int index = 0; index < triggeringActions.Count; index++)
         {
            var triggeringAction = triggeringActions[index];
            // The uid uses the loop index before any skip, so with [email, method, SNMP] the SNMP
            // action gets index 2 and no action gets index 1.
            var actionUid = DistinguishedName.AppendRdn(definitionUid, ACTION_DN_KEY, index.ToString());

            AlarmActionImpl action;
            var emailAction = triggeringAction.Action as EvteTo.Vim.SendEmailAction;
            var scriptAction = triggeringAction.Action as EvteTo.Vim.RunScriptAction;
            if (emailAction != null)
            {
               action = new EmailActionImpl(actionUid, definitionUid, null, emailAction.Body,
                                            SplitAddressList(emailAction.CcList), SplitAddressList(emailAction.ToList), emailAction.Subject);
            }
            else if (scriptAction != null)
            {
               action = new ScriptActionImpl(actionUid, definitionUid, null, scriptAction.Script);
            }
            else if (triggeringAction.Action is EvteTo.Vim.SendSNMPAction)
            {
               action = new SnmpActionImpl(actionUid, definitionUid, null);
            }
            else
            {
               continue;
            }

            // Triggers need their action first, so they are attached after it is built.
            var triggers = new List<AlarmActionTrigger>();
            foreach (var transition in GetTransitions(triggeringAction))
            {
               var startStatus = ToInventoryItemStatus(transition.StartState);
               var endStatus = ToInventoryItemStatus(transition.FinalState);
               // A transition through a status with no client-side equivalent, such as gray, gets
               // no trigger but stays in the spec.
               if (!startStatus.HasValue || !endStatus.HasValue)
               {
                  continue;
               }
               var triggerUid = DistinguishedName.AppendRdn(actionUid, TRIGGER_DN_KEY, GetTriggerRdnValue(startStatus.Value, endStatus.Value));
               triggers.Add(new AlarmActionTriggerImpl(triggerUid, startStatus.Value, endStatus.Value, transition.Repeats, action));
            }
            // Each trigger was built with this action, so it points back to the action that now
            // holds it.
            action.Trigger = triggers.ToArray();

            result.Add(action);
         }

         return result;
      }

      #endregion
   }
}

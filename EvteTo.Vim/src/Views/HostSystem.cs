// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostSystem : ManagedEntity
   {
      /// <summary>
      /// Forwards the client and reference to the base type only; the properties below are not
      /// filled by this constructor.
      /// </summary>
      public HostSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostRuntimeInfo Runtime { get; set; }

      public HostListSummary Summary { get; set; }

      public HostHardwareInfo Hardware { get; set; }

      public HostCapability Capability { get; set; }

      public HostConfigManager ConfigManager { get; set; }

      public HostConfigInfo Config { get; set; }

      /// <summary>
      /// Holds only references; the matching typed views are in LinkedView.
      /// </summary>
      public ManagedObjectReference[] Vm { get; set; }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference[] Network { get; set; }

      public ManagedObjectReference DatastoreBrowser { get; set; }

      /// <summary>
      /// Typed counterpart of the Vm, Datastore and Network reference arrays; this class never sets
      /// or reads it.
      /// </summary>
      public HostSystem_LinkedView LinkedView { get; set; }

      /// <summary>
      /// The request carries nothing but _this, and the ticket comes back as the result.
      /// </summary>
      public HostServiceTicket AcquireCimServicesTicket()
      {
         var requestType = new AcquireCimServicesTicketRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Only starts the task and returns its reference; the caller must wait on it if the outcome
      /// matters.
      /// </summary>
      public ManagedObjectReference DisconnectHost_Task()
      {
         var requestType = new DisconnectHost_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// timeout is a non-nullable int, so a value, even 0, is always sent, while
      /// evacuatePoweredOffVms and maintenanceSpec may be null.
      /// </summary>
      public ManagedObjectReference EnterMaintenanceMode_Task(int timeout, bool? evacuatePoweredOffVms, HostMaintenanceSpec maintenanceSpec)
      {
         var requestType = new EnterMaintenanceMode_TaskRequestType();
         requestType._this = MoRef;
         requestType.timeout = timeout;
         requestType.evacuatePoweredOffVms = evacuatePoweredOffVms;
         requestType.maintenanceSpec = maintenanceSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs EnterMaintenanceMode_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void EnterMaintenanceMode(int timeout, bool? evacuatePoweredOffVms, HostMaintenanceSpec maintenanceSpec)
      {
         WaitForTask(EnterMaintenanceMode_Task(timeout, evacuatePoweredOffVms, maintenanceSpec));
      }

      /// <summary>
      /// Returns the task reference without waiting, unlike EnterMaintenanceMode; the caller
      /// handles completion.
      /// </summary>
      public ManagedObjectReference ExitMaintenanceMode_Task(int timeout)
      {
         var requestType = new ExitMaintenanceMode_TaskRequestType();
         requestType._this = MoRef;
         requestType.timeout = timeout;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// timeoutSec is always sent as a number, and evacuatePoweredOffVms may be null.
      /// </summary>
      public ManagedObjectReference PowerDownHostToStandBy_Task(int timeoutSec, bool? evacuatePoweredOffVms)
      {
         var requestType = new PowerDownHostToStandBy_TaskRequestType();
         requestType._this = MoRef;
         requestType.timeoutSec = timeoutSec;
         requestType.evacuatePoweredOffVms = evacuatePoweredOffVms;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference PowerUpHostFromStandBy_Task(int timeoutSec)
      {
         var requestType = new PowerUpHostFromStandBy_TaskRequestType();
         requestType._this = MoRef;
         requestType.timeoutSec = timeoutSec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// force is a plain bool here, unlike the bool? options above, so it is always sent with a
      /// value.
      /// </summary>
      public ManagedObjectReference RebootHost_Task(bool force)
      {
         var requestType = new RebootHost_TaskRequestType();
         requestType._this = MoRef;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs RebootHost_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void RebootHost(bool force)
      {
         WaitForTask(RebootHost_Task(force));
      }

      /// <summary>
      /// Both spec objects are copied in as given and either may be null.
      /// </summary>
      public ManagedObjectReference ReconnectHost_Task(HostConnectSpec cnxSpec, HostSystemReconnectSpec reconnectSpec)
      {
         var requestType = new ReconnectHost_TaskRequestType();
         requestType._this = MoRef;
         requestType.cnxSpec = cnxSpec;
         requestType.reconnectSpec = reconnectSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Like RebootHost_Task in shape, but only returns the task reference.
      /// </summary>
      public ManagedObjectReference ShutdownHost_Task(bool force)
      {
         var requestType = new ShutdownHost_TaskRequestType();
         requestType._this = MoRef;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   /// <summary>
   /// Uses the same names as the HostSystem reference arrays, with view objects in place of
   /// references.
   /// </summary>
   public class HostSystem_LinkedView
   {
      public VirtualMachine[] Vm { get; set; }

      public Datastore[] Datastore { get; set; }

      public Network[] Network { get; set; }
   }
}

/*
 * Represents a host as an entity view. Its capacity and state values are copied to and from
 * HostType, and admin actions are sent to the server. PopulateFromSchemaObject and GetSchemaObject
 * mirror each other field by field, and UpdateViewData refreshes with a GET. Each _Task action
 * composes an operation address from the client's base address, the host's Href and an action path
 * template. It then posts to that address and wraps the returned TaskType in a Task. Methods
 * without the _Task suffix call their _Task counterpart and wait for the task.
 */
using System;
using Spring.Http;
using System.Xml.Serialization;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
   /// <summary>
   /// Host values are plain bool, int, long, double and string fields, not nullable ones. Every
   /// value is therefore always copied in both directions, with no Specified flags.
   /// </summary>
   public  class Host : Entity {
      private bool _ready;
      private bool _available;
      private bool _enabled;
      private bool _busy;
      private bool _enableHostForHostSpanning;
      private string _cpuType;
      private int _numOfCpusPackages;
      private int _numOfCpusLogical;
      /// <summary>
      /// CpuTotal is a long and the memory values are doubles. All are copied as they are, with no
      /// unit conversion.
      /// </summary>
      private long _cpuTotal;
      private double _memUsed;
      private double _memTotal;
      private string _hostOsName;
      private string _hostOsVersion;
      private string _systemMessages;
      private string _vimPropertyPageUrl;
      private string _vmMoRef;
      
      internal Host(HostType schemaObject, CloudClient client) : 
            base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// The base fills the entity fields first. Every host value is then copied directly, and
      /// AfterUpdateFromServer runs last.
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         HostType schemaObject = ((HostType)(schemaObjectData));
         this._ready = schemaObject.Ready;
         this._available = schemaObject.Available;
         this._enabled = schemaObject.Enabled;
         this._busy = schemaObject.Busy;
         this._enableHostForHostSpanning = schemaObject.EnableHostForHostSpanning;
         this._cpuType = schemaObject.CpuType;
         this._numOfCpusPackages = schemaObject.NumOfCpusPackages;
         this._numOfCpusLogical = schemaObject.NumOfCpusLogical;
         this._cpuTotal = schemaObject.CpuTotal;
         this._memUsed = schemaObject.MemUsed;
         this._memTotal = schemaObject.MemTotal;
         this._hostOsName = schemaObject.HostOsName;
         this._hostOsVersion = schemaObject.HostOsVersion;
         this._systemMessages = schemaObject.SystemMessages;
         this._vimPropertyPageUrl = schemaObject.VimPropertyPageUrl;
         this._vmMoRef = schemaObject.VmMoRef;
         this.AfterUpdateFromServer();
      }

       /// <summary>
       /// Address-only form. This constructor sets none of this class's own fields.
       /// </summary>
       public Host(string href, CloudClient client)
           : base(href, client) {
       }

      /// <summary>
      /// Parameterless form. The value fields start at false or 0 and the strings start null.
      /// </summary>
      public Host() {
      }

      public bool Ready {
         get {
            return this._ready;
         }
         set {
            this._ready = value;
         }
      }
      
      public bool Available {
         get {
            return this._available;
         }
         set {
            this._available = value;
         }
      }
      
      public bool Enabled {
         get {
            return this._enabled;
         }
         set {
            this._enabled = value;
         }
      }
      
      public bool Busy {
         get {
            return this._busy;
         }
         set {
            this._busy = value;
         }
      }
      
      public bool EnableHostForHostSpanning {
         get {
            return this._enableHostForHostSpanning;
         }
         set {
            this._enableHostForHostSpanning = value;
         }
      }
      
      public string CpuType {
         get {
            return this._cpuType;
         }
         set {
            this._cpuType = value;
         }
      }
      
      public int NumOfCpusPackages {
         get {
            return this._numOfCpusPackages;
         }
         set {
            this._numOfCpusPackages = value;
         }
      }
      
      public int NumOfCpusLogical {
         get {
            return this._numOfCpusLogical;
         }
         set {
            this._numOfCpusLogical = value;
         }
      }
      
      public long CpuTotal {
         get {
            return this._cpuTotal;
         }
         set {
            this._cpuTotal = value;
         }
      }
      
      public double MemUsed {
         get {
            return this._memUsed;
         }
         set {
            this._memUsed = value;
         }
      }
      
      public double MemTotal {
         get {
            return this._memTotal;
         }
         set {
            this._memTotal = value;
         }
      }
      
      public string HostOsName {
         get {
            return this._hostOsName;
         }
         set {
            this._hostOsName = value;
         }
      }
      
      public string HostOsVersion {
         get {
            return this._hostOsVersion;
         }
         set {
            this._hostOsVersion = value;
         }
      }
      
      public string SystemMessages {
         get {
            return this._systemMessages;
         }
         set {
            this._systemMessages = value;
         }
      }
      
      public string VimPropertyPageUrl {
         get {
            return this._vimPropertyPageUrl;
         }
         set {
            this._vimPropertyPageUrl = value;
         }
      }
      
      public string VmMoRef {
         get {
            return this._vmMoRef;
         }
         set {
            this._vmMoRef = value;
         }
      }
      /// <summary>
      /// Copies the inherited entity data first: id, name, type, operation key, href, extra
      /// attributes, extensions, links, description and tasks. The host values follow. Null arrays
      /// and a null Tasks leave the matching schema members unset.
      /// </summary>
      internal override Object GetSchemaObject() {
         HostType schemaObject = new HostType();
         schemaObject.id = this.Id;
         schemaObject.name = this.Name;
         schemaObject.type = this.Type;
         schemaObject.operationKey = this.OperationKey;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         if ((this.VCloudExtension != null)) {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int index = 0; (index < this.VCloudExtension.Length); index = (index + 1)) {
               schemaObject.VCloudExtension[index] = ((VCloudExtensionType)(this.VCloudExtension[index].GetSchemaObject()));
            }
         }
         if ((this.Link != null)) {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int index = 0; (index < this.Link.Length); index = (index + 1)) {
               schemaObject.Link[index] = ((LinkType)(this.Link[index].GetSchemaObject()));
            }
         }
         schemaObject.Description = this.Description;
         if ((this.Tasks != null)) {
            schemaObject.Tasks = ((TasksInProgressType)(this.Tasks.GetSchemaObject()));
         }
         schemaObject.Ready = this.Ready;
         schemaObject.Available = this.Available;
         schemaObject.Enabled = this.Enabled;
         schemaObject.Busy = this.Busy;
         schemaObject.EnableHostForHostSpanning = this.EnableHostForHostSpanning;
         schemaObject.CpuType = this.CpuType;
         schemaObject.NumOfCpusPackages = this.NumOfCpusPackages;
         schemaObject.NumOfCpusLogical = this.NumOfCpusLogical;
         schemaObject.CpuTotal = this.CpuTotal;
         schemaObject.MemUsed = this.MemUsed;
         schemaObject.MemTotal = this.MemTotal;
         schemaObject.HostOsName = this.HostOsName;
         schemaObject.HostOsVersion = this.HostOsVersion;
         schemaObject.SystemMessages = this.SystemMessages;
         schemaObject.VimPropertyPageUrl = this.VimPropertyPageUrl;
         schemaObject.VmMoRef = this.VmMoRef;
         return schemaObject;
      }

       /// <summary>
       /// Runs a GET on GetHref's address and converts failures through ExceptionUtil. It then
       /// repopulates all fields.
       /// </summary>
       public override void UpdateViewData() {
           HostType schemaObject = null;
           try
           {
               schemaObject = this.Client.RestClient.GetForObject<HostType>(GetHref());
           }
           catch (Exception ex)
           {
               throw ExceptionUtil.ConvertException(ex, this.Client);
           }
           this.PopulateFromSchemaObject(schemaObject, this.Client);
       }

       /// <summary>
       /// Asks the server to disable the host. The POST has no body, and the empty object array
       /// supplies no URI variables. The address comes from ComposeOperationHref with the action
       /// template. The returned TaskType describes the operation on the server.
       /// </summary>
       public virtual Task Disable_Task()
       {
            Object input = null;
            TaskType schemaTask;
            // The address is built from this.Href, not GetHref, so OriginalHref is not consulted
            // here or in the other actions.
            string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri,this.Href, "/admin/extension/host/{id}/action/disable");
            
            try
            {
                 schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink , input,new object[0]);
            }
            catch (System.Exception t)
            {
                // Failures are rethrown as the result of ExceptionUtil.ConvertException, and no
                // Task is created.
                throw ExceptionUtil.ConvertException(t, this.Client);
            }

            Task task = new Task(schemaTask, this.Client);

            return task;
        }

      /// <summary>
      /// Blocking form. It starts Disable_Task and returns after Task.Wait.
      /// </summary>
      public  void Disable() {
            Task task = this.Disable_Task();
            task.Wait();
      }

       /// <summary>
       /// Same request shape as Disable_Task, with the enable path.
       /// </summary>
       public virtual Task Enable_Task()
       {
           Object input = null;
           TaskType schemaTask;
           string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/host/{id}/action/enable");

           try
           {
               schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink, input, new object[0]);
           }
           catch (System.Exception t)
           {
               throw ExceptionUtil.ConvertException(t, this.Client);
           }

           Task task = new Task(schemaTask, this.Client);

           return task;
       }
      public  void Enable() {
            Task task = this.Enable_Task();
            task.Wait();
      }
       /// <summary>
       /// Prepare with credentials. The parameter order is password first, then username. Both are
       /// copied into a PrepareHostParamsType that becomes the POST body, so swapping the arguments
       /// at a call site sends each value into the wrong field.
       /// </summary>
       public virtual Task Prepare_Task(string password, string username)
       {
         
           PrepareHostParamsType input = new PrepareHostParamsType();
           input.Password = password;
           input.Username = username;

           TaskType schemaTask;
           string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/host/{id}/action/prepare");
            
            try
            {    schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink , input,new object[0]);
            }
            catch (System.Exception t)
            {
                throw ExceptionUtil.ConvertException(t, this.Client);
            }

            Task task = new Task(schemaTask, this.Client);

            return task;

       }

       /// <summary>
       /// Blocking form of the credentials overload. It forwards the arguments in the same
       /// password, username order.
       /// </summary>
       public  void Prepare(string password, string username) {
            Task task = this.Prepare_Task( password, username );
            task.Wait();
      }
       /// <summary>
       /// Same prepare address and error handling, but the body is converted from a
       /// PrepareHostParams view by ConvertSingleObjectToSchemaObject instead of being built here.
       /// </summary>
       public virtual Task Prepare_Task(PrepareHostParams prepareHostParams)
       {

           PrepareHostParamsType input = Util.CommonUtils.ConvertSingleObjectToSchemaObject<PrepareHostParamsType>(prepareHostParams);

           TaskType schemaTask;
           string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/host/{id}/action/prepare");

           try
           {
               schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink, input, new object[0]);
           }
           catch (System.Exception t)
           {
               throw ExceptionUtil.ConvertException(t, this.Client);
           }

           Task task = new Task(schemaTask, this.Client);

           return task;

       }
       /// <summary>
       /// Repair request. It has an empty body and uses the same address composition and error
       /// conversion as Disable_Task.
       /// </summary>
       public virtual Task Repair_Task()
       {
           Object input=null;
           TaskType schemaTask;
           string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/host/{id}/action/repair");

           try
           {
               schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink, input, new object[0]);
           }
           catch (System.Exception t)
           {
               throw ExceptionUtil.ConvertException(t, this.Client);
           }

           Task task = new Task(schemaTask, this.Client);

           return task;

       }

       /// <summary>
       /// Blocking form. It returns after the repair task's Wait.
       /// </summary>
       public  void Repair() {
            Task task = this.Repair_Task();
            task.Wait();
      }
       /// <summary>
       /// Unprepare request, with the same empty-body shape as Disable_Task.
       /// </summary>
       public virtual Task Unprepare_Task()
       {
           Object input = null;

           TaskType schemaTask;
           string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/host/{id}/action/unprepare");

           try
           {
               schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink, input, new object[0]);
           }
           catch (System.Exception t)
           {
               throw ExceptionUtil.ConvertException(t, this.Client);
           }

           Task task = new Task(schemaTask, this.Client);

           return task;

       }

      /// <summary>
      /// Blocking form. It returns after the unprepare task's Wait.
      /// </summary>
      public  void Unprepare() {
            Task task = this.Unprepare_Task();
            task.Wait();
      }
       /// <summary>
       /// Upgrade request, with the same empty-body shape as Disable_Task.
       /// </summary>
       public virtual Task Upgrade_Task()
       {
           Object input = null;

           TaskType schemaTask;
           string responseLink = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/host/{id}/action/upgrade");

           try
           {
               schemaTask = Client.RestClient.PostForObject<TaskType>(responseLink, input, new object[0]);
           }
           catch (System.Exception t)
           {
               throw ExceptionUtil.ConvertException(t, this.Client);
           }

           Task task = new Task(schemaTask, this.Client);

           return task;

       }

       /// <summary>
       /// Blocking form. It returns once Task.Wait on the upgrade task finishes.
       /// </summary>
       public  void Upgrade() {
            Task task = this.Upgrade_Task();
            task.Wait();
      }
   }
}

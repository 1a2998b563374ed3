/*
 * Mirrors a virtual machine's guest customization section as an editable view object, moving data
 * between the REST schema type GuestCustomizationSectionType and plain properties.
 * PopulateFromSchemaObject copies a fetched schema object into the private fields, and
 * GetSchemaObject builds a new schema object from the properties. The two mirror each other, so a
 * field added to one must be added to the other. UpdateViewData reads the section from the server
 * with a GET and repopulates the fields, while UpdateServerData_Task sends GetSchemaObject's
 * result with a PUT and returns the server's task. Both server calls get their address from
 * GetHref, which falls back to the original href when Href is null.
 */
using System;
using Spring.Http;
using System.Xml;
using System.Xml.Serialization;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client.Support;
namespace EvteTo.VimAutomation.Cloud.Views {
   /// <summary>
   /// Adds guest settings to the OVF envelope section base and implements IOriginalHref, so a
   /// fallback address can be kept apart from Href. Optional flags and counts are
   /// Nullable&lt;bool&gt; or Nullable&lt;int&gt;, so "not sent" stays distinct from false or 0.
   /// </summary>
   public  class GuestCustomizationSection : OvfEnvelopeSection , IOriginalHref{
      private string _href;
      private string _type;
      private Nullable<bool> _enabled;
      private Nullable<bool> _changeSid;
      private string _virtualMachineId;
      private Nullable<bool> _joinDomainEnabled;
      private Nullable<bool> _useOrgSettings;
      private string _domainName;
      private string _domainUserName;
      private string _domainUserPassword;
      private string _machineObjectOU;
      private Nullable<bool> _adminPasswordEnabled;
      private Nullable<bool> _adminPasswordAuto;
      private string _adminPassword;
      private Nullable<bool> _adminAutoLogonEnabled;
      private Nullable<int> _adminAutoLogonCount;
      private Nullable<bool> _resetPasswordRequired;
      private string _customizationScript;
      private string _computerName;
      private LinkCollection _link;
      private XmlElement[] _any;
       /// <summary>
       /// Client passed to the internal constructor. It is assigned only after
       /// PopulateFromSchemaObject has run. The server calls below use the inherited Client
       /// property instead.
       /// </summary>
       protected CloudClient _client;
       /// <summary>
       /// Backing store for IOriginalHref.OriginalHref. GetHref reads it only when Href is null.
       /// </summary>
       protected internal string _originalHref;
      
      /// <summary>
      /// Builds the view from a schema object that was already fetched. The base constructor runs
      /// first, then this class's fields are filled from the same object.
      /// </summary>
      internal GuestCustomizationSection(GuestCustomizationSectionType schemaObject, CloudClient client) : 
            base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
         this._client = client;   
      }
      
      /// <summary>
      /// Base fields are filled first. The argument is then cast to GuestCustomizationSectionType,
      /// so passing any other type throws InvalidCastException. AfterUpdateFromServer is called
      /// last, once every field holds the new values.
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         GuestCustomizationSectionType schemaObject = ((GuestCustomizationSectionType)(schemaObjectData));
         this._href = schemaObject.href;
         this._type = schemaObject.type;
         // Each optional value is copied only when its Specified flag is true. This way an element
         // the server left out is never read as the default false or 0.
         if (schemaObject.EnabledSpecified) {
            this._enabled = schemaObject.Enabled;
         }
         if (schemaObject.ChangeSidSpecified) {
            this._changeSid = schemaObject.ChangeSid;
         }
         this._virtualMachineId = schemaObject.VirtualMachineId;
         if (schemaObject.JoinDomainEnabledSpecified) {
             this._joinDomainEnabled = schemaObject.JoinDomainEnabled;
         }
         if (schemaObject.UseOrgSettingsSpecified) {
             this._useOrgSettings = schemaObject.UseOrgSettings;
         }
         this._domainName = schemaObject.DomainName;
         this._domainUserName = schemaObject.DomainUserName;
         this._domainUserPassword = schemaObject.DomainUserPassword;
         this._machineObjectOU = schemaObject.MachineObjectOU;
         if (schemaObject.AdminPasswordEnabledSpecified) {
             this._adminPasswordEnabled = schemaObject.AdminPasswordEnabled;
         }
         if (schemaObject.AdminPasswordAutoSpecified) {
             this._adminPasswordAuto = schemaObject.AdminPasswordAuto;
         }
         this._adminPassword = schemaObject.AdminPassword;
         if (schemaObject.AdminAutoLogonEnabledSpecified) {
             this._adminAutoLogonEnabled = schemaObject.AdminAutoLogonEnabled;
         }
         if (schemaObject.AdminAutoLogonCountSpecified) {
             this._adminAutoLogonCount = schemaObject.AdminAutoLogonCount;
         }
         if (schemaObject.ResetPasswordRequiredSpecified) {
             this._resetPasswordRequired = schemaObject.ResetPasswordRequired;
         }
         this._customizationScript = schemaObject.CustomizationScript;
         this._computerName = schemaObject.ComputerName;
         // Each schema link is converted to a Link view and stored at the same index of an array
         // of equal length. For 3 links the loop runs over indexes 0, 1 and 2. When the schema has
         // no links, the assignment is skipped.
         if ((schemaObject.Link != null)) {
             this._link = ((LinkCollection)(new Link[schemaObject.Link.Length]));
            for (int index = 0; (index < schemaObject.Link.Length); index = (index + 1)) {
               this._link[index] = SchemaConvertable.ConvertFromSchemaObject<Link>(schemaObject.Link[index], client);
            }
         }
         // Extra unknown XML elements are kept as the same array reference rather than a copy.
         this._any = schemaObject.Any;
         this.AfterUpdateFromServer();
      }

       /// <summary>
       /// Creates a view that knows only its address. This constructor sets none of this class's
       /// own fields.
       /// </summary>
       public GuestCustomizationSection(string href, CloudClient client)
           : base(href, client) {
       }

      /// <summary>
      /// Parameterless form. Every field of this class starts null until a setter or
      /// PopulateFromSchemaObject fills it.
      /// </summary>
      public GuestCustomizationSection() {
      }
      
      public string Href {
         get {
            return this._href;
         }
         set {
            this._href = value;
         }
      }
      
      public string Type {
         get {
            return this._type;
         }
         set {
            this._type = value;
         }
      }
      
      public Nullable<bool> Enabled {
         get {
            return this._enabled;
         }
         set {
            this._enabled = value;
         }
      }
      
      public Nullable<bool> ChangeSid {
         get {
            return this._changeSid;
         }
         set {
            this._changeSid = value;
         }
      }
      
      public string VirtualMachineId {
         get {
            return this._virtualMachineId;
         }
         set {
            this._virtualMachineId = value;
         }
      }
      
      public Nullable<bool> JoinDomainEnabled {
         get {
            return this._joinDomainEnabled;
         }
         set {
            this._joinDomainEnabled = value;
         }
      }
      
      public Nullable<bool> UseOrgSettings {
         get {
            return this._useOrgSettings;
         }
         set {
            this._useOrgSettings = value;
         }
      }
      
      public string DomainName {
         get {
            return this._domainName;
         }
         set {
            this._domainName = value;
         }
      }
      
      public string DomainUserName {
         get {
            return this._domainUserName;
         }
         set {
            this._domainUserName = value;
         }
      }
      
      public string DomainUserPassword {
         get {
            return this._domainUserPassword;
         }
         set {
            this._domainUserPassword = value;
         }
      }
      
      public string MachineObjectOU {
         get {
            return this._machineObjectOU;
         }
         set {
            this._machineObjectOU = value;
         }
      }
      
      public Nullable<bool> AdminPasswordEnabled {
         get {
            return this._adminPasswordEnabled;
         }
         set {
            this._adminPasswordEnabled = value;
         }
      }
      
      public Nullable<bool> AdminPasswordAuto {
         get {
            return this._adminPasswordAuto;
         }
         set {
            this._adminPasswordAuto = value;
         }
      }
      
      public string AdminPassword {
         get {
            return this._adminPassword;
         }
         set {
            this._adminPassword = value;
         }
      }
      
      public Nullable<bool> AdminAutoLogonEnabled {
         get {
            return this._adminAutoLogonEnabled;
         }
         set {
            this._adminAutoLogonEnabled = value;
         }
      }
      
      public Nullable<int> AdminAutoLogonCount {
         get {
            return this._adminAutoLogonCount;
         }
         set {
            this._adminAutoLogonCount = value;
         }
      }
      
      public Nullable<bool> ResetPasswordRequired {
         get {
            return this._resetPasswordRequired;
         }
         set {
            this._resetPasswordRequired = value;
         }
      }
      
      public string CustomizationScript {
         get {
            return this._customizationScript;
         }
         set {
            this._customizationScript = value;
         }
      }
      
      public string ComputerName {
         get {
            return this._computerName;
         }
         set {
            this._computerName = value;
         }
      }
      
      public LinkCollection Link {
         get {
            return this._link;
         }
         set {
            this._link = value;
         }
      }
      
      public XmlElement[] Any {
         get {
            return this._any;
         }
         set {
            this._any = value;
         }
      }
      
      /// <summary>
      /// Explicit interface implementation, reachable only through an IOriginalHref cast, as
      /// GetHref does.
      /// </summary>
      string IOriginalHref.OriginalHref {
         get {
            return this._originalHref;
         }
         set {
            this._originalHref = value;
         }
      }
      /// <summary>
      /// Builds a fresh schema object from the current property values, including the inherited
      /// type, required, href, AnyAttr and Info. Nothing is read from the server. Strings and the
      /// Any array are assigned as they are.
      /// </summary>
      internal override Object GetSchemaObject() {
         GuestCustomizationSectionType schemaObject = new GuestCustomizationSectionType();
         schemaObject.type = this.Type;
         schemaObject.required = this.Required;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         if ((this.Info != null)) {
            schemaObject.Info = ((Msg_Type)(this.Info.GetSchemaObject()));
         }
         // Each nullable property becomes a value plus a Specified flag. XmlSerializer uses the
         // flag to decide whether to write the element. A null property sets only the flag, to
         // false.
         if (this.Enabled.HasValue) {
            schemaObject.Enabled = ((bool)(this.Enabled));
            schemaObject.EnabledSpecified = true;
         }
         else {
            schemaObject.EnabledSpecified = false;
         }
         if (this.ChangeSid.HasValue) {
            schemaObject.ChangeSid = ((bool)(this.ChangeSid));
            schemaObject.ChangeSidSpecified = true;
         }
         else {
            schemaObject.ChangeSidSpecified = false;
         }
         schemaObject.VirtualMachineId = this.VirtualMachineId;
         if (this.JoinDomainEnabled.HasValue) {
            schemaObject.JoinDomainEnabled = ((bool)(this.JoinDomainEnabled));
            schemaObject.JoinDomainEnabledSpecified = true;
         }
         else {
            schemaObject.JoinDomainEnabledSpecified = false;
         }
         if (this.UseOrgSettings.HasValue) {
            schemaObject.UseOrgSettings = ((bool)(this.UseOrgSettings));
            schemaObject.UseOrgSettingsSpecified = true;
         }
         else {
            schemaObject.UseOrgSettingsSpecified = false;
         }
         schemaObject.DomainName = this.DomainName;
         schemaObject.DomainUserName = this.DomainUserName;
         schemaObject.DomainUserPassword = this.DomainUserPassword;
         schemaObject.MachineObjectOU = this.MachineObjectOU;
         if (this.AdminPasswordEnabled.HasValue) {
            schemaObject.AdminPasswordEnabled = ((bool)(this.AdminPasswordEnabled));
            schemaObject.AdminPasswordEnabledSpecified = true;
         }
         else {
            schemaObject.AdminPasswordEnabledSpecified = false;
         }
         if (this.AdminPasswordAuto.HasValue) {
            schemaObject.AdminPasswordAuto = ((bool)(this.AdminPasswordAuto));
            schemaObject.AdminPasswordAutoSpecified = true;
         }
         else {
            schemaObject.AdminPasswordAutoSpecified = false;
         }
         schemaObject.AdminPassword = this.AdminPassword;
         if (this.AdminAutoLogonEnabled.HasValue) {
            schemaObject.AdminAutoLogonEnabled = ((bool)(this.AdminAutoLogonEnabled));
            schemaObject.AdminAutoLogonEnabledSpecified = true;
         }
         else {
            schemaObject.AdminAutoLogonEnabledSpecified = false;
         }
         // For example, AdminAutoLogonCount = 3 sets the schema count to 3 and its flag to true. A
         // null count sets the flag to false, so no count element is written.
         if (this.AdminAutoLogonCount.HasValue) {
            schemaObject.AdminAutoLogonCount = ((int)(this.AdminAutoLogonCount));
            schemaObject.AdminAutoLogonCountSpecified = true;
         }
         else {
            schemaObject.AdminAutoLogonCountSpecified = false;
         }
         if (this.ResetPasswordRequired.HasValue) {
            schemaObject.ResetPasswordRequired = ((bool)(this.ResetPasswordRequired));
            schemaObject.ResetPasswordRequiredSpecified = true;
         }
         else {
            schemaObject.ResetPasswordRequiredSpecified = false;
         }
         schemaObject.CustomizationScript = this.CustomizationScript;
         schemaObject.ComputerName = this.ComputerName;
         // A null Link leaves the schema's Link unset. Otherwise each view link is turned back
         // into a LinkType at the same index.
         if ((this.Link != null)) {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int index = 0; (index < this.Link.Length); index = (index + 1)) {
               schemaObject.Link[index] = ((LinkType)(this.Link[index].GetSchemaObject()));
            }
         }
         schemaObject.Any = this.Any;
         return schemaObject;
      }

       /// <summary>
       /// Refreshes from the server. A GET on GetHref's address returns a
       /// GuestCustomizationSectionType, which then overwrites the fields through
       /// PopulateFromSchemaObject.
       /// </summary>
       public override void UpdateViewData() {
           GuestCustomizationSectionType schemaObject = null;
           try
           {
               schemaObject = this.Client.RestClient.GetForObject<GuestCustomizationSectionType>(GetHref());
           }
           catch (Exception ex)
           {
               // Any failure of the REST call is rethrown as whatever
               // ExceptionUtil.ConvertException builds, so callers see that exception and not the
               // original. PopulateFromSchemaObject is not reached, so the fields keep their
               // values.
               throw ExceptionUtil.ConvertException(ex, this.Client);
           }
           this.PopulateFromSchemaObject(schemaObject, this.Client);
       }
       /// <summary>
       /// Picks the address for server calls: Href when it is not null, otherwise OriginalHref.
       /// With Href null and OriginalHref set, the original address is used. With both null, the
       /// result is null.
       /// </summary>
       protected internal string GetHref()
       {
           return Href ?? ((IOriginalHref)this).OriginalHref;
       }
       /// <summary>
       /// Pushes the current properties to the server without waiting. The schema object is built
       /// first so that BeforeUpdateServerData can see it before it is serialized.
       /// </summary>
       public Task UpdateServerData_Task() {
            GuestCustomizationSectionType schemaObject = ((GuestCustomizationSectionType)(this.GetSchemaObject()));
            this.BeforeUpdateServerData(schemaObject);
            // The request callback writes the schema object as the PUT body using the rest
            // client's message converters. The extractor reads the reply body back as a TaskType.
            HttpEntityRequestCallback requestCallback =
                 new HttpEntityRequestCallback(schemaObject, typeof(GuestCustomizationSectionType), this.Client.RestClient.MessageConverters);
             MessageConverterResponseExtractor<TaskType> responseExtractor =
                 new MessageConverterResponseExtractor<TaskType>(this.Client.RestClient.MessageConverters);
             TaskType task = null;

            try
             {
                // The PUT goes to GetHref's address. Errors are converted the same way as in
                // UpdateViewData.
                task = this.Client.RestClient.Execute<TaskType>(GetHref(), HttpMethod.PUT, requestCallback, responseExtractor);
             }
             catch (Exception t)
             {
                 throw ExceptionUtil.ConvertException(t, this.Client);             
             }
            // Wraps the returned TaskType in a Task bound to the same client. This view's own
            // fields are not refreshed from the reply.
            return new Task(task, this.Client);
      }
      /// <summary>
      /// Blocking form of UpdateServerData_Task. It returns only after Task.Wait finishes.
      /// </summary>
      public void UpdateServerData() {
            Task task = this.UpdateServerData_Task();
            task.Wait();
      }
   }
}

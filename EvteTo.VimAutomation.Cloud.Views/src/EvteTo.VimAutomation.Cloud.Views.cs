/*
 * Wraps the schema types of the Schema namespace in view classes and converts between the two
 * forms in both directions. Each internal constructor hands a schema object to
 * PopulateFromSchemaObject, which lets the base class fill inherited members first, then copies or
 * converts this class's own fields, then calls AfterUpdateFromServer. GetSchemaObject goes the
 * other way: it builds a new schema object from plain values and from the schema objects of nested
 * views and array elements. AclRule, AdminApiDefinition and AdminFileDescriptor also talk to the
 * server through Client.RestClient, and every exception they catch is rethrown through
 * ExceptionUtil.ConvertException.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System.Linq;
    using EvteTo.Vim;
    
    
    /// <summary>
    ///A setting that controls the access of a particular member of the organization to a particular entity. 
    ///Currently only vApps can be access controlled.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAccessSetting.
    ///</remarks>
    public class AccessSetting : VCloudExtensible {
        
        /// <summary>
        /// Holds the view form of the schema Subject, converted by SchemaConvertable during
        /// population and turned back into a ReferenceType by its own GetSchemaObject when
        /// serialized.
        /// </summary>
        private Reference _subject;
        
        /// <summary>
        /// Copied as a plain string in both directions; this class does not check it against any
        /// list of access levels.
        /// </summary>
        private string _accessLevel;
        
        /// <summary>
        /// Used when a schema object arrives from the server: the base constructor receives the
        /// schema object first, then PopulateFromSchemaObject fills this class's fields from the
        /// same object.
        /// </summary>
        internal AccessSetting(
                    EvteTo.VimAutomation.Cloud.Schema.AccessSettingType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The argument must be an AccessSettingType, because the cast fails for any other type.
        /// The base call runs first so inherited members are set before Subject and AccessLevel.
        /// AfterUpdateFromServer runs last, once every field holds the newly received values.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AccessSettingType type = ((EvteTo.VimAutomation.Cloud.Schema.AccessSettingType)(schemaObjectData));
            // The Subject view is bound to the same client as this view, so later conversions and
            // operations on it use that client.
            _subject = SchemaConvertable.ConvertFromSchemaObject<Reference>(type.Subject, client);
            _accessLevel = type.AccessLevel;
            // Called only after both fields are assigned; calling it any earlier would expose a
            // half-updated object to whatever it does.
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AccessSetting() {
        }
        
        ///<summary> 
        ///VIEW PROPERTY
        ///Reference to a user or usergroup.
        ///</summary>
        public Reference Subject {
            get {
                return this._subject;
            }
            set {
                this._subject = value;
            }
        }
        
        ///<summary> 
        ///VIEW PROPERTY
        ///Name of access level to be allowed. Access levels are defined in ControlAccessParamsType
        ///</summary>
        public string AccessLevel {
            get {
                return this._accessLevel;
            }
            set {
                this._accessLevel = value;
            }
        }
        
        /// <summary>
        /// The reverse of PopulateFromSchemaObject. It creates a fresh AccessSettingType, assigns
        /// the plain values, and asks each nested view for its own schema object. Each result is
        /// cast to the schema type the property expects.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AccessSettingType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AccessSettingType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Null extensions leave the schema array null. Otherwise one schema element is
            // produced per view element at the same index, so two extensions give a two-element
            // array. Every element must be non-null, because GetSchemaObject is called on each
            // one.
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null Subject is skipped instead of dereferenced, so the schema object's Subject
            // stays at its default.
            if ((this.Subject != null)) {
                schemaObject.Subject = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Subject.GetSchemaObject()));
            }
            // Assigned without a check, so a null AccessLevel reaches the schema object as null.
            schemaObject.AccessLevel = this.AccessLevel;
            return schemaObject;
        }
    }
    
    /// <summary>
    ///A set of access control settings, consisting of individual AccessSetting elements.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAccessSettings.
    ///</remarks>
    public class AccessSettings : VCloudExtensible {
        
        /// <summary>
        /// Holds one view per element of the schema array it was converted from, in the same order.
        /// </summary>
        private AccessSetting[] _accessSetting;
        
        internal AccessSettings(
                    EvteTo.VimAutomation.Cloud.Schema.AccessSettingsType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Converts the schema array element by element into AccessSetting views. When the schema
        /// array is null the field is not assigned. A newly created object then keeps null, and a
        /// repopulated one keeps the array it had before.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AccessSettingsType type = ((EvteTo.VimAutomation.Cloud.Schema.AccessSettingsType)(schemaObjectData));
            if ((type.AccessSetting != null)) {
                // A new array is allocated on every populate, so an array that was handed out
                // earlier through the property is not changed by a refresh.
                _accessSetting = new AccessSetting[type.AccessSetting.Length];
                for (int i = 0; (i < type.AccessSetting.Length); i = (i + 1)) {
                    // Schema index i maps to view index i; three schema entries become three views
                    // at positions 0 to 2.
                    _accessSetting[i] = SchemaConvertable.ConvertFromSchemaObject<AccessSetting>(type.AccessSetting[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AccessSettings() {
        }
        
        /// <summary>
        /// Returns and stores the array reference itself, so changing its elements changes what
        /// GetSchemaObject will send.
        /// </summary>
        public AccessSetting[] AccessSetting {
            get {
                return this._accessSetting;
            }
            set {
                this._accessSetting = value;
            }
        }
        
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AccessSettingsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AccessSettingsType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Each element is serialized by AccessSetting.GetSchemaObject, which also converts its
            // Subject. A null element here would throw NullReferenceException.
            if ((this.AccessSetting != null)) {
                schemaObject.AccessSetting = new EvteTo.VimAutomation.Cloud.Schema.AccessSettingType[this.AccessSetting.Length];
                for (int i = 0; (i < this.AccessSetting.Length); i = (i + 1)) {
                    schemaObject.AccessSetting[i] = ((EvteTo.VimAutomation.Cloud.Schema.AccessSettingType)(this.AccessSetting[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
    
    /// <summary>
    ///Controls the access to a particular entity of the system.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAclAccess.
    ///</remarks>
    public class AclAccess : VCloudExtensible {
        
        /// <summary>
        /// A plain string copied in both directions. This class does not check whether the value is
        /// one of the levels named in the property documentation.
        /// </summary>
        private string _access;
        
        /// <summary>
        /// The view form of the schema Entity reference. It is converted with SchemaConvertable on
        /// population and converted back only when non-null.
        /// </summary>
        private Reference _entity;
        
        /// <summary>
        /// The server-side constructor. The base receives the schema object, and
        /// PopulateFromSchemaObject then copies Access and converts Entity.
        /// </summary>
        internal AclAccess(
                    EvteTo.VimAutomation.Cloud.Schema.AclAccessType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Follows the same order as the other views: the base fills inherited members, then Access
        /// is copied and Entity is converted, and AfterUpdateFromServer runs only after both are
        /// set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AclAccessType type = ((EvteTo.VimAutomation.Cloud.Schema.AclAccessType)(schemaObjectData));
            _access = type.Access;
            _entity = SchemaConvertable.ConvertFromSchemaObject<Reference>(type.Entity, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AclAccess() {
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The type of access being allowed or revoked.
        ///<para>Possible values are FullControl, Change, or ReadOnly.
        ///This property must be set for PUT operations.</para></summary>
        public string Access {
            get {
                return this._access;
            }
            set {
                this._access = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///Reference to the entity either being?granted or denied access.
        ///</summary>
        public Reference Entity {
            get {
                return this._entity;
            }
            set {
                this._entity = value;
            }
        }
        
        /// <summary>
        /// Builds a fresh AclAccessType that carries the extension attributes, the converted
        /// extensions, Access and the Entity reference.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AclAccessType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AclAccessType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Access is always assigned, null included, while Entity below is converted only when
            // present.
            schemaObject.Access = this.Access;
            if ((this.Entity != null)) {
                schemaObject.Entity = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Entity.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
    
    /// <summary>
    ///Represents an ACL relation between entities. It's immutable.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAclRule.
    ///</remarks>
    public class AclRule : Entity {
        
        /// <summary>
        /// Each of the three access parts is converted from its own schema element, independently
        /// of the other two, and each may be null.
        /// </summary>
        private AclAccess _serviceResourceAccess;
        
        private AclAccess _organizationAccess;
        
        private AclAccess _principalAccess;
        
        /// <summary>
        /// Used for rules received inside a schema object, for example the elements of AclRules;
        /// the fields are populated right away.
        /// </summary>
        internal AclRule(
                    EvteTo.VimAutomation.Cloud.Schema.AclRuleType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// After the Entity base fills its members, the service resource, organization and
        /// principal access views are converted in that order, all bound to the given client.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AclRuleType type = ((EvteTo.VimAutomation.Cloud.Schema.AclRuleType)(schemaObjectData));
            _serviceResourceAccess = SchemaConvertable.ConvertFromSchemaObject<AclAccess>(type.ServiceResourceAccess, client);
            _organizationAccess = SchemaConvertable.ConvertFromSchemaObject<AclAccess>(type.OrganizationAccess, client);
            _principalAccess = SchemaConvertable.ConvertFromSchemaObject<AclAccess>(type.PrincipalAccess, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Creates a view that knows only its href and client. No fields are filled until
        /// UpdateViewData fetches the rule from the server, so that call must come first if the
        /// access parts are needed.
        /// </summary>
        public AclRule(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AclRule() {
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The service resource access
        ///</summary>
        public AclAccess ServiceResourceAccess {
            get {
                return this._serviceResourceAccess;
            }
            set {
                this._serviceResourceAccess = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The organization access
        ///</summary>
        public AclAccess OrganizationAccess {
            get {
                return this._organizationAccess;
            }
            set {
                this._organizationAccess = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The?principal?access
        ///</summary>
        public AclAccess PrincipalAccess {
            get {
                return this._principalAccess;
            }
            set {
                this._principalAccess = value;
            }
        }
        
        /// <summary>
        /// An Entity also carries id, name, type, operationKey, href, links, description and tasks,
        /// which are copied before the ACL parts. This produces a complete schema object without
        /// any server round trip.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AclRuleType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AclRuleType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Links are serialized element by element like the extensions, and a null Link array
            // stays null.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            // Tasks is a single nested view, so it is converted as a whole when present.
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            // Each access part is converted only when set, so a rule with just PrincipalAccess
            // yields a schema object whose other two access elements stay null.
            if ((this.ServiceResourceAccess != null)) {
                schemaObject.ServiceResourceAccess = ((EvteTo.VimAutomation.Cloud.Schema.AclAccessType)(this.ServiceResourceAccess.GetSchemaObject()));
            }
            if ((this.OrganizationAccess != null)) {
                schemaObject.OrganizationAccess = ((EvteTo.VimAutomation.Cloud.Schema.AclAccessType)(this.OrganizationAccess.GetSchemaObject()));
            }
            if ((this.PrincipalAccess != null)) {
                schemaObject.PrincipalAccess = ((EvteTo.VimAutomation.Cloud.Schema.AclAccessType)(this.PrincipalAccess.GetSchemaObject()));
            }
            return schemaObject;
        }
        
        /// <summary>
        /// Refreshes this view in place: it fetches the AclRuleType at GetHref() and repopulates
        /// from it. Population runs outside the try, so errors raised while converting the response
        /// pass through without ExceptionUtil.
        /// </summary>
        public override void UpdateViewData() {
            EvteTo.VimAutomation.Cloud.Schema.AclRuleType schemaObject;
            try {
                schemaObject = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.AclRuleType>(this.GetHref());
            }
            catch (System.Exception ex) {
                // The catch always throws, which is why schemaObject is definitely assigned when
                // execution reaches the populate call.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
        
        /// <summary>
        ///VIEW OPERATION
        ///Deletes.
        ///<para></para>
        ///</summary>
        public void Delete() {
            try {
                // Deletes by Href directly, while UpdateViewData reads through GetHref(). The
                // view's fields are left unchanged after the call.
                Client.RestClient.Delete(this.Href);
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
    }
    
    /// <summary>
    ///A container for permission control settings.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAclRules.
    ///</remarks>
    public class AclRules : VCloudExtensible {
        
        /// <summary>
        /// Holds the AclRule views in the order of the schema array.
        /// </summary>
        private AclRule[] _aclRule;
        
        internal AclRules(
                    EvteTo.VimAutomation.Cloud.Schema.AclRulesType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Each schema rule becomes an AclRule through SchemaConvertable. A null schema array
        /// leaves the field as it was, the same as in the other collection views.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AclRulesType type = ((EvteTo.VimAutomation.Cloud.Schema.AclRulesType)(schemaObjectData));
            if ((type.AclRule != null)) {
                // Allocating a fresh array means that views handed out before a repopulate keep
                // their old contents.
                _aclRule = new AclRule[type.AclRule.Length];
                for (int i = 0; (i < type.AclRule.Length); i = (i + 1)) {
                    _aclRule[i] = SchemaConvertable.ConvertFromSchemaObject<AclRule>(type.AclRule[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AclRules() {
        }
        
        ///<summary> 
        ///VIEW PROPERTY
        ///?Collection of access rules.
        ///</summary>
        public AclRule[] AclRule {
            get {
                return this._aclRule;
            }
            set {
                this._aclRule = value;
            }
        }
        
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AclRulesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AclRulesType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Each rule serializes its full Entity data plus its access parts. A null entry in the
            // array would throw NullReferenceException here.
            if ((this.AclRule != null)) {
                schemaObject.AclRule = new EvteTo.VimAutomation.Cloud.Schema.AclRuleType[this.AclRule.Length];
                for (int i = 0; (i < this.AclRule.Length); i = (i + 1)) {
                    schemaObject.AclRule[i] = ((EvteTo.VimAutomation.Cloud.Schema.AclRuleType)(this.AclRule[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }

    /// <summary>
    /// An Entity view of an extension API definition. It holds entry point, namespace and vendor
    /// strings plus nested Versions and AdminFileDescriptors views, and offers operations to add a
    /// file, list the files and delete itself.
    /// </summary>
    public class AdminApiDefinition : Entity {
        
        private string _entryPoint;
        
        private string _namespace;
        
        private string _apiVendor;
        
        /// <summary>
        /// A nested view converted from the schema SupportedApiVersions. It is written back only
        /// when non-null.
        /// </summary>
        private Versions _supportedApiVersions;
        
        /// <summary>
        /// A nested collection view of file descriptors, converted as a whole rather than element
        /// by element in this class.
        /// </summary>
        private AdminFileDescriptors _files;
        
        /// <summary>
        /// The server-side constructor. It populates all five own fields immediately after the base
        /// has taken the schema object.
        /// </summary>
        internal AdminApiDefinition(
                    EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The three strings are copied as they are, and the two nested objects become views bound
        /// to client. AfterUpdateFromServer runs after all five fields are set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType type = ((EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType)(schemaObjectData));
            _entryPoint = type.EntryPoint;
            _namespace = type.Namespace;
            _apiVendor = type.ApiVendor;
            _supportedApiVersions = SchemaConvertable.ConvertFromSchemaObject<Versions>(type.SupportedApiVersions, client);
            _files = SchemaConvertable.ConvertFromSchemaObject<AdminFileDescriptors>(type.Files, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Gives a view holding only href and client. UpdateViewData is needed before its
        /// properties hold server values, while CreateFile, GetFiles and Delete only need Href.
        /// </summary>
        public AdminApiDefinition(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AdminApiDefinition() {
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The extension service API entry point. This single URI is the base that all API operations are extended from
        ///</summary>
        public string EntryPoint {
            get {
                return this._entryPoint;
            }
            set {
                this._entryPoint = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The namespace of the extension service API that this ApiDefinition represents
        ///</summary>
        public string Namespace {
            get {
                return this._namespace;
            }
            set {
                this._namespace = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The vendor of this API definition
        ///</summary>
        public string ApiVendor {
            get {
                return this._apiVendor;
            }
            set {
                this._apiVendor = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The supported API versions by this ApiDefinition
        ///</summary>
        public Versions SupportedApiVersions {
            get {
                return this._supportedApiVersions;
            }
            set {
                this._supportedApiVersions = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///Collection of files that compose this API definition
        ///</summary>
        public AdminFileDescriptors Files {
            get {
                return this._files;
            }
            set {
                this._files = value;
            }
        }
        
        /// <summary>
        /// Copies the Entity members first, then the three strings, then the nested views. Each
        /// nested view is converted only when present.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            // The strings are assigned without checks, so null values are carried over as null.
            schemaObject.EntryPoint = this.EntryPoint;
            schemaObject.Namespace = this.Namespace;
            schemaObject.ApiVendor = this.ApiVendor;
            // The Versions view's schema object is cast to VersionsType1, the type this schema
            // property requires; any other result type would fail the cast.
            if ((this.SupportedApiVersions != null)) {
                schemaObject.SupportedApiVersions = ((EvteTo.VimAutomation.Cloud.Schema.VersionsType1)(this.SupportedApiVersions.GetSchemaObject()));
            }
            if ((this.Files != null)) {
                schemaObject.Files = ((EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorsType)(this.Files.GetSchemaObject()));
            }
            return schemaObject;
        }
        
        /// <summary>
        /// Fetches this definition at GetHref() and repopulates every field, nested Versions and
        /// Files included, from the response.
        /// </summary>
        public override void UpdateViewData() {
            EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType schemaObject;
            try {
                // Only the request is inside the try, so failures during the later population are
                // not converted.
                schemaObject = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType>(this.GetHref());
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
        
        /// <summary>
        ///VIEW OPERATION
        ///</summary>
        /// <returns>
        ///FULL?PARAMS?(OUT)
        ///<para>AdminFileDescriptorType</para></returns>
        public virtual AdminFileDescriptor CreateFile(AdminFileDescriptor adminFileDescriptor) {
            // The argument is converted to its schema form before the try, so a failure in that
            // conversion is not passed through ExceptionUtil.
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType schemaType = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType>(adminFileDescriptor);
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType schemaObject;
            // The POST target is composed from the client's absolute base address, this
            // definition's Href, and a path template that ends in /files and contains an {id}
            // placeholder.
            string targetUri = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/apidefinition/{id}/files");
            try {
                // Posts the schema descriptor and reads back the AdminFileDescriptorType that the
                // server returns.
                schemaObject = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType>(targetUri, schemaType);
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // The response is wrapped in a new view through the internal constructor, which
            // populates it. The descriptor passed in is not updated with the server's values.
            return new AdminFileDescriptor(schemaObject, this.Client);
        }
        
        /// <summary>
        ///VIEW OPERATION
        ///Deletes.
        ///<para></para>
        ///</summary>
        public void Delete() {
            try {
                // Deletes by this view's Href; the nested Files and Versions views are not touched
                // locally.
                Client.RestClient.Delete(this.Href);
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        ///VIEW OPERATION
        ///</summary>
        /// <returns>
        ///FULL?PARAMS?(OUT)
        ///<para>ContainerType</para></returns>
        public virtual Container GetFiles() {
            // This URL is built by appending /files to Href, unlike CreateFile, which composes
            // from the base address and a template.
            string targetUri = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/files");
            try {
                // The cast to Container sits inside the try, so a view of another type also goes
                // through ExceptionUtil.ConvertException instead of escaping as a bare
                // InvalidCastException.
                return ((Container)((object)(this.Client.GetView(targetUri))));
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
    }
    
    /// <summary>
    ///A container for admin API definitions.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAdminApiDefinitions.
    ///</remarks>
    public class AdminApiDefinitions : VCloudExtensible {
        
        /// <summary>
        /// Holds one AdminApiDefinition view per schema element, in schema order.
        /// </summary>
        private AdminApiDefinition[] _apiDefinition;
        
        internal AdminApiDefinitions(
                    EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionsType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Converts each schema definition into a full AdminApiDefinition, including its Versions
        /// and Files. A null schema array leaves the field unassigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionsType type = ((EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionsType)(schemaObjectData));
            if ((type.ApiDefinition != null)) {
                // A fresh array per populate; earlier arrays obtained through the property keep
                // their old elements.
                _apiDefinition = new AdminApiDefinition[type.ApiDefinition.Length];
                for (int i = 0; (i < type.ApiDefinition.Length); i = (i + 1)) {
                    _apiDefinition[i] = SchemaConvertable.ConvertFromSchemaObject<AdminApiDefinition>(type.ApiDefinition[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AdminApiDefinitions() {
        }
        
        public AdminApiDefinition[] ApiDefinition {
            get {
                return this._apiDefinition;
            }
            set {
                this._apiDefinition = value;
            }
        }
        
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionsType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Each element serializes its whole definition, nested file descriptors included.
            // Every element must be non-null.
            if ((this.ApiDefinition != null)) {
                schemaObject.ApiDefinition = new EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType[this.ApiDefinition.Length];
                for (int i = 0; (i < this.ApiDefinition.Length); i = (i + 1)) {
                    schemaObject.ApiDefinition[i] = ((EvteTo.VimAutomation.Cloud.Schema.AdminApiDefinitionType)(this.ApiDefinition[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
    
    /// <summary>
    ///Represents an API definition.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAdminFileDescriptor.
    ///</remarks>
    public class AdminFileDescriptor : IdentifiableResource {
        
        /// <summary>
        /// A field of this class, copied as a plain string in both directions.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// The view form of the schema File reference, converted on population and serialized only
        /// when non-null.
        /// </summary>
        private Reference _file;
        
        /// <summary>
        /// The server-side constructor, also used by AdminApiDefinition.CreateFile to wrap the POST
        /// response.
        /// </summary>
        internal AdminFileDescriptor(
                    EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// After the IdentifiableResource base fills its members, Description is copied and File is
        /// converted, and then AfterUpdateFromServer runs.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType type = ((EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType)(schemaObjectData));
            _description = type.Description;
            _file = SchemaConvertable.ConvertFromSchemaObject<Reference>(type.File, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Creates a view with only href and client set; Description and File stay null until
        /// UpdateViewData runs.
        /// </summary>
        public AdminFileDescriptor(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AdminFileDescriptor() {
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///The description of the file content
        ///</summary>
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        ///VIEW PROPERTY
        ///Reference to the file that contains API definition's files
        ///</summary>
        public Reference File {
            get {
                return this._file;
            }
            set {
                this._file = value;
            }
        }
        
        /// <summary>
        /// Copies the identity attributes id, type, operationKey and href, then the extensions,
        /// links, Description and File.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType();
            schemaObject.id = this.Id;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            // A null File is skipped, so the schema object's File stays unset.
            if ((this.File != null)) {
                schemaObject.File = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.File.GetSchemaObject()));
            }
            return schemaObject;
        }
        
        /// <summary>
        /// Refreshes this descriptor from the AdminFileDescriptorType found at GetHref(). Only the
        /// GET request is wrapped in the try.
        /// </summary>
        public override void UpdateViewData() {
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType schemaObject;
            try {
                schemaObject = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType>(this.GetHref());
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
        
        /// <summary>
        ///VIEW OPERATION
        ///Deletes.
        ///<para></para>
        ///</summary>
        public void Delete() {
            try {
                // Deletes by Href. An AdminApiDefinition view that holds this descriptor in its
                // Files collection keeps it until it is refreshed.
                Client.RestClient.Delete(this.Href);
            }
            catch (System.Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
    }
    
    /// <summary>
    ///A container for admin?file descriptor.
    ///</summary>
    /// <remarks>
    ///This view is implemented by ViewAdminFileDescriptors.
    ///</remarks>
    public class AdminFileDescriptors : VCloudExtensible {
        
        /// <summary>
        /// Holds the AdminFileDescriptor views in the order of the schema array.
        /// </summary>
        private AdminFileDescriptor[] _fileDescriptor;
        
        internal AdminFileDescriptors(
                    EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorsType schemaObject, 
                    CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Converts each schema descriptor into a view bound to client. A null schema array leaves
        /// the field untouched, so a fresh object keeps null.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorsType type = ((EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorsType)(schemaObjectData));
            if ((type.FileDescriptor != null)) {
                // A new array is allocated on every populate, so the array length always matches
                // the schema array, for example two views for two descriptors.
                _fileDescriptor = new AdminFileDescriptor[type.FileDescriptor.Length];
                for (int i = 0; (i < type.FileDescriptor.Length); i = (i + 1)) {
                    _fileDescriptor[i] = SchemaConvertable.ConvertFromSchemaObject<AdminFileDescriptor>(type.FileDescriptor[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///CONSTRUCTOR
        ///</summary>
        public AdminFileDescriptors() {
        }
        
        ///<summary> 
        ///VIEW PROPERTY
        ///Collection of API definition's file descriptions.
        ///</summary>
        public AdminFileDescriptor[] FileDescriptor {
            get {
                return this._fileDescriptor;
            }
            set {
                this._fileDescriptor = value;
            }
        }
        
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorsType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Each descriptor is serialized with its identity attributes, Description and File. A
            // null element would throw NullReferenceException here.
            if ((this.FileDescriptor != null)) {
                schemaObject.FileDescriptor = new EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType[this.FileDescriptor.Length];
                for (int i = 0; (i < this.FileDescriptor.Length); i = (i + 1)) {
                    schemaObject.FileDescriptor[i] = ((EvteTo.VimAutomation.Cloud.Schema.AdminFileDescriptorType)(this.FileDescriptor[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}

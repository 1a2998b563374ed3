/*
 * Maps between generated schema types and editable view objects for numeric ranges, OAuth key
 * settings and lists of them, and operating system families with their systems. Data comes in
 * through the internal constructors: each calls the base constructor, then
 * PopulateFromSchemaObject, which runs the base step, copies this level's fields and ends with
 * AfterUpdateFromServer. Data goes out through GetSchemaObject, which builds a new schema object
 * from the current property values. Optional value fields are Nullable in the views and
 * value-plus-Specified pairs in the schema. Nested arrays are converted one element at a time,
 * keeping their order.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
	/// <summary>
	/// Holds two plain ints. Start and End are not checked against each other, so Start greater
	/// than End passes through unchanged in both directions.
	/// </summary>
	public class NumericRange : SchemaConvertable {
		
		private int _start;
		
		private int _end;
		
		/// <summary>
		/// Used when reading server data. The schema object is passed both to the base constructor
		/// and to PopulateFromSchemaObject, so this level's fields are filled before the
		/// constructor returns.
		/// </summary>
		internal NumericRange(NumericRangeType schemaObject, CloudClient client) : 
				base(schemaObject, client) {
			PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// The argument must really be a NumericRangeType, or the cast below throws
		/// InvalidCastException. The base step runs first and AfterUpdateFromServer runs last,
		/// after Start and End are set.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
			base.PopulateFromSchemaObject(schemaObjectData, client);
			NumericRangeType schemaObject = ((NumericRangeType)(schemaObjectData));
			this._start = schemaObject.Start;
			this._end = schemaObject.End;
			AfterUpdateFromServer();
		}
		
		/// <summary>
		/// Leaves Start and End at 0 for an object that is built locally rather than read from the
		/// server.
		/// </summary>
		public NumericRange() {
		}
		
		public int Start {
			get {
				return this._start;
			}
			set {
				this._start = value;
			}
		}
		
		public int End {
			get {
				return this._end;
			}
			set {
				this._end = value;
			}
		}
		
		/// <summary>
		/// Only Start and End are written, into a new schema object on each call. For example,
		/// Start = 1 and End = 10 give a NumericRangeType with those two values, and later edits to
		/// the view do not reach an object already returned.
		/// </summary>
		internal override object GetSchemaObject() {
			NumericRangeType schemaObject = new NumericRangeType() {
					Start = this.Start, 
					End = this.End};
			return schemaObject;
		}
	}
	
	/// <summary>
	/// Resource view of one OAuth key entry: three strings and an optional expiration date, with
	/// Resource members such as Href, Type and Link handled by the base class.
	/// </summary>
	public class OAuthKeyConfiguration : Resource {
		
		private string _keyId;
		
		private string _algorithm;
		
		private string _key;
		
		/// <summary>
		/// Null here means the schema's ExpirationDateSpecified flag was false, or no value has
		/// been set.
		/// </summary>
		private System.Nullable<System.DateTime> _expirationDate;
		
		internal OAuthKeyConfiguration(OAuthKeyConfigurationType schemaObject, CloudClient client) : 
				base(schemaObject, client) {
			PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// Requires an OAuthKeyConfigurationType, or the cast throws. Strings are copied as they
		/// are, so null strings stay null.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
			base.PopulateFromSchemaObject(schemaObjectData, client);
			OAuthKeyConfigurationType schemaObject = ((OAuthKeyConfigurationType)(schemaObjectData));
			this._keyId = schemaObject.KeyId;
			this._algorithm = schemaObject.Algorithm;
			this._key = schemaObject.Key;
			// When the flag is false the field is not touched. A fresh object keeps null, but
			// repopulating an existing object keeps whatever date it held before.
			if (schemaObject.ExpirationDateSpecified) {
				this._expirationDate = schemaObject.ExpirationDate;
			}
			AfterUpdateFromServer();
		}
		
		/// <summary>
		/// Only the href and client go to the base. The key fields keep their defaults here,
		/// because PopulateFromSchemaObject is not called.
		/// </summary>
		public OAuthKeyConfiguration(string href, CloudClient client) : 
				base(href, client) {
		}
		
		public OAuthKeyConfiguration() {
		}
		
		public string KeyId {
			get {
				return this._keyId;
			}
			set {
				this._keyId = value;
			}
		}
		
		public string Algorithm {
			get {
				return this._algorithm;
			}
			set {
				this._algorithm = value;
			}
		}
		
		public string Key {
			get {
				return this._key;
			}
			set {
				this._key = value;
			}
		}
		
		public System.Nullable<System.DateTime> ExpirationDate {
			get {
				return this._expirationDate;
			}
			set {
				this._expirationDate = value;
			}
		}
		
		/// <summary>
		/// Copies the Resource members first (type, href, AnyAttr, extensions and links) and then
		/// this class's own fields. Each extension and link must be non-null, since GetSchemaObject
		/// is called on it.
		/// </summary>
		internal override object GetSchemaObject() {
			OAuthKeyConfigurationType schemaObject = new OAuthKeyConfigurationType();
			schemaObject.type = this.Type;
			schemaObject.href = this.Href;
			// AnyAttr is passed by a cast, not rebuilt one element at a time like the arrays
			// below.
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			// A null VCloudExtension array leaves the schema array unset. A non-null one,
			// including an empty one, gives a schema array of the same length.
			if ((this.VCloudExtension != null)) {
				schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
					schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			if ((this.Link != null)) {
				schemaObject.Link = new LinkType[this.Link.Length];
				for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
					schemaObject.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
				}
			}
			schemaObject.KeyId = this.KeyId;
			schemaObject.Algorithm = this.Algorithm;
			schemaObject.Key = this.Key;
			// A null date sets ExpirationDateSpecified to false and leaves ExpirationDate at its
			// default. A set date copies the value and sets the flag to true.
			if (this.ExpirationDate.HasValue) {
				schemaObject.ExpirationDate = this.ExpirationDate.Value;
				schemaObject.ExpirationDateSpecified = true;
			}
			else {
				schemaObject.ExpirationDateSpecified = false;
			}
			return schemaObject;
		}
	}
	
	/// <summary>
	/// Resource that wraps an array of OAuthKeyConfiguration views, converting the whole array in
	/// each direction.
	/// </summary>
	public class OAuthKeyConfigurationsList : Resource {
		
		private OAuthKeyConfiguration[] _oAuthKeyConfiguration;
		
		internal OAuthKeyConfigurationsList(OAuthKeyConfigurationsListType schemaObject, CloudClient client) : 
				base(schemaObject, client) {
			PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
			base.PopulateFromSchemaObject(schemaObjectData, client);
			OAuthKeyConfigurationsListType schemaObject = ((OAuthKeyConfigurationsListType)(schemaObjectData));
			// A null schema array leaves the existing view array untouched. Otherwise a new array
			// of equal length replaces it.
			if ((schemaObject.OAuthKeyConfiguration != null)) {
				this._oAuthKeyConfiguration = new OAuthKeyConfiguration[schemaObject.OAuthKeyConfiguration.Length];
				for (int i = 0; (i < schemaObject.OAuthKeyConfiguration.Length); i = (i + 1)) {
					// Each schema element becomes a view through ConvertFromSchemaObject with the
					// same client, at the same index. For example, three schema entries give a
					// three-element view array in the same order.
					this._oAuthKeyConfiguration[i] = ConvertFromSchemaObject<OAuthKeyConfiguration>(schemaObject.OAuthKeyConfiguration[i], client);
				}
			}
			AfterUpdateFromServer();
		}
		
		/// <summary>
		/// Builds the list from an href alone. The array stays null until it is set or populated.
		/// </summary>
		public OAuthKeyConfigurationsList(string href, CloudClient client) : 
				base(href, client) {
		}
		
		public OAuthKeyConfigurationsList() {
		}
		
		public OAuthKeyConfiguration[] OAuthKeyConfiguration {
			get {
				return this._oAuthKeyConfiguration;
			}
			set {
				this._oAuthKeyConfiguration = value;
			}
		}
		
		internal override object GetSchemaObject() {
			OAuthKeyConfigurationsListType schemaObject = new OAuthKeyConfigurationsListType();
			schemaObject.type = this.Type;
			schemaObject.href = this.Href;
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null)) {
				schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
					schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			if ((this.Link != null)) {
				schemaObject.Link = new LinkType[this.Link.Length];
				for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
					schemaObject.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
				}
			}
			// Each element's own GetSchemaObject produces its schema form, cast to
			// OAuthKeyConfigurationType. A null element in the array would throw here.
			if ((this.OAuthKeyConfiguration != null)) {
				schemaObject.OAuthKeyConfiguration = new OAuthKeyConfigurationType[this.OAuthKeyConfiguration.Length];
				for (int i = 0; (i < this.OAuthKeyConfiguration.Length); i = (i + 1)) {
					schemaObject.OAuthKeyConfiguration[i] = ((OAuthKeyConfigurationType)(this.OAuthKeyConfiguration[i].GetSchemaObject()));
				}
			}
			return schemaObject;
		}
	}
	
	/// <summary>
	/// Derives from VCloudExtensible, not Resource, so it carries only AnyAttr and extensions, with
	/// no href, type or links. It groups a name, an optional id and the operating systems in the
	/// family.
	/// </summary>
	public class OperatingSystemFamilyInfo : VCloudExtensible {
		
		private string _name;
		
		private System.Nullable<int> _operatingSystemFamilyId;
		
		private OperatingSystemInfo[] _operatingSystem;
		
		internal OperatingSystemFamilyInfo(OperatingSystemFamilyInfoType schemaObject, CloudClient client) : 
				base(schemaObject, client) {
			PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// Requires an OperatingSystemFamilyInfoType. Name is always copied, even when it is null.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
			base.PopulateFromSchemaObject(schemaObjectData, client);
			OperatingSystemFamilyInfoType schemaObject = ((OperatingSystemFamilyInfoType)(schemaObjectData));
			this._name = schemaObject.Name;
			// A missing id leaves the field as it was, so a new object keeps null.
			if (schemaObject.OperatingSystemFamilyIdSpecified) {
				this._operatingSystemFamilyId = schemaObject.OperatingSystemFamilyId;
			}
			// The nested systems go through ConvertFromSchemaObject. A null schema array leaves
			// the current view array in place.
			if ((schemaObject.OperatingSystem != null)) {
				this._operatingSystem = new OperatingSystemInfo[schemaObject.OperatingSystem.Length];
				for (int i = 0; (i < schemaObject.OperatingSystem.Length); i = (i + 1)) {
					this._operatingSystem[i] = ConvertFromSchemaObject<OperatingSystemInfo>(schemaObject.OperatingSystem[i], client);
				}
			}
			AfterUpdateFromServer();
		}
		
		/// <summary>
		/// Without a schema object, every field stays null until it is assigned.
		/// </summary>
		public OperatingSystemFamilyInfo() {
		}
		
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}
		
		public System.Nullable<int> OperatingSystemFamilyId {
			get {
				return this._operatingSystemFamilyId;
			}
			set {
				this._operatingSystemFamilyId = value;
			}
		}
		
		public OperatingSystemInfo[] OperatingSystem {
			get {
				return this._operatingSystem;
			}
			set {
				this._operatingSystem = value;
			}
		}
		
		/// <summary>
		/// Writes AnyAttr, extensions, Name, the id pair and the nested systems. There are no type,
		/// href or Link assignments here, because the base is not a Resource.
		/// </summary>
		internal override object GetSchemaObject() {
			OperatingSystemFamilyInfoType schemaObject = new OperatingSystemFamilyInfoType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null)) {
				schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
					schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			schemaObject.Name = this.Name;
			// For example, OperatingSystemFamilyId = 3 writes 3 with the Specified flag set to
			// true. Null writes only the flag, as false.
			if (this.OperatingSystemFamilyId.HasValue) {
				schemaObject.OperatingSystemFamilyId = this.OperatingSystemFamilyId.Value;
				schemaObject.OperatingSystemFamilyIdSpecified = true;
			}
			else {
				schemaObject.OperatingSystemFamilyIdSpecified = false;
			}
			// Nested systems are converted by their own GetSchemaObject and must be non-null.
			if ((this.OperatingSystem != null)) {
				schemaObject.OperatingSystem = new OperatingSystemInfoType[this.OperatingSystem.Length];
				for (int i = 0; (i < this.OperatingSystem.Length); i = (i + 1)) {
					schemaObject.OperatingSystem[i] = ((OperatingSystemInfoType)(this.OperatingSystem[i].GetSchemaObject()));
				}
			}
			return schemaObject;
		}
	}
	
	/// <summary>
	/// VCloudExtensible view of one operating system's description: sizes, limits, feature flags
	/// and identifiers, almost all optional.
	/// </summary>
	public class OperatingSystemInfo : VCloudExtensible {
		
		private System.Nullable<int> _operatingSystemId;
		
		private System.Nullable<int> _defaultHardDiskAdapterType;
		
		private System.Nullable<int> _minimumHardDiskSizeGigabytes;
		
		private System.Nullable<int> _minimumMemoryMegabytes;
		
		private string _name;
		
		private string _internalName;
		
		private System.Nullable<bool> _supported;
		
		private System.Nullable<bool> _x64;
		
		private System.Nullable<int> _maximumCpuCount;
		
		private System.Nullable<int> _minimumHardwareVersion;
		
		private System.Nullable<bool> _personalizationEnabled;
		
		private System.Nullable<bool> _personalizationAuto;
		
		private System.Nullable<bool> _sysprepPackagingSupported;
		
		private System.Nullable<bool> _supportsMemHotAdd;
		
		private System.Nullable<int> _cimOsId;
		
		private System.Nullable<int> _cimVersion;
		
		private System.Nullable<bool> _supportedForCreate;
		
		internal OperatingSystemInfo(OperatingSystemInfoType schemaObject, CloudClient client) : 
				base(schemaObject, client) {
			PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// Requires an OperatingSystemInfoType. Each optional field is copied only when its
		/// Specified flag is true; otherwise the field keeps its current value, which is null on a
		/// new object.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
			base.PopulateFromSchemaObject(schemaObjectData, client);
			OperatingSystemInfoType schemaObject = ((OperatingSystemInfoType)(schemaObjectData));
			if (schemaObject.OperatingSystemIdSpecified) {
				this._operatingSystemId = schemaObject.OperatingSystemId;
			}
			if (schemaObject.DefaultHardDiskAdapterTypeSpecified) {
				this._defaultHardDiskAdapterType = schemaObject.DefaultHardDiskAdapterType;
			}
			if (schemaObject.MinimumHardDiskSizeGigabytesSpecified) {
				this._minimumHardDiskSizeGigabytes = schemaObject.MinimumHardDiskSizeGigabytes;
			}
			if (schemaObject.MinimumMemoryMegabytesSpecified) {
				this._minimumMemoryMegabytes = schemaObject.MinimumMemoryMegabytes;
			}
			// Name and InternalName have no Specified flags and are always copied, nulls included.
			this._name = schemaObject.Name;
			this._internalName = schemaObject.InternalName;
			if (schemaObject.SupportedSpecified) {
				this._supported = schemaObject.Supported;
			}
			// The schema names x64 and cimOsId in lower case. They map to the X64 and CimOsId
			// properties here and in GetSchemaObject.
			if (schemaObject.x64Specified) {
				this._x64 = schemaObject.x64;
			}
			if (schemaObject.MaximumCpuCountSpecified) {
				this._maximumCpuCount = schemaObject.MaximumCpuCount;
			}
			if (schemaObject.MinimumHardwareVersionSpecified) {
				this._minimumHardwareVersion = schemaObject.MinimumHardwareVersion;
			}
			if (schemaObject.PersonalizationEnabledSpecified) {
				this._personalizationEnabled = schemaObject.PersonalizationEnabled;
			}
			if (schemaObject.PersonalizationAutoSpecified) {
				this._personalizationAuto = schemaObject.PersonalizationAuto;
			}
			if (schemaObject.SysprepPackagingSupportedSpecified) {
				this._sysprepPackagingSupported = schemaObject.SysprepPackagingSupported;
			}
			if (schemaObject.SupportsMemHotAddSpecified) {
				this._supportsMemHotAdd = schemaObject.SupportsMemHotAdd;
			}
			if (schemaObject.cimOsIdSpecified) {
				this._cimOsId = schemaObject.cimOsId;
			}
			if (schemaObject.CimVersionSpecified) {
				this._cimVersion = schemaObject.CimVersion;
			}
			if (schemaObject.SupportedForCreateSpecified) {
				this._supportedForCreate = schemaObject.SupportedForCreate;
			}
			// Runs only after all seventeen fields of this level have been handled.
			AfterUpdateFromServer();
		}
		
		/// <summary>
		/// For local construction every Nullable property is null, so GetSchemaObject would write
		/// all Specified flags as false.
		/// </summary>
		public OperatingSystemInfo() {
		}
		
		public System.Nullable<int> OperatingSystemId {
			get {
				return this._operatingSystemId;
			}
			set {
				this._operatingSystemId = value;
			}
		}
		
		public System.Nullable<int> DefaultHardDiskAdapterType {
			get {
				return this._defaultHardDiskAdapterType;
			}
			set {
				this._defaultHardDiskAdapterType = value;
			}
		}
		
		public System.Nullable<int> MinimumHardDiskSizeGigabytes {
			get {
				return this._minimumHardDiskSizeGigabytes;
			}
			set {
				this._minimumHardDiskSizeGigabytes = value;
			}
		}
		
		public System.Nullable<int> MinimumMemoryMegabytes {
			get {
				return this._minimumMemoryMegabytes;
			}
			set {
				this._minimumMemoryMegabytes = value;
			}
		}
		
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}
		
		public string InternalName {
			get {
				return this._internalName;
			}
			set {
				this._internalName = value;
			}
		}
		
		public System.Nullable<bool> Supported {
			get {
				return this._supported;
			}
			set {
				this._supported = value;
			}
		}
		
		public System.Nullable<bool> X64 {
			get {
				return this._x64;
			}
			set {
				this._x64 = value;
			}
		}
		
		public System.Nullable<int> MaximumCpuCount {
			get {
				return this._maximumCpuCount;
			}
			set {
				this._maximumCpuCount = value;
			}
		}
		
		public System.Nullable<int> MinimumHardwareVersion {
			get {
				return this._minimumHardwareVersion;
			}
			set {
				this._minimumHardwareVersion = value;
			}
		}
		
		public System.Nullable<bool> PersonalizationEnabled {
			get {
				return this._personalizationEnabled;
			}
			set {
				this._personalizationEnabled = value;
			}
		}
		
		public System.Nullable<bool> PersonalizationAuto {
			get {
				return this._personalizationAuto;
			}
			set {
				this._personalizationAuto = value;
			}
		}
		
		public System.Nullable<bool> SysprepPackagingSupported {
			get {
				return this._sysprepPackagingSupported;
			}
			set {
				this._sysprepPackagingSupported = value;
			}
		}
		
		public System.Nullable<bool> SupportsMemHotAdd {
			get {
				return this._supportsMemHotAdd;
			}
			set {
				this._supportsMemHotAdd = value;
			}
		}
		
		public System.Nullable<int> CimOsId {
			get {
				return this._cimOsId;
			}
			set {
				this._cimOsId = value;
			}
		}
		
		public System.Nullable<int> CimVersion {
			get {
				return this._cimVersion;
			}
			set {
				this._cimVersion = value;
			}
		}
		
		public System.Nullable<bool> SupportedForCreate {
			get {
				return this._supportedForCreate;
			}
			set {
				this._supportedForCreate = value;
			}
		}
		
		/// <summary>
		/// Each Nullable property becomes a value and a Specified flag. HasValue decides both, so
		/// the flag never says a value is present when the property is null.
		/// </summary>
		internal override object GetSchemaObject() {
			OperatingSystemInfoType schemaObject = new OperatingSystemInfoType();
			schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
			if ((this.VCloudExtension != null)) {
				schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
					schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
				}
			}
			// For example, OperatingSystemId = 101 writes 101 and sets OperatingSystemIdSpecified
			// to true. Null writes false and leaves the id at the schema default.
			if (this.OperatingSystemId.HasValue) {
				schemaObject.OperatingSystemId = this.OperatingSystemId.Value;
				schemaObject.OperatingSystemIdSpecified = true;
			}
			else {
				schemaObject.OperatingSystemIdSpecified = false;
			}
			if (this.DefaultHardDiskAdapterType.HasValue) {
				schemaObject.DefaultHardDiskAdapterType = this.DefaultHardDiskAdapterType.Value;
				schemaObject.DefaultHardDiskAdapterTypeSpecified = true;
			}
			else {
				schemaObject.DefaultHardDiskAdapterTypeSpecified = false;
			}
			if (this.MinimumHardDiskSizeGigabytes.HasValue) {
				schemaObject.MinimumHardDiskSizeGigabytes = this.MinimumHardDiskSizeGigabytes.Value;
				schemaObject.MinimumHardDiskSizeGigabytesSpecified = true;
			}
			else {
				schemaObject.MinimumHardDiskSizeGigabytesSpecified = false;
			}
			if (this.MinimumMemoryMegabytes.HasValue) {
				schemaObject.MinimumMemoryMegabytes = this.MinimumMemoryMegabytes.Value;
				schemaObject.MinimumMemoryMegabytesSpecified = true;
			}
			else {
				schemaObject.MinimumMemoryMegabytesSpecified = false;
			}
			// The two strings are copied directly and can be null.
			schemaObject.Name = this.Name;
			schemaObject.InternalName = this.InternalName;
			if (this.Supported.HasValue) {
				schemaObject.Supported = this.Supported.Value;
				schemaObject.SupportedSpecified = true;
			}
			else {
				schemaObject.SupportedSpecified = false;
			}
			// The flag names must match the schema's lower-case x64Specified and cimOsIdSpecified,
			// not the property names.
			if (this.X64.HasValue) {
				schemaObject.x64 = this.X64.Value;
				schemaObject.x64Specified = true;
			}
			else {
				schemaObject.x64Specified = false;
			}
			if (this.MaximumCpuCount.HasValue) {
				schemaObject.MaximumCpuCount = this.MaximumCpuCount.Value;
				schemaObject.MaximumCpuCountSpecified = true;
			}
			else {
				schemaObject.MaximumCpuCountSpecified = false;
			}
			if (this.MinimumHardwareVersion.HasValue) {
				schemaObject.MinimumHardwareVersion = this.MinimumHardwareVersion.Value;
				schemaObject.MinimumHardwareVersionSpecified = true;
			}
			else {
				schemaObject.MinimumHardwareVersionSpecified = false;
			}
			if (this.PersonalizationEnabled.HasValue) {
				schemaObject.PersonalizationEnabled = this.PersonalizationEnabled.Value;
				schemaObject.PersonalizationEnabledSpecified = true;
			}
			else {
				schemaObject.PersonalizationEnabledSpecified = false;
			}
			if (this.PersonalizationAuto.HasValue) {
				schemaObject.PersonalizationAuto = this.PersonalizationAuto.Value;
				schemaObject.PersonalizationAutoSpecified = true;
			}
			else {
				schemaObject.PersonalizationAutoSpecified = false;
			}
			if (this.SysprepPackagingSupported.HasValue) {
				schemaObject.SysprepPackagingSupported = this.SysprepPackagingSupported.Value;
				schemaObject.SysprepPackagingSupportedSpecified = true;
			}
			else {
				schemaObject.SysprepPackagingSupportedSpecified = false;
			}
			if (this.SupportsMemHotAdd.HasValue) {
				schemaObject.SupportsMemHotAdd = this.SupportsMemHotAdd.Value;
				schemaObject.SupportsMemHotAddSpecified = true;
			}
			else {
				schemaObject.SupportsMemHotAddSpecified = false;
			}
			// Same pattern as the fields above it: only HasValue decides whether cimOsId is sent.
			if (this.CimOsId.HasValue) {
				schemaObject.cimOsId = this.CimOsId.Value;
				schemaObject.cimOsIdSpecified = true;
			}
			else {
				schemaObject.cimOsIdSpecified = false;
			}
			if (this.CimVersion.HasValue) {
				schemaObject.CimVersion = this.CimVersion.Value;
				schemaObject.CimVersionSpecified = true;
			}
			else {
				schemaObject.CimVersionSpecified = false;
			}
			if (this.SupportedForCreate.HasValue) {
				schemaObject.SupportedForCreate = this.SupportedForCreate.Value;
				schemaObject.SupportedForCreateSpecified = true;
			}
			else {
				schemaObject.SupportedForCreateSpecified = false;
			}
			// The returned object holds every field set by this method, including all Specified
			// flags, whether true or false.
			return schemaObject;
		}
	}
}

/*
 * Converts a virtual system's settings between the schema type CIM_VirtualSystemSettingData_Type
 * and a view whose properties a caller can read and change. Construction from a schema object runs
 * PopulateFromSchemaObject in this order: base population first, then one ConvertFromSchemaObject
 * call per scalar field, an element-by-element pass over Notes, a direct copy of AnyAttr and Any,
 * and finally AfterUpdateFromServer. GetSchemaObject reverses this, writing each non-null property
 * into a new schema object. Both methods must name the same fields with paired types, for example
 * CimVSSDCaption with Caption1 and CimVSSDChangeable with ChangeableType1.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
	
	
	/// <summary>
	/// AnyAttr here has no setter, so _anyAttr changes only through PopulateFromSchemaObject.
	/// </summary>
	public class CimVirtualSystemSettingData : SchemaConvertable
	{
		/// <summary>
		/// _anyAttr and _any hold the extra XML attributes and elements of the schema object. They
		/// are carried across as they are in both directions.
		/// </summary>
		private System.Xml.XmlAttribute[] _anyAttr;
		private CimAutomaticRecoveryAction _automaticRecoveryAction;
		private CimAutomaticShutdownAction _automaticShutdownAction;
		private CimAutomaticStartupAction _automaticStartupAction;
		private CimDateTime _automaticStartupActionDelay;
		private CimUnsignedShort _automaticStartupActionSequenceNumber;
		private CimVSSDCaption _caption;
		private CimVSSDChangeable _changeableType;
		private CimString _configurationDataRoot;
		private CimString _configurationFile;
		private CimString _configurationID;
		private CimString _configurationName;
		private CimDateTime _creationTime;
		private CimString _description;
		private CimString _elementName;
		private CimUnsignedLong _generation;
		private CimString _instanceID;
		private CimString _logDataRoot;
		/// <summary>
		/// Notes is the only array of wrappers in this view. Null and empty arrays are kept apart
		/// in both directions.
		/// </summary>
		private CimString[] _notes;
		private CimString _recoveryFile;
		private CimString _snapshotDataRoot;
		private CimString _suspendDataRoot;
		private CimString _swapFileDataRoot;
		private CimString _virtualSystemIdentifier;
		private CimString _virtualSystemType;
		private System.Xml.XmlElement[] _any;
		
		/// <summary>
		/// Runs the base constructor with the same arguments and then fills every field from
		/// schemaObject before construction returns.
		/// </summary>
		internal CimVirtualSystemSettingData(CIM_VirtualSystemSettingData_Type schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// schemaObjectData must be a CIM_VirtualSystemSettingData_Type, or the cast throws
		/// InvalidCastException. Scalar fields are replaced on every call, so this method also
		/// serves to refresh an existing instance.
		/// </summary>
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
            // Base fields are filled before any field of this type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
			CIM_VirtualSystemSettingData_Type data = (CIM_VirtualSystemSettingData_Type)schemaObjectData;
			this._anyAttr = data.AnyAttr;
			this._automaticRecoveryAction = ConvertFromSchemaObject<CimAutomaticRecoveryAction>(data.AutomaticRecoveryAction, client);
			this._automaticShutdownAction = ConvertFromSchemaObject<CimAutomaticShutdownAction>(data.AutomaticShutdownAction, client);
			this._automaticStartupAction = ConvertFromSchemaObject<CimAutomaticStartupAction>(data.AutomaticStartupAction, client);
			this._automaticStartupActionDelay = ConvertFromSchemaObject<CimDateTime>(data.AutomaticStartupActionDelay, client);
			this._automaticStartupActionSequenceNumber = ConvertFromSchemaObject<CimUnsignedShort>(data.AutomaticStartupActionSequenceNumber, client);
			this._caption = ConvertFromSchemaObject<CimVSSDCaption>(data.Caption, client);
			this._changeableType = ConvertFromSchemaObject<CimVSSDChangeable>(data.ChangeableType, client);
			this._configurationDataRoot = ConvertFromSchemaObject<CimString>(data.ConfigurationDataRoot, client);
			this._configurationFile = ConvertFromSchemaObject<CimString>(data.ConfigurationFile, client);
			this._configurationID = ConvertFromSchemaObject<CimString>(data.ConfigurationID, client);
			this._configurationName = ConvertFromSchemaObject<CimString>(data.ConfigurationName, client);
			this._creationTime = ConvertFromSchemaObject<CimDateTime>(data.CreationTime, client);
			this._description = ConvertFromSchemaObject<CimString>(data.Description, client);
			this._elementName = ConvertFromSchemaObject<CimString>(data.ElementName, client);
			this._generation = ConvertFromSchemaObject<CimUnsignedLong>(data.Generation, client);
			this._instanceID = ConvertFromSchemaObject<CimString>(data.InstanceID, client);
			this._logDataRoot = ConvertFromSchemaObject<CimString>(data.LogDataRoot, client);
			// A null Notes array leaves _notes untouched: a repopulated instance keeps its earlier
			// notes, while a fresh one stays null. For three schema notes, a CimString[3] is
			// created and slots 0 to 2 are filled in order.
			if ((data.Notes != null)) {
				this._notes = new CimString[data.Notes.Length];
				for (int i = 0; (i < data.Notes.Length); i = (i + 1)) {
					this._notes[i] = ConvertFromSchemaObject<CimString>(data.Notes[i], client);
				}
			}
			this._recoveryFile = ConvertFromSchemaObject<CimString>(data.RecoveryFile, client);
			this._snapshotDataRoot = ConvertFromSchemaObject<CimString>(data.SnapshotDataRoot, client);
			this._suspendDataRoot = ConvertFromSchemaObject<CimString>(data.SuspendDataRoot, client);
			this._swapFileDataRoot = ConvertFromSchemaObject<CimString>(data.SwapFileDataRoot, client);
			this._virtualSystemIdentifier = ConvertFromSchemaObject<CimString>(data.VirtualSystemIdentifier, client);
			this._virtualSystemType = ConvertFromSchemaObject<CimString>(data.VirtualSystemType, client);
			this._any = data.Any;
			// Called only after every field holds its new value, so add any new field assignments
			// above it.
			this.AfterUpdateFromServer();
		}
		
		/// <summary>
		/// All fields start null, so GetSchemaObject returns a schema object in which only AnyAttr
		/// and Any are set, both null.
		/// </summary>
		public CimVirtualSystemSettingData()
		{
		}
		
		/// <summary>
		/// Read-only: callers can inspect the extra attributes but cannot replace them.
		/// GetSchemaObject sends out whatever PopulateFromSchemaObject last stored.
		/// </summary>
		public System.Xml.XmlAttribute[] AnyAttr
		{
			get
			{
				return this._anyAttr;
			}
		}
		
		/// <summary>
		/// This and the remaining properties only store and return their fields. Their values are
		/// read again when GetSchemaObject runs.
		/// </summary>
		public CimAutomaticRecoveryAction AutomaticRecoveryAction
		{
			get
			{
				return this._automaticRecoveryAction;
			}
			set
			{
				this._automaticRecoveryAction = value;
			}
		}
		
		public CimAutomaticShutdownAction AutomaticShutdownAction
		{
			get
			{
				return this._automaticShutdownAction;
			}
			set
			{
				this._automaticShutdownAction = value;
			}
		}
		
		public CimAutomaticStartupAction AutomaticStartupAction
		{
			get
			{
				return this._automaticStartupAction;
			}
			set
			{
				this._automaticStartupAction = value;
			}
		}
		
		public CimDateTime AutomaticStartupActionDelay
		{
			get
			{
				return this._automaticStartupActionDelay;
			}
			set
			{
				this._automaticStartupActionDelay = value;
			}
		}
		
		public CimUnsignedShort AutomaticStartupActionSequenceNumber
		{
			get
			{
				return this._automaticStartupActionSequenceNumber;
			}
			set
			{
				this._automaticStartupActionSequenceNumber = value;
			}
		}
		
		public CimVSSDCaption Caption
		{
			get
			{
				return this._caption;
			}
			set
			{
				this._caption = value;
			}
		}
		
		public CimVSSDChangeable ChangeableType
		{
			get
			{
				return this._changeableType;
			}
			set
			{
				this._changeableType = value;
			}
		}
		
		public CimString ConfigurationDataRoot
		{
			get
			{
				return this._configurationDataRoot;
			}
			set
			{
				this._configurationDataRoot = value;
			}
		}
		
		public CimString ConfigurationFile
		{
			get
			{
				return this._configurationFile;
			}
			set
			{
				this._configurationFile = value;
			}
		}
		
		public CimString ConfigurationID
		{
			get
			{
				return this._configurationID;
			}
			set
			{
				this._configurationID = value;
			}
		}
		
		public CimString ConfigurationName
		{
			get
			{
				return this._configurationName;
			}
			set
			{
				this._configurationName = value;
			}
		}
		
		public CimDateTime CreationTime
		{
			get
			{
				return this._creationTime;
			}
			set
			{
				this._creationTime = value;
			}
		}
		
		public CimString Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		
		public CimString ElementName
		{
			get
			{
				return this._elementName;
			}
			set
			{
				this._elementName = value;
			}
		}
		
		public CimUnsignedLong Generation
		{
			get
			{
				return this._generation;
			}
			set
			{
				this._generation = value;
			}
		}
		
		public CimString InstanceID
		{
			get
			{
				return this._instanceID;
			}
			set
			{
				this._instanceID = value;
			}
		}
		
		public CimString LogDataRoot
		{
			get
			{
				return this._logDataRoot;
			}
			set
			{
				this._logDataRoot = value;
			}
		}
		
		/// <summary>
		/// The array itself is handed out, so edits to its elements change this view directly.
		/// </summary>
		public CimString[] Notes
		{
			get
			{
				return this._notes;
			}
			set
			{
				this._notes = value;
			}
		}
		
		public CimString RecoveryFile
		{
			get
			{
				return this._recoveryFile;
			}
			set
			{
				this._recoveryFile = value;
			}
		}
		
		public CimString SnapshotDataRoot
		{
			get
			{
				return this._snapshotDataRoot;
			}
			set
			{
				this._snapshotDataRoot = value;
			}
		}
		
		public CimString SuspendDataRoot
		{
			get
			{
				return this._suspendDataRoot;
			}
			set
			{
				this._suspendDataRoot = value;
			}
		}
		
		public CimString SwapFileDataRoot
		{
			get
			{
				return this._swapFileDataRoot;
			}
			set
			{
				this._swapFileDataRoot = value;
			}
		}
		
		public CimString VirtualSystemIdentifier
		{
			get
			{
				return this._virtualSystemIdentifier;
			}
			set
			{
				this._virtualSystemIdentifier = value;
			}
		}
		
		public CimString VirtualSystemType
		{
			get
			{
				return this._virtualSystemType;
			}
			set
			{
				this._virtualSystemType = value;
			}
		}
		
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this._any;
			}
			set
			{
				this._any = value;
			}
		}
		
		/// <summary>
		/// A new schema object is built on each call. Properties that are null are skipped and left
		/// as the new object holds them.
		/// </summary>
		internal override object GetSchemaObject()
		{
			CIM_VirtualSystemSettingData_Type retVal = new CIM_VirtualSystemSettingData_Type();
			retVal.AnyAttr = this.AnyAttr;
			if ((this.AutomaticRecoveryAction != null)) {
				// Each cast succeeds only if the wrapper's GetSchemaObject returns that schema
				// type, so changing a wrapper type here means changing the matching cast too.
				retVal.AutomaticRecoveryAction = ((AutomaticRecoveryAction)this.AutomaticRecoveryAction.GetSchemaObject());
			}
			if ((this.AutomaticShutdownAction != null)) {
				retVal.AutomaticShutdownAction = ((AutomaticShutdownAction)this.AutomaticShutdownAction.GetSchemaObject());
			}
			if ((this.AutomaticStartupAction != null)) {
				retVal.AutomaticStartupAction = ((AutomaticStartupAction)this.AutomaticStartupAction.GetSchemaObject());
			}
			if ((this.AutomaticStartupActionDelay != null)) {
				retVal.AutomaticStartupActionDelay = ((cimDateTime)this.AutomaticStartupActionDelay.GetSchemaObject());
			}
			if ((this.AutomaticStartupActionSequenceNumber != null)) {
				retVal.AutomaticStartupActionSequenceNumber = ((cimUnsignedShort)this.AutomaticStartupActionSequenceNumber.GetSchemaObject());
			}
			if ((this.Caption != null)) {
				// Caption1 and ChangeableType1 are the schema types this view's caption and
				// changeable wrappers map to. They are separate from the Caption and
				// ChangeableType used by the resource allocation view.
				retVal.Caption = ((Caption1)this.Caption.GetSchemaObject());
			}
			if ((this.ChangeableType != null)) {
				retVal.ChangeableType = ((ChangeableType1)this.ChangeableType.GetSchemaObject());
			}
			if ((this.ConfigurationDataRoot != null)) {
				retVal.ConfigurationDataRoot = ((cimString)this.ConfigurationDataRoot.GetSchemaObject());
			}
			if ((this.ConfigurationFile != null)) {
				retVal.ConfigurationFile = ((cimString)this.ConfigurationFile.GetSchemaObject());
			}
			if ((this.ConfigurationID != null)) {
				retVal.ConfigurationID = ((cimString)this.ConfigurationID.GetSchemaObject());
			}
			if ((this.ConfigurationName != null)) {
				retVal.ConfigurationName = ((cimString)this.ConfigurationName.GetSchemaObject());
			}
			if ((this.CreationTime != null)) {
				retVal.CreationTime = ((cimDateTime)this.CreationTime.GetSchemaObject());
			}
			if ((this.Description != null)) {
				retVal.Description = ((cimString)this.Description.GetSchemaObject());
			}
			if ((this.ElementName != null)) {
				retVal.ElementName = ((cimString)this.ElementName.GetSchemaObject());
			}
			if ((this.Generation != null)) {
				retVal.Generation = ((cimUnsignedLong)this.Generation.GetSchemaObject());
			}
			if ((this.InstanceID != null)) {
				retVal.InstanceID = ((cimString)this.InstanceID.GetSchemaObject());
			}
			if ((this.LogDataRoot != null)) {
				retVal.LogDataRoot = ((cimString)this.LogDataRoot.GetSchemaObject());
			}
			if ((this.Notes != null)) {
				// Every element must be non-null, since GetSchemaObject is called on each one
				// without a check. An empty Notes array yields an empty cimString array, not null.
				retVal.Notes = new cimString[this.Notes.Length];
				for (int i = 0; (i < this.Notes.Length); i = (i + 1)) {
					retVal.Notes[i] = ((cimString)this.Notes[i].GetSchemaObject());
				}
			}
			if ((this.RecoveryFile != null)) {
				retVal.RecoveryFile = ((cimString)this.RecoveryFile.GetSchemaObject());
			}
			if ((this.SnapshotDataRoot != null)) {
				retVal.SnapshotDataRoot = ((cimString)this.SnapshotDataRoot.GetSchemaObject());
			}
			if ((this.SuspendDataRoot != null)) {
				retVal.SuspendDataRoot = ((cimString)this.SuspendDataRoot.GetSchemaObject());
			}
			if ((this.SwapFileDataRoot != null)) {
				retVal.SwapFileDataRoot = ((cimString)this.SwapFileDataRoot.GetSchemaObject());
			}
			if ((this.VirtualSystemIdentifier != null)) {
				retVal.VirtualSystemIdentifier = ((cimString)this.VirtualSystemIdentifier.GetSchemaObject());
			}
			if ((this.VirtualSystemType != null)) {
				retVal.VirtualSystemType = ((cimString)this.VirtualSystemType.GetSchemaObject());
			}
			// Any goes out as stored, paired with the AnyAttr assignment at the top of the method.
			retVal.Any = this.Any;
			return retVal;
		}
	}
}

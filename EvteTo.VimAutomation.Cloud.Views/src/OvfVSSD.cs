/*
 * Converts a virtual system settings view back into the schema VSSD_Type. The internal constructor
 * leaves all reading of the schema object to the CimVirtualSystemSettingData base, so this class
 * only adds the outgoing conversion. GetSchemaObject starts from a new VSSD_Type carrying AnyAttr.
 * For each non-null CIM property it calls that property's GetSchemaObject and casts the result to
 * the matching schema type. Finally it attaches the Any extension elements.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views;

    /// <summary>
    /// Augments CIM_VirtualSystemSettingDataType to control serialization.
    /// </summary>
    public class OvfVSSD : CimVirtualSystemSettingData
    {
        /// <summary>
        /// There are no extra fields to copy; every property is filled by the base constructor.
        /// </summary>
        internal OvfVSSD(VSSD_Type schemaObject, CloudClient client) : base(schemaObject, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OvfVSSD"/> class.
        /// </summary>
        public OvfVSSD()
        {
        }

        internal override object GetSchemaObject()
        {
            // A new schema object is built on each call, and AnyAttr is assigned by reference.
            var vssdType = new VSSD_Type
                {
                    AnyAttr = AnyAttr
                };

            // Null properties are skipped and leave the schema member null. The types of the
            // enumerated settings are fully qualified because properties of the same name on this
            // class would shadow them.
            if (AutomaticRecoveryAction != null)
            {
                vssdType.AutomaticRecoveryAction =
                    (global::EvteTo.VimAutomation.Cloud.Schema.AutomaticRecoveryAction) AutomaticRecoveryAction.GetSchemaObject();
            }
            if (AutomaticShutdownAction != null)
            {
                vssdType.AutomaticShutdownAction =
                    (global::EvteTo.VimAutomation.Cloud.Schema.AutomaticShutdownAction) AutomaticShutdownAction.GetSchemaObject();
            }
            if (AutomaticStartupAction != null)
            {
                vssdType.AutomaticStartupAction =
                    (global::EvteTo.VimAutomation.Cloud.Schema.AutomaticStartupAction) AutomaticStartupAction.GetSchemaObject();
            }
            if (AutomaticStartupActionDelay != null)
            {
                vssdType.AutomaticStartupActionDelay = (cimDateTime) AutomaticStartupActionDelay.GetSchemaObject();
            }
            if (AutomaticStartupActionSequenceNumber != null)
            {
                vssdType.AutomaticStartupActionSequenceNumber =
                    (cimUnsignedShort) AutomaticStartupActionSequenceNumber.GetSchemaObject();
            }
            if (Caption != null)
            {
                // Here Caption and ChangeableType map to Caption1 and ChangeableType1, not to the
                // Caption and ChangeableType types that OvfRASD uses, so the casts differ between
                // the two classes.
                vssdType.Caption =
                    (global::EvteTo.VimAutomation.Cloud.Schema.Caption1) Caption.GetSchemaObject();
            }
            if (ChangeableType != null)
            {
                vssdType.ChangeableType =
                    (global::EvteTo.VimAutomation.Cloud.Schema.ChangeableType1) ChangeableType.GetSchemaObject();
            }
            if (ConfigurationDataRoot != null)
            {
                vssdType.ConfigurationDataRoot = (cimString) ConfigurationDataRoot.GetSchemaObject();
            }
            if (ConfigurationFile != null)
            {
                vssdType.ConfigurationFile = (cimString) ConfigurationFile.GetSchemaObject();
            }
            if (ConfigurationID != null)
            {
                vssdType.ConfigurationID = (cimString) ConfigurationID.GetSchemaObject();
            }
            if (ConfigurationName != null)
            {
                vssdType.ConfigurationName = (cimString) ConfigurationName.GetSchemaObject();
            }
            if (CreationTime != null)
            {
                vssdType.CreationTime = (cimDateTime) CreationTime.GetSchemaObject();
            }
            if (Description != null)
            {
                vssdType.Description = (cimString) Description.GetSchemaObject();
            }
            if (ElementName != null)
            {
                vssdType.ElementName = (cimString) ElementName.GetSchemaObject();
            }
            if (Generation != null)
            {
                vssdType.Generation = (cimUnsignedLong) Generation.GetSchemaObject();
            }
            if (InstanceID != null)
            {
                vssdType.InstanceID = (cimString) InstanceID.GetSchemaObject();
            }
            if (LogDataRoot != null)
            {
                vssdType.LogDataRoot = (cimString) LogDataRoot.GetSchemaObject();
            }
            // Notes is the only multi-valued property here. A new array of the same length is
            // filled in order, and each element must be non-null because GetSchemaObject is called
            // on it directly.
            if (Notes != null)
            {
                vssdType.Notes = new cimString[Notes.Length];
                for (int i = 0; i < Notes.Length; i++)
                {
                    vssdType.Notes[i] = (cimString) Notes[i].GetSchemaObject();
                }
            }
            if (RecoveryFile != null)
            {
                vssdType.RecoveryFile = (cimString) RecoveryFile.GetSchemaObject();
            }
            if (SnapshotDataRoot != null)
            {
                vssdType.SnapshotDataRoot = (cimString) SnapshotDataRoot.GetSchemaObject();
            }
            if (SuspendDataRoot != null)
            {
                vssdType.SuspendDataRoot = (cimString) SuspendDataRoot.GetSchemaObject();
            }
            if (SwapFileDataRoot != null)
            {
                vssdType.SwapFileDataRoot = (cimString) SwapFileDataRoot.GetSchemaObject();
            }
            if (VirtualSystemIdentifier != null)
            {
                vssdType.VirtualSystemIdentifier = (cimString) VirtualSystemIdentifier.GetSchemaObject();
            }
            if (VirtualSystemType != null)
            {
                vssdType.VirtualSystemType = (cimString) VirtualSystemType.GetSchemaObject();
            }
            // Extension elements pass through by reference without conversion, after all typed
            // properties are set.
            vssdType.Any = Any;

            return vssdType;
        }
    }
}

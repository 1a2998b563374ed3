/*
 * Converts one sourced composition item parameter set between SourcedCompositionItemParamType and
 * this view class. Population reads an optional source-delete flag and then converts each nested
 * schema part into its view type with the same client. These parts are the source and storage
 * profile references, general VM parameters, instantiation parameters, network assignments,
 * locality parameters and VM capabilities. GetSchemaObject reverses this, converting only the
 * nested views that are not null and copying the local id string as is.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// type SourcedCompositionItemParamType vCloud VirtualHardwareSection composition item param Extended.
   /// </summary>
   public class SourcedCompositionItemParam : VCloudExtensible
   { 
        /// <summary>
        /// Population runs right after the base constructor, so on return the view holds the
        /// converted values of the given schema object.
        /// </summary>
        internal SourcedCompositionItemParam(EvteTo.VimAutomation.Cloud.Schema.SourcedCompositionItemParamType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base class fills the extension data first. AfterUpdateFromServer is called only
        /// after all nested conversions have finished.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SourcedCompositionItemParamType sourcedCompositionItemParam = (EvteTo.VimAutomation.Cloud.Schema.SourcedCompositionItemParamType)schemaObjectData;

            // sourceDelete is read only when its Specified flag is set. Otherwise _sourceDelete
            // keeps its earlier value, which is null on a fresh object.
            if (sourcedCompositionItemParam.sourceDeleteSpecified)
            {
                _sourceDelete = sourcedCompositionItemParam.sourceDelete;
            }

            // Each nested object is converted through ConvertFromSchemaObject and passed the same
            // client.
            _source = SchemaConvertable.ConvertFromSchemaObject<Reference>(sourcedCompositionItemParam.Source, client); 

            _vmGeneralParams = SchemaConvertable.ConvertFromSchemaObject<VmGeneralParams>(sourcedCompositionItemParam.VmGeneralParams, client); 

            _vAppScopedLocalId = sourcedCompositionItemParam.VAppScopedLocalId;

            _instantiationParams = SchemaConvertable.ConvertFromSchemaObject<InstantiationParams>(sourcedCompositionItemParam.InstantiationParams, client); 

            // A network assignment array of length 3 becomes a new view array of length 3 in the
            // same order. A null schema array leaves _networkAssignment unchanged.
            if (sourcedCompositionItemParam.NetworkAssignment != null)
            {
                _networkAssignment = new NetworkAssignment[sourcedCompositionItemParam.NetworkAssignment.Length];
                for (int i = 0; i < sourcedCompositionItemParam.NetworkAssignment.Length; ++i)
                {
                    _networkAssignment[i] = SchemaConvertable.ConvertFromSchemaObject<NetworkAssignment>(sourcedCompositionItemParam.NetworkAssignment[i], client); 
                }
            }

            // StorageProfile is converted to a Reference view in the same way as Source.
            _storageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(sourcedCompositionItemParam.StorageProfile, client); 

            _localityParams = SchemaConvertable.ConvertFromSchemaObject<LocalityParams>(sourcedCompositionItemParam.LocalityParams, client); 

            _vmCapabilities = SchemaConvertable.ConvertFromSchemaObject<VmCapabilities>(sourcedCompositionItemParam.VmCapabilities, client); 

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Null means the source-delete flag was not given, as opposed to false.
        /// </summary>
        private Nullable<bool> _sourceDelete;

        private Reference _source;

        private VmGeneralParams _vmGeneralParams;

        private string _vAppScopedLocalId;

        private InstantiationParams _instantiationParams;

        /// <summary>
        /// Stays null unless it is set or populated from a schema array.
        /// </summary>
        private NetworkAssignment[] _networkAssignment;

        private Reference _storageProfile;

        private LocalityParams _localityParams;

        private VmCapabilities _vmCapabilities;

        /// <summary>
        /// type SourcedCompositionItemParamType vCloud VirtualHardwareSection composition item param Extended.
        /// </summary>
        public SourcedCompositionItemParam()
        { 
        }


        public Nullable<bool> SourceDelete
        {
            get { return _sourceDelete; }
            set { _sourceDelete = value; }
        }

        public Reference Source
        {
            get { return _source; }
            set { _source = value; }
        }

        public VmGeneralParams VmGeneralParams
        {
            get { return _vmGeneralParams; }
            set { _vmGeneralParams = value; }
        }

        public string VAppScopedLocalId
        {
            get { return _vAppScopedLocalId; }
            set { _vAppScopedLocalId = value; }
        }

        public InstantiationParams InstantiationParams
        {
            get { return _instantiationParams; }
            set { _instantiationParams = value; }
        }

        public NetworkAssignment[] NetworkAssignment
        {
            get { return _networkAssignment; }
            set { _networkAssignment = value; }
        }

        public Reference StorageProfile
        {
            get { return _storageProfile; }
            set { _storageProfile = value; }
        }

        public LocalityParams LocalityParams
        {
            get { return _localityParams; }
            set { _localityParams = value; }
        }

        public VmCapabilities VmCapabilities
        {
            get { return _vmCapabilities; }
            set { _vmCapabilities = value; }
        }

        /// <summary>
        /// Builds a new schema object on each call. Nested views are converted only when they are
        /// not null, so absent parts stay unset rather than being written as empty objects.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SourcedCompositionItemParamType schemaObject = new SourcedCompositionItemParamType();

            // SourceDelete true or false sets sourceDelete with sourceDeleteSpecified true. Null
            // only sets the flag to false.
            if (this.SourceDelete.HasValue)
            {
                schemaObject.sourceDelete = this.SourceDelete.Value;
                schemaObject.sourceDeleteSpecified = true;
            }
            else
            {
                schemaObject.sourceDeleteSpecified = false;
            }

            schemaObject.AnyAttr = this.AnyAttr;

            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension 
                    = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; ++i)
                {
                    schemaObject.VCloudExtension[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }

            // Source and StorageProfile are both Reference views, and both convert to
            // ReferenceType.
            if (this.Source != null)
            {
                schemaObject.Source 
                    = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Source.GetSchemaObject();
            }

            if (this.VmGeneralParams != null)
            {
                schemaObject.VmGeneralParams 
                    = (EvteTo.VimAutomation.Cloud.Schema.VmGeneralParamsType)this.VmGeneralParams.GetSchemaObject();
            }

            // The local id string is copied as is, including null.
            schemaObject.VAppScopedLocalId = this.VAppScopedLocalId;

            if (this.InstantiationParams != null)
            {
                schemaObject.InstantiationParams 
                    = (EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType)this.InstantiationParams.GetSchemaObject();
            }

            // Each assignment view converts itself, and the result array has the same length and
            // order as NetworkAssignment.
            if (this.NetworkAssignment != null)
            {
                schemaObject.NetworkAssignment 
                    = new EvteTo.VimAutomation.Cloud.Schema.NetworkAssignmentType[this.NetworkAssignment.Length];
                for (int i = 0; i < this.NetworkAssignment.Length; ++i)
                {
                    schemaObject.NetworkAssignment[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.NetworkAssignmentType)this.NetworkAssignment[i].GetSchemaObject();
                }
            }

            if (this.StorageProfile != null)
            {
                schemaObject.StorageProfile 
                    = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.StorageProfile.GetSchemaObject();
            }

            if (this.LocalityParams != null)
            {
                schemaObject.LocalityParams 
                    = (EvteTo.VimAutomation.Cloud.Schema.LocalityParamsType)this.LocalityParams.GetSchemaObject();
            }

            if (this.VmCapabilities != null)
            {
                schemaObject.VmCapabilities 
                    = (EvteTo.VimAutomation.Cloud.Schema.VmCapabilitiesType)this.VmCapabilities.GetSchemaObject();
            }

            return schemaObject;
        }
   }
}

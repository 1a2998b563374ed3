/*
 * Carries the deploy options used when a vApp is instantiated or cloned: power-on, lease length
 * and forced customization. It converts them to and from `DeployVAppParamsType`. Each option is
 * nullable, and null matches a cleared Specified flag on the schema object in both directions.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// Controls settings used when instantiating or cloning a new vApp into existing VDC. 
    /// </summary>
    public class DeployVAppParams : VCloudExtensible
    {
        /// <summary>
        /// Null means the option is not specified. It is never turned into false or 0.
        /// </summary>
        private Nullable<bool> _powerOn;
        private Nullable<int> _deploymentLeaseSeconds;
        private Nullable<bool> _forceCustomization;

        internal DeployVAppParams(Schema.DeployVAppParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Filling is delegated to `PopulateFromSchemaObject` after the base constructor has
            // run.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base part is filled first, and `AfterUpdateFromServer` runs only after this
            // type's fields are set.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var instantiateTypeInfo = (Schema.DeployVAppParamsType)schemaObjectData;

            // A value is copied only when its Specified flag is set. Otherwise the field keeps its
            // current value, which is null on a new object.
            if (instantiateTypeInfo.powerOnSpecified)
                _powerOn = instantiateTypeInfo.powerOn;
            if (instantiateTypeInfo.deploymentLeaseSecondsSpecified)
                _deploymentLeaseSeconds = instantiateTypeInfo.deploymentLeaseSeconds;
            if (instantiateTypeInfo.forceCustomizationSpecified)
                _forceCustomization = instantiateTypeInfo.forceCustomization;

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates a default DeployVAppParams.
        /// </summary>
        public DeployVAppParams() {}

        #region Public Properties

        /// <summary>
        /// Power on the virtual machines in the vApp after instantiation. 
        /// </summary>
        public Nullable<bool> PowerOn
        {
            get { return _powerOn; }
            set { _powerOn = value; }
        }

        /// <summary>
        /// Lease expire time in seconds. 
        /// </summary>
        public Nullable<int> DeploymentLeaseSeconds
        {
            get { return _deploymentLeaseSeconds; }
            set { _deploymentLeaseSeconds = value; }
        }

        /// <summary>
        /// Force customization of the newly instantiated vApp.
        /// </summary>
        public Nullable<bool> ForceCustomization
        {
            get { return _forceCustomization; }
            set { _forceCustomization = value; }
        }

        #endregion

        //
        // Conversion methods
        //

        internal override object GetSchemaObject()
        {
            // Builds a new schema object from the current properties.
            var schemaObject = new Schema.DeployVAppParamsType();

            // Null clears `powerOnSpecified` and leaves `powerOn` at its default.
            if (PowerOn == null)
                schemaObject.powerOnSpecified = false;
            else
            {
                schemaObject.powerOn = (bool)PowerOn;
                schemaObject.powerOnSpecified = true;
            }

            if (ForceCustomization == null)
                schemaObject.forceCustomizationSpecified = false;
            else
            {
                schemaObject.forceCustomization = (bool)ForceCustomization;
                schemaObject.forceCustomizationSpecified = true;
            }

            // For example, `DeploymentLeaseSeconds` = 3600 writes 3600 and sets
            // `deploymentLeaseSecondsSpecified`. Null only clears the flag.
            if (DeploymentLeaseSeconds == null)
                schemaObject.deploymentLeaseSecondsSpecified = false;
            else
            {
                schemaObject.deploymentLeaseSeconds = (int)DeploymentLeaseSeconds;
                schemaObject.deploymentLeaseSecondsSpecified = true;
            }

            // Extension data is copied last. This order does not matter, because each step writes
            // its own member.
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                // Each extension entry is converted separately into a new array of the same
                // length. A null list leaves the member unset.
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for (var i = 0; i < VCloudExtension.Length; ++i)
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }

            return schemaObject;
        }
    }
}

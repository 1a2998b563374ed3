/*
 * Wraps an array of schema virtual machine licensing entries as view objects and turns them back
 * into a schema array. The internal constructor converts each schema entry through
 * ConvertFromSchemaObject, and GetSchemaObject reverses that by calling GetSchemaObject on each
 * view entry and casting the result, keeping the same order and length. A null array stays null in
 * both directions, while an empty array gives an empty array.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views;

    /// <summary>
    /// vCloud Director LicensingReportSample of VM memory metrics.
    /// </summary>
    /// <remarks>
    /// Report metrics required for vSphere licensing computations.
    /// </remarks>
    public class LicensingReportSampleTypeVirtualMachineMetrics : SchemaConvertable
    {
        /// <summary>
        /// Null when built with the parameterless constructor or from a null schema array;
        /// otherwise index i holds the conversion of schema entry i.
        /// </summary>
        private LicensingVirtualMachine[] _virtualMachine;

        internal LicensingReportSampleTypeVirtualMachineMetrics(LicensingVirtualMachineType[] schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            if (schemaObject != null)
            {
                this._virtualMachine = new LicensingVirtualMachine[schemaObject.Length];
                for (int i = 0; i < schemaObject.Length; i++)
                {
                    this._virtualMachine[i] = ConvertFromSchemaObject<LicensingVirtualMachine>
                        (schemaObject[i], client);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensingReportSampleTypeVirtualMachineMetrics"/>
        /// class.
        /// </summary>
        public LicensingReportSampleTypeVirtualMachineMetrics()
        {
        }

        /// <summary>
        /// Gets or sets RAM of VMs in the system.
        /// </summary>
        public LicensingVirtualMachine[] VirtualMachine
        {
            get { return this._virtualMachine; }
            set { this._virtualMachine = value; }
        }

        /// <summary>
        /// Returns the array typed as object to fit the base signature, so a caller must cast it
        /// back to LicensingVirtualMachineType[].
        /// </summary>
        internal override object GetSchemaObject()
        {
            LicensingVirtualMachineType[] licensingVirtualMachineTypes = null;

            if (this.VirtualMachine != null)
            {
                licensingVirtualMachineTypes = new LicensingVirtualMachineType[this.VirtualMachine.Length];
                for (int i = 0; i < this.VirtualMachine.Length; i++)
                {
                    // GetSchemaObject is called on each element directly, so every entry of
                    // VirtualMachine must be non-null before converting.
                    licensingVirtualMachineTypes[i] =
                        (LicensingVirtualMachineType)this.VirtualMachine[i].GetSchemaObject();
                }
            }

            return licensingVirtualMachineTypes;
        }
    }
}

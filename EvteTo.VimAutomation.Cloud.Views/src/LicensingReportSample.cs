namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views;

    /// <summary>
    /// Licensing sample collected by vCloud Director at a given time.
    /// </summary>
    /// <remarks>
    /// A licensing report sample consists of a sample time, and summary for
    /// each managed host and virtual machine at that time.
    /// </remarks>
    public class LicensingReportSample : SchemaConvertable
    {
        private DateTime _observationDate;
        private LicensingReportSampleTypeManagedServerMetrics _managedServerMetrics;
        private LicensingReportSampleTypeVirtualMachineMetrics _virtualMachineMetrics;

        /// <summary>
        /// Copies the server sample; the observation date is a value type and is always copied,
        /// even when it is only the default.
        /// </summary>
        internal LicensingReportSample(LicensingReportSampleType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            _observationDate = schemaObject.observationDate;
            // Both metrics wrappers are built even when the schema arrays are null, and they then
            // hold a null inner array.
            _managedServerMetrics =
                ConvertFromSchemaObject<LicensingReportSampleTypeManagedServerMetrics>(schemaObject.ManagedServerMetrics, client);
            _virtualMachineMetrics =
                ConvertFromSchemaObject<LicensingReportSampleTypeVirtualMachineMetrics>
                    (schemaObject.VirtualMachineMetrics, client);
       }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensingReportSample"/> class.
        /// </summary>
        public LicensingReportSample()
        {
        }

        /// <summary>
        /// Gets or sets the observation time.
        /// </summary>
        public DateTime ObservationDate
        {
            get { return _observationDate; }
            set { _observationDate = value; }
        }

        /// <summary>
        /// Gets or sets reported ESX and ESXi host CPU count and related metrics.
        /// </summary>
        public LicensingReportSampleTypeManagedServerMetrics ManagedServerMetrics
        {
            get { return _managedServerMetrics; }
            set { _managedServerMetrics = value; }
        }

        /// <summary>
        /// Gets or sets reported VM RAM and related metrics.
        /// </summary>
        public LicensingReportSampleTypeVirtualMachineMetrics VirtualMachineMetrics
        {
            get { return _virtualMachineMetrics; }
            set { _virtualMachineMetrics = value; }
        }

        /// <summary>
        /// Builds the schema sample; each metrics wrapper turns into a bare array, not a wrapper
        /// object.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var licensingReportSampleType = new LicensingReportSampleType();

            licensingReportSampleType.observationDate = this.ObservationDate;
            // A null metrics object leaves the schema array null, so that element is omitted from
            // the output.
            if (this.ManagedServerMetrics != null)
            {
                // The wrapper's GetSchemaObject returns LicensingManagedServerType[], which is why
                // the cast is to an array type.
                licensingReportSampleType.ManagedServerMetrics =
                    (LicensingManagedServerType[])this.ManagedServerMetrics.GetSchemaObject();
            }

            if (this.VirtualMachineMetrics != null)
            {
                licensingReportSampleType.VirtualMachineMetrics =
                    (LicensingVirtualMachineType[])this.VirtualMachineMetrics.GetSchemaObject();
            }

            return licensingReportSampleType;
        }
    }
}

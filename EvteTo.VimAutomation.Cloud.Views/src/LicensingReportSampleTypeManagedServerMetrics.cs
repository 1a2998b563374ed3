namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views;

    /// <summary>
    /// LicensingReportSample CPU metrics for managed ESX and ESXi hosts.
    /// </summary>
    /// <remarks>
    /// Report metrics required for vSphere licensing computations.
    /// </remarks>
    public class LicensingReportSampleTypeManagedServerMetrics : SchemaConvertable
    {
        private LicensingManagedServer[] _managedServer;

        /// <summary>
        /// The schema side is just an array of servers; this class wraps it so that it can share
        /// the SchemaConvertable conversion path.
        /// </summary>
        internal LicensingReportSampleTypeManagedServerMetrics(LicensingManagedServerType[] schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // A null array stays null instead of becoming empty, so a round trip keeps the element
            // absent.
            if (schemaObject != null)
            {
                this._managedServer = new LicensingManagedServer[schemaObject.Length];
                for (int i = 0; i < schemaObject.Length; i++)
                {
                    this._managedServer[i] = ConvertFromSchemaObject<LicensingManagedServer>
                        (schemaObject[i], client);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensingReportSampleTypeManagedServerMetrics"/>
        /// class.
        /// </summary>
        public LicensingReportSampleTypeManagedServerMetrics()
        {
        }

        /// <summary>
        /// Gets or sets CPU cores and LPARs present in ESX and ESXi hosts.
        /// </summary>
        public LicensingManagedServer[] ManagedServer
        {
            get { return this._managedServer; }
            set { this._managedServer = value; }
        }

        /// <summary>
        /// Returns an array rather than one object, matching what LicensingReportSample casts it
        /// to; this returns null when ManagedServer is null.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LicensingManagedServerType[] licensingManagedServerTypes = null;

            if (this.ManagedServer != null)
            {
                licensingManagedServerTypes = new LicensingManagedServerType[this.ManagedServer.Length];
                // Output order and length match ManagedServer; a null element would throw here.
                for (int i = 0; i < this.ManagedServer.Length; i++)
                {
                    licensingManagedServerTypes[i] =
                        (LicensingManagedServerType)this.ManagedServer[i].GetSchemaObject();
                }
            }

            return licensingManagedServerTypes;
        }
    }
}

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Content-type strings
    /// </summary>
    public static class CITypeList
    {
        /// <summary>
        /// CatalogItem content-type
        /// </summary>
        public const string CatalogItem = "application/vnd.evteto.vcloud.catalogItem+xml";

        /// <summary>
        /// AdminCatalog content-type
        /// </summary>
        public const string AdminCatalog = "application/vnd.evteto.admin.catalog+xml";

        /// <summary>
        /// AdminNetwork content-type
        /// </summary>
        public const string AdminNetwork = "application/vnd.evteto.admin.network+xml";

        /// <summary>
        /// AdminOrganization content-type
        /// </summary>
        public const string AdminOrganization = "application/vnd.evteto.admin.organization+xml";

        /// <summary>
        /// AdminVdc content-type
        /// </summary>
        public const string AdminVdc = "application/vnd.evteto.admin.vdc+xml";

        /// <summary>
        /// Catalog content-type
        /// </summary>
        public const string Catalog = "application/vnd.evteto.vcloud.catalog+xml";

        /// <summary>
        /// Entity content-type
        /// </summary>
        public const string Entity = "application/vnd.evteto.vcloud.entity+xml";

        /// <summary>
        /// Organization content-type
        /// </summary>
        public const string Organization = "application/vnd.evteto.vcloud.org+xml";

        /// <summary>
        /// OrganizationList content-type
        /// </summary>
        public const string OrgList = "application/vnd.evteto.vcloud.orgList+xml";

        /// <summary>
        /// OrgNetwork content-type
        /// </summary>
        public const string OrgNetwork = "application/vnd.evteto.vcloud.orgNetwork+xml";

        /// <summary>
        /// OrgVdcNetwork content-type
        /// </summary>
        public const string OrgVdcNetwork = "application/vnd.evteto.vcloud.orgVdcNetwork+xml";

        /// <summary>
        /// Network content-type
        /// </summary>
        public const string Network = "application/vnd.evteto.vcloud.network+xml";

        /// <summary>
        /// Provider vDC list (references) content-type
        /// </summary>
        public const string ProviderVdcList = "application/vnd.evteto.admin.vellatroProviderVdcReferences+xml";

        /// <summary>
        /// QueryList content-type
        /// </summary>
        public const string QueryList = "application/vnd.evteto.vcloud.query.queryList+xml";

        /// <summary>
        /// QueryResultRecord content-type
        /// </summary>
        public const string QueryResultRecord = "application/vnd.evteto.vcloud.query.records+xml";

        /// <summary>
        /// OrgVdc content-type
        /// </summary>
        public const string Vdc = "application/vnd.evteto.vcloud.vdc+xml";

        /// <summary>
        /// VCloud content-type
        /// </summary>
        public const string VCloud = "application/vnd.evteto.admin.vcloud+xml";

        /// <summary>
        /// VM content-type
        /// </summary>
        public const string VM = "application/vnd.evteto.vcloud.vm+xml";

        /// <summary>
        /// VAppTemplate content-type
        /// </summary>
        public const string VAppTemplate = "application/vnd.evteto.vcloud.vAppTemplate+xml";

        /// <summary>
        /// CloudServer content-type
        /// </summary>
        public const string CloudServer = "application/vnd.evteto.vcloud.session+xml";

        /// <summary>
        /// EvteTo extension content-type
        /// </summary>
        public const string VellatroExtension = "application/vnd.evteto.admin.vellatroExtension+xml";

        /// <summary>
        /// EvteTo external network content-type
        /// </summary>
        public const string VellatroExternalNetwork = "application/vnd.evteto.admin.vmwexternalnet+xml";

        /// <summary>
        /// EvteTo Provider vDC content-type
        /// </summary>
        public const string VellatroProviderVdc = "application/vnd.evteto.admin.vmwprovidervdc+xml";

        /// <summary>
        /// EvteTo virtual center content-type
        /// </summary>
        public const string VellatroVirtualCenter = "application/vnd.evteto.admin.vmwvirtualcenter+xml";

        /// <summary>
        /// Organization role content-type
        /// </summary>
        public const string Role = "application/vnd.evteto.admin.role+xml";

        /// <summary>
        /// Organization user content-type
        /// </summary>
        public const string User = "application/vnd.evteto.admin.user+xml";

        /// <summary>
        /// Organization group content-type
        /// </summary>
        public const string Group = "application/vnd.evteto.admin.group+xml";

        /// <summary>
        /// Content-type for a vApp; like the rest of the list, the string must match the platform's
        /// media type exactly, case included.
        /// </summary>
        public const string VApp = "application/vnd.evteto.vcloud.vApp+xml";
        /// <summary>
        /// Deliberately identical to Network, so a vApp network and a plain network cannot be told
        /// apart by content-type alone; code that switches on these strings needs some other check
        /// to separate them.
        /// </summary>
        public const string VAppNetwork = "application/vnd.evteto.vcloud.network+xml";
        /// <summary>
        /// Content-type of task objects returned by long-running operations.
        /// </summary>
        public const string Task = "application/vnd.evteto.vcloud.task+xml";
        /// <summary>
        /// Datastore content-type, in the admin namespace like the other provider-level objects.
        /// </summary>
        public const string Datastore = "application/vnd.evteto.admin.datastore+xml";
    }
}

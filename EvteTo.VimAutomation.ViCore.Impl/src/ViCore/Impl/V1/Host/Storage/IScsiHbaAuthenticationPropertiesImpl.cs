/*
 * Holds a read-only snapshot of iSCSI CHAP authentication settings: the CHAP type, names, and
 * whether each setting is inherited or enabled, all copied once in the constructor. Every flag and
 * the CHAP type are nullable, so a missing value stays null rather than becoming a default. The
 * adapter and target classes take this object as their AuthenticationProperties. Uid and GetClient
 * throw NotSupportedException, and ToString shows only the CHAP type.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    #region Namespaces

    using EvteTo.Vim;
    using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Util10;

    #endregion

    /// <summary>
    /// Generated class that uses HostInternetScsiHbaAuthenticationProperties as the data source
    /// </summary>
    public class IScsiHbaAuthenticationPropertiesImpl : VersionedObjectImpl, IScsiHbaAuthenticationPropertiesInterop
    {
        #region Type data members

        /// <summary>
        /// Nullable enum: null means no CHAP type was supplied, which is kept distinct from any
        /// real ChapType value.
        /// </summary>
        private readonly ChapType? _chapType;
        /// <summary>
        /// The inherited and enabled flags below are nullable for the same reason, so null is kept
        /// apart from false.
        /// </summary>
        private readonly bool? _chapInherited;
        /// <summary>
        /// Names are stored exactly as given, including null; no check or trimming is done.
        /// </summary>
        private readonly string _chapName;
        private readonly bool? _mutualChapEnabled;
        private readonly bool? _mutualChapInherited;
        private readonly string _mutualChapName;

        #endregion

        #region Type constructor

        /// <summary>
        /// Initializes new instance of the IScsiHbaAuthenticationPropertiesImpl 
        /// class.
        /// </summary>
        internal IScsiHbaAuthenticationPropertiesImpl(ChapType? chapType, bool? chapInherited, string chapName, bool? mutualChapEnabled, bool? mutualChapInherited, string mutualChapName)
        {
            _chapType = chapType;
            _chapInherited = chapInherited;
            _chapName = chapName;
            _mutualChapEnabled = mutualChapEnabled;
            _mutualChapInherited = mutualChapInherited;
            _mutualChapName = mutualChapName;
        }

        #endregion   

        #region Public properties
        public ChapType? ChapType
        {
            get { return _chapType; }
        }
        public bool? ChapInherited
        {
            get { return _chapInherited; }
        }
        public string ChapName  
        {
            get { return _chapName; }
        }
        public bool? MutualChapEnabled
        {
            get { return _mutualChapEnabled; }
        }
        public bool? MutualChapInherited
        {
            get { return _mutualChapInherited; }
        }
        public string MutualChapName  
        {
            get { return _mutualChapName; }
        }

        #endregion    

        EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
        {
            // No client is kept for these properties, so this explicit interface member always
            // throws.
            throw new System.NotSupportedException();
        }

        string EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
        {
            // The properties have no Uid of their own, so reading it through VIObjectCore throws.
            get { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// Add the object formatter for this type
        /// </summary>
        public override string ToString()
        {
            // Shows only the CHAP type. A null ChapType produces "Chap:" with nothing after the
            // colon, because string.Format writes null arguments as empty text.
            return string.Format("Chap:{0}"
                , this.ChapType);
        }
    }
}

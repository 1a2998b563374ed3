/*
 * Holds a read-only set of iSCSI authentication capability flags copied in the constructor. Four
 * flags (Chap, Krb5, Spkm, Srp) are plain booleans. The three mutual and target CHAP flags are
 * nullable, so an unknown value is kept as null instead of being folded into false. Like other
 * detached value objects, it throws NotSupportedException for Uid and GetClient, and its ToString
 * shows only the four plain flags.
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
    /// Generated class that uses HostInternetScsiHbaAuthenticationCapability as the data source
    /// </summary>
    public class IScsiHbaAuthenticationCapabilityImpl : VersionedObjectImpl, IScsiHbaAuthenticationCapabilityInterop
    {
        #region Type data members

        private readonly bool _chap;
        private readonly bool _krb5;
        /// <summary>
        /// Nullable, unlike _chap: null is passed through unchanged, so callers can tell "not
        /// reported" apart from false.
        /// </summary>
        private readonly bool? _mutualChap;
        private readonly bool _spkm;
        private readonly bool _srp;
        /// <summary>
        /// Also nullable; the same null-versus-false rule applies to _targetMutualChap.
        /// </summary>
        private readonly bool? _targetChap;
        private readonly bool? _targetMutualChap;

        #endregion

        #region Type constructor

        /// <summary>
        /// Initializes new instance of the IScsiHbaAuthenticationCapabilityImpl 
        /// class.
        /// </summary>
        internal IScsiHbaAuthenticationCapabilityImpl(bool chap, bool krb5, bool? mutualChap, bool spkm, bool srp, bool? targetChap, bool? targetMutualChap)
        {
            _chap = chap;
            _krb5 = krb5;
            _mutualChap = mutualChap;
            _spkm = spkm;
            _srp = srp;
            _targetChap = targetChap;
            _targetMutualChap = targetMutualChap;
        }

        #endregion   

        #region Public properties
        public bool Chap  
        {
            get { return _chap; }
        }
        public bool Krb5  
        {
            get { return _krb5; }
        }
        public bool? MutualChap
        {
            get { return _mutualChap; }
        }
        public bool Spkm  
        {
            get { return _spkm; }
        }
        public bool Srp  
        {
            get { return _srp; }
        }
        public bool? TargetChap
        {
            get { return _targetChap; }
        }
        public bool? TargetMutualChap
        {
            get { return _targetMutualChap; }
        }

        #endregion    

        EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
        {
            // The capability object carries no client, so this explicit interface member always
            // throws.
            throw new System.NotSupportedException();
        }

        string EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
        {
            get { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// Add the object formatter for this type
        /// </summary>
        public override string ToString()
        {
            // Only the four non-nullable flags are formatted. For example, chap true, krb5 false,
            // spkm true and srp true give "IScsiHbaAuthenticationCapability - Chap:True,
            // Krb5:False, Spkm:True, Srp:True". The nullable flags never appear in this text.
            return string.Format("IScsiHbaAuthenticationCapability - " +
                "Chap:{0}, " +
                "Krb5:{1}, " +
                "Spkm:{2}, " +
                "Srp:{3}", Chap, Krb5, Spkm, Srp);
        }
    }
}

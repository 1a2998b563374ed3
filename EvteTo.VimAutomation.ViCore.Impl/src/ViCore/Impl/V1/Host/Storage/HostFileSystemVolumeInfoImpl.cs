/*
 * Holds a read-only description of a file system volume, with its access mode, path, capacity,
 * name and type, copied once in the constructor. Capacity is treated as a byte count: CapacityGB
 * runs it through UnitConverter.ConvertByteToGB on every read and does not cache the result. The
 * object has no identity or client of its own. Reading Uid or calling GetClient through their
 * interfaces throws NotSupportedException, so callers may only use the data properties.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage
{
    #region Namespaces

    using EvteTo.Vim;    
    using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Util10;
    using EvteTo.VimAutomation.ViCore.Util10.Common;

    #endregion

    /// <summary>
    /// Generated class that uses HostFileSystemVolumeInfo as the data source
    /// </summary>
    public class HostFileSystemVolumeInfoImpl : VersionedObjectImpl, HostFileSystemVolumeInfoInterop
    {
        #region Type data members

        private readonly string _accessMode;
        /// <summary>
        /// Byte count, as CapacityGB converts it from bytes to gigabytes.
        /// </summary>
        private readonly long _capacity;
        private readonly string _name;
        private readonly string _path;
        private readonly string _type;
        
        #endregion

        #region Type constructor

        /// <summary>
        /// Initializes new instance of the HostFileSystemVolumeInfoImpl 
        /// class.
        /// </summary>
        internal HostFileSystemVolumeInfoImpl(string accessMode
            , string path, long capacity, string name, string type)
        {
            _accessMode = accessMode;
            _path = path;
            _capacity = capacity;
            _name = name;
            _type = type;
        }
        
        #endregion

        #region Common interface implementations

        public override string ToString()
        {
            // Displays the volume by its name alone; if a null name was passed in, this returns
            // null.
            return this.Name;
        }

        #endregion

        #region Public properties
        public string AccessMode  
        {
            get { return _accessMode; }
        }
        public string Path  
        {
            get { return _path; }
        }
        public long Capacity  
        {
            get { return _capacity; }
        }
        public decimal CapacityGB
        {
            // Computed from Capacity on each read, so it always reflects the stored byte value.
            get { return UnitConverter.ConvertByteToGB(this.Capacity); }
        }
        public string Name  
        {
            get { return _name ; }
        }
        public string Type  
        {
            get { return _type ; }
        }

        string EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore.Uid
        {
            // Explicit interface member: the volume has no Uid, so code that reads it through
            // VIObjectCore gets NotSupportedException instead of a value.
            get { throw new System.NotSupportedException(); }
        }

        EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
        {
            // No client is stored, so there is nothing to return here.
            throw new System.NotSupportedException();
        }

        #endregion    
    }
}

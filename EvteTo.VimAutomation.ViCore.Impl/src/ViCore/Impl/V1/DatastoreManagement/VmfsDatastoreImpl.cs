/*
 * Represents a VMFS datastore, adding only the file system version to the datastore base. The full
 * constructors mark the object initialized, reading the version either from the server's VMFS info
 * or from a plain string. The uid constructors leave it uninitialized, so the first property read
 * fetches the complete object by id and copies every field across.
 */
using System;
using VellaTro = EvteTo.Vim;
using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   // Declared inside the namespace: at file level the namespace Impl.V1.VM would be found first.
   using VM = EvteTo.Vim;
   public class VmfsDatastoreImpl :
      DatastoreImpl,
      VmfsDatastoreInterop
   {
      /// <summary>
      /// False only for the uid constructors; Initialize checks it so a successful fetch runs only
      /// once.
      /// </summary>
      private bool _isInitialized;
      private string _fileSystemVersion;

      internal VmfsDatastoreImpl(string uid)
         : base(uid)
      {
         _isInitialized = false;
      }

      internal VmfsDatastoreImpl(string uid, string name)
         : base(uid, name)
      {
         _isInitialized = false;
         // With the name known, Name no longer calls Initialize, but FileSystemVersion and the
         // capacity values still do.
         _isNameInitialized = true;
      }
      internal VmfsDatastoreImpl(
         VM.ManagedObjectReference moRef,
         string datacenterId,
         string parentFolderId,
         string name,
         decimal freeSpaceMb,
         decimal capacityMb,
         bool accessible,
         string type,
         bool storageIOControlEnabled,
         int? congestionThresholdMillisecond,
         DatastoreState state,
         VimClient client,
         VellaTro.Datastore extensionData,
         VellaTro.VmfsDatastoreInfo info)
         : base(moRef, datacenterId, parentFolderId, name, freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, client, extensionData)
      {
         // The version is taken as the server reports it, without parsing.
         _fileSystemVersion = info.Vmfs.Version;
         _isInitialized = true;
      }

      /// <summary>
      /// VmfsDatastore creation for backward compatibility.
      /// </summary>
      internal VmfsDatastoreImpl(
         VM.ManagedObjectReference moRef,
         string datacenterId,
         string parentFolderId,
         string name,
         decimal freeSpaceMb,
         decimal capacityMb,
         bool accessible,
         string type,
         bool storageIOControlEnabled,
         int? congestionThresholdMillisecond,
         DatastoreState state,
         VimClient client,
         VellaTro.Datastore extensionData,
         string fileStystemVersion)
         : base(moRef, datacenterId, parentFolderId, name, freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, client, extensionData)
      {
         _fileSystemVersion = fileStystemVersion;
         _isInitialized = true;
      }

      #region Vmfs Properties

      public virtual string FileSystemVersion
      {
         get
         {
            // Runs the lazy load first, so on a uid-only object this read can cause a server call.
            Initialize();
            return _fileSystemVersion;
         }
      }

      #endregion

      protected override void Initialize()
      {
         // The fetched object is cast to this class, which throws InvalidCastException if the id
         // resolves to another kind of datastore. Its fields, including those of the base, then
         // replace this object's.
         if (!_isInitialized)
         {
            // Initialize base object.
            var vdiVda = (VmfsDatastoreImpl)this.VimClient.MoService.GetMoById(this.Id);

            _fileSystemVersion = vdiVda._fileSystemVersion;
            
            _datacenterId = vdiVda._datacenterId;
            _parentFolderId = vdiVda._parentFolderId;

            _freeSpaceMb = vdiVda._freeSpaceMb;
            _capacityMb = vdiVda._capacityMb;
            _accessible = vdiVda._accessible;
            _type = vdiVda._type;
            _storageIOControlEnabled = vdiVda._storageIOControlEnabled;
            _congestionThresholdMillisecond = vdiVda._congestionThresholdMillisecond;
            _extensionData = vdiVda._extensionData;
            _name = vdiVda._name;
            _capacityGb = vdiVda._capacityGb;
            _freeSpaceGb = vdiVda._freeSpaceGb;
            _state = vdiVda._state;

            // Set only after every field is copied, so an exception during the fetch or cast
            // leaves the object uninitialized and the next read tries again.
            _isInitialized = true;
         }
      }
   }
}

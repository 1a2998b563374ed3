/*
 * Base for storage objects that hold capacity, free space and name. Every getter first calls the
 * virtual Initialize so a subclass can load its data on first use; here Initialize does nothing.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   public class StorageResourceImpl : VIObjectImpl,
      StorageResourceInterop
   {
      protected decimal _capacityGb;
      protected decimal _freeSpaceGb;
      /// <summary>
      /// Set by subclasses that received a name at construction, so reading Name does not trigger
      /// Initialize.
      /// </summary>
      protected bool _isNameInitialized;

      internal StorageResourceImpl(
         string id,
         string name,
         decimal capacityGb,
         decimal freeSpaceGb,
         string distinguishedNameKey,
         VIAutomation client)
         : base(id, name, distinguishedNameKey, client)
      {
         _capacityGb = capacityGb;
         _freeSpaceGb = freeSpaceGb;
      }

      #region StorageResourceInterop implementation

      public decimal CapacityGB
      {
         get
         {
            Initialize();
            return _capacityGb;
         }
      }

      public decimal FreeSpaceGB
      {
         get
         {
            Initialize();
            return _freeSpaceGb;
         }
      }

      public override string Name
      {
         get
         {
            // Objects with a known name return it at once; others load first so that base.Name is
            // filled.
            if (!_isNameInitialized)
            {
               Initialize();
            }

            return base.Name;
         }
      }

      /// <summary>
      /// Initialize instance properties.
      /// </summary>
      protected virtual void Initialize()
      {
         // Do nothing by default. For backward compatibility without the need
         // to introspect the type in ...Impl.
      }
      #endregion
   }
}

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   using System.Collections.Generic;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Util10;
   

   /// <summary>
   /// Registry of drives keyed by drive name; each instance holds its own set, and two shared
   /// instances separate inventory drives from datastore drives.
   /// </summary>
   public class DriveRegistry
   {
      // MemberData
      ///////////////////////////////////////////////////////

      #region MemberData

      private Dictionary<string, VimProviderDriveInfo> _driveList 
         = new Dictionary<string, VimProviderDriveInfo>();

      /// <summary>
      /// Static shared instances, so every caller sees the same registered drives for the whole
      /// process.
      /// </summary>
      private static DriveRegistry _inventoryDrives = new DriveRegistry();
      
      private static DriveRegistry _datastoreDrives = new DriveRegistry();

      #endregion


      // Properties
      ///////////////////////////////////////////////////////
      
      #region Properties

      public static DriveRegistry InventoryDrives
      {
         get { return _inventoryDrives; }
      }

      public static DriveRegistry DatastoreDrives
      {
         get { return _datastoreDrives; }
      }

      #endregion


      // Methods
      ///////////////////////////////////////////////////////

      #region Methods

      /// <summary>
      /// Adds a new drive to the list of known drives.
      /// </summary>
      /// <param name="driveInfo">Drive to add.</param>
      /// <exception cref="System.ArgumentNullException">If the passed drive is a Null reference</exception>
      /// <exception cref="VimDriveException">If a drive with the same name is already registered</exception>
      public void RegisterDrive(VimProviderDriveInfo driveInfo)
      {
         if (driveInfo == null)
         {
            throw new System.ArgumentNullException("driveInfo");
         }

         // Names must be unique; the check comes first because Dictionary.Add would otherwise
         // throw its own ArgumentException.
         if (_driveList.ContainsKey(driveInfo.Name))
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                                                               "Core_Provider_RegisterDrive_DriveNameExists", 
                                                               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, 
                                                               driveInfo.Name, 
                                                               null, 
                                                               typeof(EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions.DriveException), 
                                                               EvteTo.VimAutomation.ViCore.Cmdlets.ResourceHelper.ResourceService,
                                                               null,
                                                               driveInfo.Name);
         }
       
         _driveList.Add(driveInfo.Name, driveInfo);
      }


      /// <summary>
      /// Retrieves the drive with the specified name.
      /// </summary>
      /// <param name="driveName">Name of the drive to get.</param>
      /// <returns>VimProviderDriveInfo Object.</returns>
      /// <exception cref="System.ArgumentNullException">if the passed name is Null or Empty.</exception>
      /// <exception cref="VimDriveException">If there is no drive with the passed name.</exception>
      public VimProviderDriveInfo GetDrive(string driveName)
      {
         // An empty name is rejected the same way as null, so callers get one exception type for
         // both.
         if (string.IsNullOrEmpty(driveName))
         {
            throw new System.ArgumentNullException("driveName");
         }

         VimProviderDriveInfo driveInfo;
         // Lookup is case-sensitive, because the dictionary uses the default string comparer.
         if (_driveList.ContainsKey(driveName))
         {
            driveInfo = _driveList[driveName];
         }
         else
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                                                               "Core_Provider_GetDrive_NoDriveForSpecifiedName", 
                                                               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound, 
                                                               driveName, 
                                                               null, 
                                                               typeof(EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions.DriveException), 
                                                               EvteTo.VimAutomation.ViCore.Cmdlets.ResourceHelper.ResourceService,
                                                               null);
         }

         return driveInfo;
      }

      /// <summary>
      /// Finds the drive whose root is a path prefix of the given path, falling back to the drive
      /// rooted at the provider root; throws when neither exists.
      /// </summary>
      public VimProviderDriveInfo GetDriveByPath(string path)
      {
         VimProviderDriveInfo matchingDrive = null;
         VimProviderDriveInfo defaultDriveSpaceDrive = null;
         // Dictionary enumeration order is not defined, so when several roots prefix the path, the
         // first one met wins, not the longest.
         foreach (VimProviderDriveInfo drive in _driveList.Values)
         {
            // Add trailing char to avoid path which uses drive root as a part of prefix to consider it as part of the drive.
            // Examples: ~\Datastores\MyDrive1 and ~\Datastores\MyDrive1-2 should not be treated as part of one drive because of name start similiarity.
            if ((path + InventoryViewPath.PathDelimiter).StartsWith(drive.Root + InventoryViewPath.PathDelimiter))
            {
               matchingDrive = drive;
               break;
            }
            // Only remembered as a fallback; if several drives share the provider root, the last
            // one seen is kept.
            if (drive.Root == VimProviderPath.Root)
            {
               defaultDriveSpaceDrive = drive;
            }
         }

         // If there is no exact-matching drive (by its root), return the drive that contain the default namespace (for the root name space)
         if (matchingDrive == null)
         {
            // A path under no drive root resolves to the drive at the provider root, if one was
            // seen before the loop ended.
            matchingDrive = defaultDriveSpaceDrive;
         }

         if (matchingDrive == null)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                                                               "Core_Provider_GetDrive_NoDriveForSpecifiedPath",
                                                               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                                                               null,
                                                               null,
                                                               typeof(EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions.DriveException),
                                                               EvteTo.VimAutomation.ViCore.Cmdlets.ResourceHelper.ResourceService,
                                                               null);
         }

         return matchingDrive;
      }


      /// <summary>
      /// Removes a Drive registered under the passed name.
      /// </summary>
      /// <param name="driveName">Name of the Drive to remove.</param>
      /// <returns>Removed drive.</returns>
      /// <exception cref="System.ArgumentNullException">If the drive name is Null or Empty</exception>
      /// <exception cref="VimDriveException">If there is no registered drive under the specified name.</exception>
      public VimProviderDriveInfo UnregisterDrive(string driveName)
      {
         // Throws for a null, empty or unknown name before anything is removed, so the else branch
         // below is reached only if the entry vanishes between the two checks.
         VimProviderDriveInfo driveInfo = GetDrive(driveName);

         if (_driveList.ContainsKey(driveName))
         {
            _driveList.Remove(driveName);
         }
         else
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                                                               "Core_Provider_GetDrive_NoDriveForSpecifiedName",
                                                               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                                                               driveName,
                                                               null,
                                                               typeof(EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions.DriveException),
                                                               EvteTo.VimAutomation.ViCore.Cmdlets.ResourceHelper.ResourceService,
                                                               null);
         }

         return driveInfo;
      }

      #endregion
   }
}

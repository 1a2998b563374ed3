#region Using directives.

using System;
using System.Management.Automation;
using System.Management.Automation.Provider;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.Vim;

using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

using EvteTo.VimAutomation.Sdk.Interop.V1;

using EvteTo.VimAutomation.Sdk.Interop.V1.Helpers;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
	/// <summary>
	/// Vi Navigation provider.
	/// </summary>
	[CmdletProvider("VimInventory", ProviderCapabilities.None)]
    public class ViProvider : VimBaseNavigationProvider
    {
        /// <summary>
        /// This is a single static instance shared by all callers. NewDrive reads its Location and
        /// then replaces it, so one value applies to exactly one drive creation.
        /// </summary>
        private static NewPsDriveDynamicParameters _newPsDriveDynamicParameters = new NewPsDriveDynamicParameters();

        /// <summary>
        /// Creates the default drives of the provider.
        /// </summary>
        /// <returns>The root drive and the drive of the last connected server.</returns>
        protected override Collection<PSDriveInfo> InitializeDefaultDrives()
        {
            Collection<PSDriveInfo> drives = new Collection<PSDriveInfo>();

            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // "vis" is rooted at the provider root, and "vi" at the root of the last connected
                // server.
                drives.Add(new InventoryDriveInfo("vis", ProviderInfo, VimProviderPath.Root,
                    Strings.Core_InventoryProvider_RootDriveDescription, null, null));
                drives.Add(new InventoryDriveInfo("vi", ProviderInfo, VimProviderPath.LastConnectedVIServerRoot,
                    Strings.Core_InventoryProvider_LastVIServerDriveDescription, null, null));
            }

            return drives;
        }

        /// <summary>
        /// Cmdlets that define custom PSDriveParameters should override this function. PowerShell prompts the user for any ProviderSpecific values 
        /// when a new drive is created. PowerShell will also prompt the user for any ProviderSpecificDrive values when the "Get-" cmdlet is run.
        /// The return value of this method should instantiate the DriveCmdletProviders specilization of the ProviderDriveCmdletParameters class and return it.
        /// Any ProviderSpecific members should be specified as parameters with the Cmdlet class's ParameterAttribute. The Location, LiteralLocation,
        /// IsNewDrive, and External properties are set by the base cmdlet class and do not need to be explicitly handled.
        /// </summary>
        /// <returns>The dynamic parameter object to use in NewDrive</returns>
        protected override object NewDriveDynamicParameters()
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                return _newPsDriveDynamicParameters;
            }
        }

        /// <summary>
        /// Sets value of the Root property according to the PowerCLI VI Provider logic.
        /// </summary>
        /// <param name="requestedDrive">The drive to create as defined by the New-PSDrive Cmdlet.</param>
        /// <returns>A PSDriveInfo representing the drive that was added.</returns>
        /// <exception cref="Exceptions.PathException">Indicates that the Root of the New-PSDrive is invalid.</exception>
        protected override PSDriveInfo NewDrive(PSDriveInfo requestedDrive)
        {
            InventoryDriveInfo vimDrive;

            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
            try
            {
            // A drive that is already an InventoryDriveInfo, such as the default drives, is
            // registered as it is.
            if (requestedDrive is InventoryDriveInfo)
            {
                vimDrive = (InventoryDriveInfo)requestedDrive;
            }
            else if (_newPsDriveDynamicParameters.Location != null)
            {
                string rootPath = VimProviderPath.Root;
                vimDrive = CreateVimProviderDrive(requestedDrive, rootPath, (VIObjectInterop)_newPsDriveDynamicParameters.Location);
            }
            else
            {
                string rootPath = requestedDrive.Root;
                rootPath = NormalizePath(rootPath);
                // Otherwise the Root string is resolved to an inventory object through the drive
                // that owns that path.
                VIObjectCoreInterop location = DriveRegistry.InventoryDrives.GetDriveByPath(rootPath).GetItem(rootPath);

                    vimDrive = CreateVimProviderDrive(requestedDrive, rootPath, location);
            }

                // The drive is registered before the shared parameters are reset, so a later
                // NewDrive call never sees this drive's Location.
                if (vimDrive != null)
                {
                    DriveRegistry.InventoryDrives.RegisterDrive(vimDrive);
                }
            }
            finally
            {
                _newPsDriveDynamicParameters = new NewPsDriveDynamicParameters();
            }
            }

            return vimDrive;
        }

        /// <summary>
        /// Accepts only a server or container as the drive location, and rewrites the root path and
        /// the location to match.
        /// </summary>
        private InventoryDriveInfo CreateVimProviderDrive(PSDriveInfo requestedDrive,
                                                          string rootPath,
                                                          VIObjectCoreInterop location)
        {
            InventoryDriveInfo vimDrive;
            // Both a null location and an unsupported object type end in the same PathException.
            if (location != null)
            {
                if (location is VIServerInterop || location is VIContainerInterop)
                {
                    GetPSDrivePathAndLocation(ref location, ref rootPath);
                    vimDrive = new InventoryDriveInfo(requestedDrive.Name, requestedDrive.Provider, rootPath, requestedDrive.Description,
                        requestedDrive.Credential, location);
                }
                else
                {
                    throw ExceptionHelper.CreateClientSideException("Core_InventoryProvider_NewDrive_InvalidRoot",
                        ErrorCategory.InvalidArgument, null, null, typeof(Exceptions.PathException),
                        ResourceHelper.ResourceService);
                }
            }
            else
            {
                throw ExceptionHelper.CreateClientSideException("Core_InventoryProvider_NewDrive_InvalidRoot",
                    ErrorCategory.InvalidArgument, null, null, typeof(Exceptions.PathException),
                    ResourceHelper.ResourceService);
            }


            return vimDrive;
        }


        /// <summary>
        /// Unregister the PSDrive from the DriveRegistry for a given path inside the drive.
        /// </summary>
        /// <param name="drive">the PSDrive we would like to remove.</param>
        /// <returns>The drive which was unregistered.</returns>
        protected override PSDriveInfo RemoveDrive(PSDriveInfo drive)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // Drives are unregistered by name, so the name must match the one registered in
                // NewDrive.
                return DriveRegistry.InventoryDrives.UnregisterDrive(drive.Name);
            }
        }

        /// <summary>
        /// Gets the item that is specified by the path.
        /// </summary>
        /// <param name="path">The path at which the item exist</param>
        protected override void GetItem(string path)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                path = InventoryViewPath.Normalize(path);
                VIObjectCoreInterop objectCore = DriveRegistry.InventoryDrives.GetDriveByPath(path).GetItem(path);
                if (objectCore != null)
                {
                    // Servers and containers are written as containers, so PowerShell can navigate
                    // into them.
                    WriteItemObject(objectCore.Wrap(FormattingWrapper.Inventory), path, 
                        (objectCore is VIContainerInterop ||
                        objectCore is VIServerInterop));
                }
            }
        }


        /// <summary>
        /// Gets the objects located at the specified path.
        /// </summary>
        /// <param name="path">The path for the projected drive that holds the child items.</param>
        /// <param name="recurse">if true the child items are retrieved recursively</param>
        protected override void GetChildItems(string path, bool recurse)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // Every method normalizes with InventoryViewPath: off Windows PowerShell gives paths with
                // "/" ("/", "/LastConnectedVCenterServer/"), which Normalize turns back into "\" and
                // "\LastConnectedVCenterServer".
                path = InventoryViewPath.Normalize(path);
                List<KeyValuePair<string, VIObjectCoreInterop>> children = DriveRegistry.InventoryDrives.GetDriveByPath(path).GetChildItems(path, recurse, false);
                foreach (KeyValuePair<string, VIObjectCoreInterop> child in children)
                {
                    WriteItemObject(child.Value.Wrap(FormattingWrapper.Inventory), child.Key, 
                        (child.Value is VIContainerInterop || 
                         child.Value is VIServerInterop));
                }
            }
        }

        /// <summary>
        /// Gets the objects names located at the specified path.
        /// </summary>
        /// <param name="path">The path for the projected drive that holds the child items.</param>
        /// <param name="returnContainers">Indicates if containers have to be returned</param>
        protected override void GetChildNames(string path, ReturnContainers returnContainers)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                path = InventoryViewPath.Normalize(path);
                // Only names are needed here, so children are fetched without recursion and with
                // namesOnly set.
                List<KeyValuePair<string, VIObjectCoreInterop>> children = DriveRegistry.InventoryDrives.GetDriveByPath(path).GetChildItems(path, false, true);
                foreach (KeyValuePair<string, VIObjectCoreInterop> child in children)
                {
                    string name = ((VIObjectInterop)child.Value).Name;
                    if (child.Value is VIServerInterop)
                    {
                        // Servers are listed under the name given by WrappingFactory instead of
                        // their plain Name.
                        name = WrappingFactory.GetVIServerName((VIServerInterop)child.Value);
                    }

                    WriteItemObject(name, child.Key, 
                        (child.Value is VIContainerInterop ||
                        child.Value is VIServerInterop));
                }
            }
        }

        /// <summary>
        /// Checks if the item at the specified path exists.
        /// </summary>
        /// <param name="path">The path to the item</param>
        /// <returns>True if the item exists, False otherwise.</returns>
        protected override bool ItemExists(string path)
        {
            bool exists = false;

            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                path = InventoryViewPath.Normalize(path);
                if (IsValidPath(path))
                {
                    // Drive roots always exist, so no lookup is done for them.
                    if (IsDrivePath(path))
                    {
                        exists = true;
                    }
                    else
                    {
                        VimProviderDriveInfo drive = DriveRegistry.InventoryDrives.GetDriveByPath(path);
                        VIObjectCoreInterop itemObj;
                        // Any failure during the lookup is treated as the item not existing,
                        // because ItemExists must answer rather than throw.
                        try
                        {
                            itemObj = drive.GetItem(path);
                        }
                        catch (Exception)
                        {
                            itemObj = null;
                        }
                        exists = !(itemObj == null);
                    }
                }
            }

            return exists;
        }

        /// <summary>
        /// Checks if the item at the specified path has children.
        /// </summary>
        /// <param name="path">The path to the item</param>
        /// <returns>True if the item has children, False otherwise.</returns>
        protected override bool HasChildItems(string path)
        {
            bool hasChildren = false;
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                path = InventoryViewPath.Normalize(path);
                // Non-containers report no children without querying the inventory.
                if (IsItemContainer(path))
                {
                    // Only the count matters here, so a non-recursive name listing is enough.
                    hasChildren = DriveRegistry.InventoryDrives.GetDriveByPath(path).
                        GetChildItems(path, false, true).Count > 0;
                }
            }

            return hasChildren;
        }

        /// <summary>
        /// Removes the item at the specified path.
        /// </summary>
        /// <param name="path">The path to the item to remove</param>
        /// <param name="recurse">if true the child items are removed as well</param>
        protected override void RemoveItem(string path, bool recurse)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                path = InventoryViewPath.Normalize(path);
                InventoryViewService.RemoveItem(path, recurse);
            }
        }


        /// <summary>
        /// Renames the item at the specified path.
        /// </summary>
        /// <param name="path">The path to the item to rename.</param>
        /// <param name="newName">the new name of the object, not full path!</param>
        protected override void RenameItem(string path, string newName)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // newName is a bare name, not a path.
                InventoryViewService.RenameItem(InventoryViewPath.Normalize(path), newName);
            }
        }


        /// <summary>
        /// Determines if the given path is a drive path.
        /// </summary>
        /// <param name="path">The path of the item to test.</param>
        /// <returns>True if the path is a drivePath, false otherwise.</returns>
        protected override bool IsDrivePath(string path)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // The owning drive is looked up so the drive-root check uses that drive's Root.
                VimProviderDriveInfo drive = DriveRegistry.InventoryDrives.GetDriveByPath(path);
                return base.IsDrivePath(path, drive);
            }
        }


        /// <summary>
        /// Determines if a path string is syntactically valid. The implementation determines what format is valid for the path.
        /// </summary>
        /// <param name="path">The path that is tested.</param>
        /// <returns>True if the path is syntactically correct; false otherwise.</returns>
        protected override bool IsValidProviderDrivePath(string path)
        {
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                // The path is checked against the drive that owns it, which limits valid paths to
                // that drive's subtree.
                VimProviderDriveInfo drive = DriveRegistry.InventoryDrives.GetDriveByPath(path);
                return base.IsValidProviderDrivePath(path, drive);
            }
        }


        /// <summary>
        /// Determines if the item at the specified path is a container.
        /// </summary>
        /// <param name="path">The path to an item.</param>
        /// <returns>True if item at path is a container; false otherwise.</returns>
        protected override bool IsItemContainer(string path)
        {
            bool isContainer = false;
            using (new ErrorCallbackScope(_bottomErrorCallback))
            {
                path = InventoryViewPath.Normalize(path);
                if (IsValidPath(path))
                {
                    if (IsDrivePath(path))
                    {
                        isContainer = true;
                    }
                    else
                    {
                        VIObjectCoreInterop item = DriveRegistry.InventoryDrives.GetDriveByPath(path).GetItem(path);
                        // A missing item, or one that is neither a container nor a server, counts
                        // as not a container.
                        isContainer = (item != null && (item is VIContainerInterop || item is VIServerInterop));
                    }
                }
            }

            return isContainer;
        }

        protected override void MoveItem(string path, string destination)
        {
            // Unlike the other overrides, this call runs outside an error callback scope.
            InventoryViewService.MoveItem(InventoryViewPath.Normalize(path), InventoryViewPath.Normalize(destination));
        }
    }
}

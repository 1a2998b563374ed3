/*
 * Base drive type for the inventory provider: it stores the root with the platform's directory
 * separator and reads it back in the provider's syntax. From that root it derives a path relative
 * to the drive and the root's inventory item path. Item and child lookups are virtual for derived
 * drives to supply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{

    /// <summary>
    /// Represents a PSDrive in VimInventory
    /// </summary>
    public class VimProviderDriveInfo : PSDriveInfo
    {
        /// <summary>
        /// Passes all arguments to PSDriveInfo, the root with the platform's separator (PowerShell
        /// off Windows takes a root starting with "\" for one on the file system drive); the members
        /// below throw unless a derived drive overrides them.
        /// </summary>
        public VimProviderDriveInfo(string name, ProviderInfo provider, string root, string description, PSCredential credential) :
            base(name, provider, root.Replace(VimProviderPath.PathDelimiter, Path.DirectorySeparatorChar), description, credential)
        {
        }

        /// <summary>
        /// The root in the provider's own syntax (see VimProviderPath).
        /// </summary>
        public new string Root => base.Root.Replace(VimProviderPath.AlternatePathDelimiter, VimProviderPath.PathDelimiter);
        /// <summary>
        /// ViProvider treats a null result as no item at the path, and ItemExists also turns any
        /// exception from here into false.
        /// </summary>
        public virtual VIObjectCoreInterop GetItem(string path)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ViProvider passes namesOnly as true for child names and child checks and false when
        /// listing items.
        /// </summary>
        public virtual List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(string path, bool recurse, bool namesOnly)
        {
            throw new NotImplementedException();
        }
        public virtual List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(VIObjectCoreInterop root, string path, bool recurse, bool namesOnly)
        {
            throw new NotImplementedException();
        }

        public virtual List<KeyValuePair<string, VIObjectCoreInterop>> GetFilteredChildItems(VIObjectCoreInterop root, string path, bool recurse, bool namesOnly, String filter)
        {
            throw new NotImplementedException();
        }

        public virtual bool IsItemContainer(string path)
        {
            throw new NotImplementedException();
        }

        public virtual bool IsItemExists(string path)
        {
            throw new NotImplementedException();
        }

        public virtual List<KeyValuePair<string, VIObjectCoreInterop>> GetChildNames(string path)
        {
            throw new NotImplementedException();
        }

        public String GetRelativePath(string path)
        {
            string relativePath = string.Empty;

            // Expects path to begin with Root; the root itself, ignoring case, gives just the
            // delimiter.
            if (!path.Equals(Root, StringComparison.OrdinalIgnoreCase))
            {
                var rootFolder = Root.TrimEnd(VimProviderPath.PathDelimiter) + VimProviderPath.PathDelimiter;
                // Strips the root plus one delimiter and any further leading delimiters, then
                // prefixes one delimiter: root R and path R, A, B give the delimiter, A, the
                // delimiter, B.
                relativePath = path.Substring(rootFolder.Length).TrimStart(VimProviderPath.PathDelimiter);
            }

            relativePath = VimProviderPath.PathDelimiter + relativePath;

            return relativePath;
        }

        protected String GetRootIventoryItemPath()
        {
            var items = Root.TrimStart(VimProviderPath.PathDelimiter).Split(VimProviderPath.PathDelimiter);

            string rootItem = VimProviderPath.PathDelimiter.ToString();
            if (items.Length > 0)
            {
                // Drops the root's first segment and rejoins the rest behind a leading delimiter,
                // so parts A, B, C give the path of B and C, and a single part gives the delimiter
                // alone.
                rootItem = VimProviderPath.PathDelimiter + String.Join(VimProviderPath.PathDelimiter.ToString(), items, 1, items.Length - 1);
            }

            return rootItem;
        }
    }
}

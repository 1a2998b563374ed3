using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Datacenter;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
/// <summary>
/// Client20 interface for datastore data object.
/// </summary>
public interface Datastore :
    EvteTo.VimAutomation.Types.VIObject,
    EvteTo.VimAutomation.Types.VIObjectCore,
    EvteTo.VimAutomation.Types.NamedObject
{
    /// <summary>
    /// Value of the "DatacenterId" property of the native data object.
    /// </summary>
    string DatacenterId { get; }
    /// <summary>
    /// Value of the "ParentFolderId" property of the native data object.
    /// </summary>
    string ParentFolderId { get; }
    /// <summary>
    /// Value of the "DatastoreBrowserPath" property of the native data object.
    /// </summary>
    string DatastoreBrowserPath { get; }
    /// <summary>
    /// Value of the "FreeSpaceMB" property of the native data object.
    /// </summary>
    long FreeSpaceMB { get; }
    /// <summary>
    /// Value of the "CapacityMB" property of the native data object.
    /// </summary>
    long CapacityMB { get; }
    /// <summary>
    /// Value of the "Accessible" property of the native data object.
    /// </summary>
    bool Accessible { get; }
    /// <summary>
    /// Value of the "Type" property of the native data object.
    /// </summary>
    string Type { get; }
}
}

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for datastore data object.
    /// </summary>
    public interface DatastoreImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        Datastore
    {
        /// <summary>
        /// Value of the "DatacenterId" property of the native data object.
        /// </summary>
        string DatacenterId { get; }
        /// <summary>
        /// Value of the "ParentFolderId" property of the native data object.
        /// </summary>
        string ParentFolderId { get; }
        /// <summary>
        /// Value of the "DatastoreBrowserPath" property of the native data object.
        /// </summary>
        string DatastoreBrowserPath { get; }
        /// <summary>
        /// Value of the "FreeSpaceMB" property of the native data object.
        /// </summary>
        long FreeSpaceMB { get; }
        /// <summary>
        /// Value of the "CapacityMB" property of the native data object.
        /// </summary>
        long CapacityMB { get; }
        /// <summary>
        /// Value of the "Accessible" property of the native data object.
        /// </summary>
        bool Accessible { get; }
        /// <summary>
        /// Value of the "Type" property of the native data object.
        /// </summary>
        string Type { get; }
    }
}

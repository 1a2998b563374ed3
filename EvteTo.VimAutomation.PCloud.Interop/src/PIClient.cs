/*
 * Describes one client: its connection id, service URI, a settable RefCount, and the connectivity,
 * datacenter and instance services reached through it.
 */
namespace EvteTo.VimAutomation.PCloud.Interop.V1
{
    using System;

    using Service;

    public interface PIClient
    {
        string ConnectionId { get; }

        Uri ServiceUri { get; }

        int RefCount { get; set; }

        ConnectivityService ConnectivityService { get; }

        DatacenterService DatacenterService { get; }

        PIInstanceService PIInstanceService { get; }
    }
}

using EvteTo.Vim;

/* Client20 core code: generated types and methods. */

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Pairs an NFC lease with the entity it was obtained for, so both references travel together.
    /// </summary>
    public interface NfcLease
    {
        /// <summary>
        /// Value of the "NfcLeaseReference" property of the native data object.
        /// </summary>
        ManagedObjectReference NfcLeaseReference
        {
            // Reference to the lease object itself.
            get;
        }

        /// <summary>
        /// Value of the "EntityReference" property of the native data object.
        /// </summary>
        ManagedObjectReference EntityReference
        {
            // Reference to the managed entity the lease was requested for.
            get;
        }
    }
}

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for compute resource data objects (the base of the
    /// cluster wrapper).
    /// </summary>
    public interface ComputeResourceImpl : InventoryItemImpl
    {
    }
}

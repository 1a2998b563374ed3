namespace evteto.vapi.metadata.metamodel
{
    /// <summary>
    /// Binding of the metamodel description of one vAPI structure. The interop contracts only pass it around.
    /// </summary>
    public class StructureInfo
    {
    }
}

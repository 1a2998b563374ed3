namespace evteto.vapi.metadata.metamodel
{
    /// <summary>
    /// Binding of the metamodel description of one vAPI enumeration. The interop contracts only pass it around.
    /// </summary>
    public class EnumerationInfo
    {
    }
}

namespace evteto.vapi.metadata.metamodel
{
    /// <summary>
    /// Binding of the metamodel description of one operation of a service. The interop contracts only pass it around.
    /// </summary>
    public class OperationInfo
    {
    }
}

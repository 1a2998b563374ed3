namespace evteto.vapi.metadata.metamodel
{
    /// <summary>
    /// Binding of the metamodel description of one constant of a service or structure. The interop contracts only pass it around.
    /// </summary>
    public class ConstantInfo
    {
    }
}

namespace evteto.vapi.metadata.metamodel
{
    /// <summary>
    /// Binding of the metamodel description of one field of a structure. The interop contracts only pass it around.
    /// </summary>
    public class FieldInfo
    {
    }
}

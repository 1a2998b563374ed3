namespace evteto.vapi.metadata.metamodel
{
    /// <summary>
    /// Binding of the metadata elements (restrictions and the like) attached to a metamodel item, keyed by element name. The interop contracts only pass it around.
    /// </summary>
    public class ElementMap
    {
    }
}

// Stands in for Spring.NET's REST client: the JSON and feed converter namespaces, which the views import
// (using directives) but from which they take no type.
namespace Spring.Http.Converters.Json
{
    internal static class NamespaceMarker
    {
    }
}

namespace Spring.Http.Converters.Feed
{
    internal static class NamespaceMarker
    {
    }
}

// The sub-namespaces the views import (DataHelper's using directives); no type of theirs is used.
namespace EvteTo.VimAutomation.Cloud.Schema.Service
{
    internal static class NamespaceMarker
    {
    }
}

namespace EvteTo.VimAutomation.Cloud.Schema.Service.VAdc
{
    internal static class NamespaceMarker
    {
    }
}

namespace EvteTo.VimAutomation.Cloud.Schema.Service.VPod
{
    internal static class NamespaceMarker
    {
    }
}

namespace EvteTo.VimAutomation.Cloud.Schema.Gateway
{
    internal static class NamespaceMarker
    {
    }
}

namespace EvteTo.VimAutomation.Cloud.Schema.Error
{
    internal static class NamespaceMarker
    {
    }
}

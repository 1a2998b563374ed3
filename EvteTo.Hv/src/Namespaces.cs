// Namespaces that files of this part import (using EvteTo.Vim; using EvteTo.Hv.Helpers;
// using EvteTo.Hv.Impl; using EvteTo.Common;) but that hold no types: what these files use lives in EvteTo.Hv.
namespace EvteTo.Vim {
}

namespace EvteTo.Hv.Helpers {
}

namespace EvteTo.Hv.Impl {
}

namespace EvteTo.Common {
}

/*
 * A DesktopId adds no members and is accepted wherever an EntityId is expected.
 */
namespace EvteTo.Hv {
    public class DesktopId: EntityId {
    }
}

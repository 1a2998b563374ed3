/*
 * Enumerates five log level names, with implicit values 0 through 4.
 */
namespace EvteTo.Vsan65.Views {
    public enum VsanVcClusterHealthSystemVsanHealthLogLevelEnum {
        INFO,
        WARNING,
        ERROR,
        /// <summary>
        /// Values follow declaration order, so DEBUG is 3, above ERROR.
        /// </summary>
        DEBUG,
        CRITICAL,
    }
}

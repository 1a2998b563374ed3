/*
 * Declares public events on a partial class derived from SoapHttpClientProtocol, each typed by its
 * own delegate whose name ends in CompletedEventHandler. This part holds nothing besides these
 * events, so its role is to let callers attach handlers, event by event, on a given proxy object.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each event is field-like: it keeps its own delegate, which is null until a handler is
        /// attached with += and goes back to null when the last handler is removed with -=. Only
        /// code inside this class can raise or reset it.
        /// </summary>
        public event UpdateInternetScsiDigestPropertiesCompletedEventHandler UpdateInternetScsiDigestPropertiesCompleted;

        public event UpdateInternetScsiAdvancedOptionsCompletedEventHandler UpdateInternetScsiAdvancedOptionsCompleted;

        public event UpdateInternetScsiIPPropertiesCompletedEventHandler UpdateInternetScsiIPPropertiesCompleted;

        public event UpdateInternetScsiNameCompletedEventHandler UpdateInternetScsiNameCompleted;

        public event UpdateInternetScsiAliasCompletedEventHandler UpdateInternetScsiAliasCompleted;

        public event AddInternetScsiSendTargetsCompletedEventHandler AddInternetScsiSendTargetsCompleted;

        public event RemoveInternetScsiSendTargetsCompletedEventHandler RemoveInternetScsiSendTargetsCompleted;

        public event AddInternetScsiStaticTargetsCompletedEventHandler AddInternetScsiStaticTargetsCompleted;

        public event RemoveInternetScsiStaticTargetsCompletedEventHandler RemoveInternetScsiStaticTargetsCompleted;

        public event EnableMultipathPathCompletedEventHandler EnableMultipathPathCompleted;

        public event DisableMultipathPathCompletedEventHandler DisableMultipathPathCompleted;

        public event SetMultipathLunPolicyCompletedEventHandler SetMultipathLunPolicyCompleted;

        public event QueryPathSelectionPolicyOptionsCompletedEventHandler QueryPathSelectionPolicyOptionsCompleted;

        public event QueryStorageArrayTypePolicyOptionsCompletedEventHandler QueryStorageArrayTypePolicyOptionsCompleted;

        public event UpdateScsiLunDisplayNameCompletedEventHandler UpdateScsiLunDisplayNameCompleted;

        public event DetachScsiLunCompletedEventHandler DetachScsiLunCompleted;

        /// <summary>
        /// The Ex_Task events are separate from the similarly named DetachScsiLun and AttachScsiLun
        /// events, with their own delegate types, so a handler on one pair is not called for the
        /// other.
        /// </summary>
        public event DetachScsiLunEx_TaskCompletedEventHandler DetachScsiLunEx_TaskCompleted;

        public event DeleteScsiLunStateCompletedEventHandler DeleteScsiLunStateCompleted;

        public event AttachScsiLunCompletedEventHandler AttachScsiLunCompleted;

        public event AttachScsiLunEx_TaskCompletedEventHandler AttachScsiLunEx_TaskCompleted;

        public event RefreshStorageSystemCompletedEventHandler RefreshStorageSystemCompleted;

        public event DiscoverFcoeHbasCompletedEventHandler DiscoverFcoeHbasCompleted;

        public event MarkForRemovalCompletedEventHandler MarkForRemovalCompleted;

        public event FormatVffsCompletedEventHandler FormatVffsCompleted;

        public event ExtendVffsCompletedEventHandler ExtendVffsCompleted;

        /// <summary>
        /// Events are instance members, so each InternalVimService object keeps its own handler
        /// lists, and subscribing on one proxy has no effect on another.
        /// </summary>
        public event DestroyVffsCompletedEventHandler DestroyVffsCompleted;
    }
}

/*
 * Wraps host-profile and answer-file operations of a SOAP service as client methods on the
 * InternalVimService proxy, which derives from SoapHttpClientProtocol. Operations come in up to
 * three call styles. The blocking form packs its arguments into an object array in parameter
 * order, calls Invoke and casts slot 0 of the reply. The Begin/End pair does the same split across
 * BeginInvoke and EndInvoke. The event-based Async overloads create one SendOrPostCallback per
 * operation on first use, hand it to InvokeAsync and, on completion, wrap the
 * InvokeCompletedEventArgs in an operation-specific args type before raising the matching handler
 * field. Callbacks and handler fields live on the proxy instance, so every in-flight Async call of
 * one operation reports through the same handler.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ProfileCategoryMetadata[] QueryHostProfileCategoryMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("categoryName")] string[] categoryName, ManagedObjectReference profile) {
// Invoke finds the SOAP attributes by this name, so it must stay equal to the method's own name.
// Renaming the method without changing this string makes the call fail at run time rather than at
// compile time.
string p = "QueryHostProfileCategoryMetadata";
    object[] e;
    // Slots follow the parameter order of the method, because the values are serialized by
    // position into the wrapped request element. Reordering them still compiles but sends each
    // value under another element's name.
    object[] n = new object[3];
    n[0] = _this;
    // categoryName carries XmlElement, so each string becomes its own sibling categoryName element
    // with no wrapper. For example, {"a","b"} yields two elements. A null array and an empty array
    // both yield none, so the server sees no difference between them.
    n[1] = categoryName;
    n[2] = profile;
    // Invoke blocks the calling thread until the HTTP response arrives. A SOAP fault comes back as
    // a SoapException, so nothing is returned on failure.
    e = Invoke(p, n);
    // Slot 0 holds the deserialized returnval content. If it is null, the cast passes null through
    // without throwing, so callers should check for null before indexing.
    return ((ProfileCategoryMetadata[])(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostProfileCategoryMetadata(ManagedObjectReference _this, string[] categoryName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
    // The name and argument order here must match the blocking form, since both resolve the same
    // SOAP method metadata.
    string o = "QueryHostProfileCategoryMetadata";
            object[] e = new object[3];
            e[0] = _this;
            e[1] = categoryName;
            e[2] = profile;
            // Returns at once. The IAsyncResult must later go to
            // EndQueryHostProfileCategoryMetadata to obtain the array or the exception.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ProfileCategoryMetadata[] EndQueryHostProfileCategoryMetadata(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet. It rethrows any fault or transport
            // error raised during the call, so errors surface here and not in the Begin method.
            object[] e = EndInvoke(asyncResult);
            return ((ProfileCategoryMetadata[])(e[0]));
        }

        /// <remarks/>
        public void QueryHostProfileCategoryMetadataAsync(ManagedObjectReference _this, string[] categoryName, ManagedObjectReference profile) {
            // Delegates with a null userState, so the completed event cannot tell concurrent calls
            // of this operation apart by their state.
            this.QueryHostProfileCategoryMetadataAsync(_this, categoryName, profile, null);
        }

        /// <remarks/>
        public void QueryHostProfileCategoryMetadataAsync(ManagedObjectReference _this, string[] categoryName, ManagedObjectReference profile, object userState) {
            // The callback is built once and then reused for every later call on this proxy. Later
            // calls skip the allocation, and all completions go through
            // OnQueryHostProfileCategoryMetadataOperationCompleted.
            if ((this.QueryHostProfileCategoryMetadataOperationCompleted == null)) {
                this.QueryHostProfileCategoryMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostProfileCategoryMetadataOperationCompleted);
            }
            string p = "QueryHostProfileCategoryMetadata";
            object[] n = new object[3];
            n[0] = _this;
            n[1] = categoryName;
            n[2] = profile;
            // InvokeAsync returns immediately and posts completion through the synchronization
            // context captured for this operation. userState comes back in the event args and is
            // the key CancelAsync uses to find the call.
            this.InvokeAsync(p, n, this.QueryHostProfileCategoryMetadataOperationCompleted, userState);
        }

        private void OnQueryHostProfileCategoryMetadataOperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped without notice.
            if ((this.queryHostProfileCategoryMetadataCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are into the typed
                // args, and this proxy is passed as the sender.
                this.queryHostProfileCategoryMetadataCompleted(this, new QueryHostProfileCategoryMetadataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ProfileComponentMetadata[] QueryHostProfileComponentMetadata(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("componentName")] string[] componentName, ManagedObjectReference profile) {
// Same pattern as the category query, but the string array travels as componentName elements. A
// mismatch between this string and the method name breaks the metadata lookup inside Invoke.
string p = "QueryHostProfileComponentMetadata";
    object[] e;
    object[] n = new object[3];
    n[0] = _this;
    // Each entry becomes a separate componentName element. For example, three names give three
    // elements, and null gives none.
    n[1] = componentName;
    n[2] = profile;
    e = Invoke(p, n);
    // The reply's returnval elements arrive as a ProfileComponentMetadata array in slot 0, or as
    // null if slot 0 is empty.
    return ((ProfileComponentMetadata[])(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginQueryHostProfileComponentMetadata(ManagedObjectReference _this, string[] componentName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
    // Must name the same operation as the blocking QueryHostProfileComponentMetadata, since both
    // resolve the same SOAP metadata.
    string o = "QueryHostProfileComponentMetadata";
            object[] e = new object[3];
            e[0] = _this;
            e[1] = componentName;
            e[2] = profile;
            // The caller's callback runs when the response is in, and asyncState is handed back
            // through the IAsyncResult.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ProfileComponentMetadata[] EndQueryHostProfileComponentMetadata(System.IAsyncResult asyncResult) {
            // Call exactly once per Begin call, with the IAsyncResult it returned.
            object[] e = EndInvoke(asyncResult);
            return ((ProfileComponentMetadata[])(e[0]));
        }

        /// <remarks/>
        public void QueryHostProfileComponentMetadataAsync(ManagedObjectReference _this, string[] componentName, ManagedObjectReference profile) {
            // A null userState is passed on, so the Async call has no state for CancelAsync to
            // match.
            this.QueryHostProfileComponentMetadataAsync(_this, componentName, profile, null);
        }

        /// <remarks/>
        public void QueryHostProfileComponentMetadataAsync(ManagedObjectReference _this, string[] componentName, ManagedObjectReference profile, object userState) {
            if ((this.QueryHostProfileComponentMetadataOperationCompleted == null)) {
                // Created lazily and kept on the proxy, so repeated Async calls share this single
                // delegate.
                this.QueryHostProfileComponentMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryHostProfileComponentMetadataOperationCompleted);
            }
            string p = "QueryHostProfileComponentMetadata";
            object[] n = new object[3];
            n[0] = _this;
            n[1] = componentName;
            n[2] = profile;
            // Completion arrives later on OnQueryHostProfileComponentMetadataOperationCompleted,
            // not on this thread.
            this.InvokeAsync(p, n, this.QueryHostProfileComponentMetadataOperationCompleted, userState);
        }

        private void OnQueryHostProfileComponentMetadataOperationCompleted(object arg) {
            // Subscribers that attach after the call completes never see this result.
            if ((this.queryHostProfileComponentMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryHostProfileComponentMetadataCompleted(this, new QueryHostProfileComponentMetadataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ProfileProfileStructure QueryProfileStructure(ManagedObjectReference _this, ManagedObjectReference profile) {
// Takes only the profile reference besides _this, so the request carries two parameters.
string p = "QueryProfileStructure";
    object[] e;
    // Two slots, matching the two method parameters in order.
    object[] n = new object[2];
    n[0] = _this;
    n[1] = profile;
    e = Invoke(p, n);
    // Unlike the metadata queries, the result is a single ProfileProfileStructure object, not an
    // array.
    return ((ProfileProfileStructure)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginQueryProfileStructure(ManagedObjectReference _this, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
    // Uses the same method name as the blocking QueryProfileStructure, since both resolve the same
    // SOAP metadata.
    string o = "QueryProfileStructure";
            object[] e = new object[2];
            e[0] = _this;
            e[1] = profile;
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ProfileProfileStructure EndQueryProfileStructure(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // A missing return value yields null here.
            return ((ProfileProfileStructure)(e[0]));
        }

        /// <remarks/>
        public void QueryProfileStructureAsync(ManagedObjectReference _this, ManagedObjectReference profile) {
            this.QueryProfileStructureAsync(_this, profile, null);
        }

        /// <remarks/>
        public void QueryProfileStructureAsync(ManagedObjectReference _this, ManagedObjectReference profile, object userState) {
            // The delegate is shared by all QueryProfileStructure Async calls on this instance.
            if ((this.QueryProfileStructureOperationCompleted == null)) {
                this.QueryProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryProfileStructureOperationCompleted);
            }
            string p = "QueryProfileStructure";
            object[] n = new object[2];
            n[0] = _this;
            n[1] = profile;
            // Returns without waiting for the response.
            this.InvokeAsync(p, n, this.QueryProfileStructureOperationCompleted, userState);
        }

        private void OnQueryProfileStructureOperationCompleted(object arg) {
            // Handler field checked before the cast, so an absent handler costs nothing beyond
            // this test.
            if ((this.queryProfileStructureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryProfileStructureCompleted(this, new QueryProfileStructureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ApplyProfile CreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile) {
// Four parameters. profileType and profileTypeName are both strings, so the compiler cannot catch
// them being swapped.
string p = "CreateDefaultProfile";
    object[] e;
    object[] n = new object[4];
    n[0] = _this;
    // profileType must sit in slot 1 and profileTypeName in slot 2. Swapping them sends each
    // string under the other's element name.
    n[1] = profileType;
    n[2] = profileTypeName;
    n[3] = profile;
    // this.Invoke is the same inherited call used by the other blocking methods.
    e = this.Invoke(p, n);
    // Returns an ApplyProfile, or null if the reply's slot 0 is empty.
    return ((ApplyProfile)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginCreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile, System.AsyncCallback callback, object asyncState) {
    // The same four-slot layout as the blocking form follows here.
    string o = "CreateDefaultProfile";
            object[] e = new object[4];
            e[0] = _this;
            e[1] = profileType;
            e[2] = profileTypeName;
            e[3] = profile;
            return this.BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ApplyProfile EndCreateDefaultProfile(System.IAsyncResult asyncResult) {
            // Throws the call's fault here, if there was one.
            object[] e = this.EndInvoke(asyncResult);
            return ((ApplyProfile)(e[0]));
        }

        /// <remarks/>
        public void CreateDefaultProfileAsync(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile) {
            // Forwards with a null userState.
            this.CreateDefaultProfileAsync(_this, profileType, profileTypeName, profile, null);
        }

        /// <remarks/>
        public void CreateDefaultProfileAsync(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile, object userState) {
            if ((this.CreateDefaultProfileOperationCompleted == null)) {
                // Built on the first CreateDefaultProfileAsync call and reused afterwards.
                this.CreateDefaultProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDefaultProfileOperationCompleted);
            }
            string p = "CreateDefaultProfile";
            object[] n = new object[4];
            n[0] = _this;
            n[1] = profileType;
            n[2] = profileTypeName;
            n[3] = profile;
            // The four values travel in the same order as in the blocking form.
            this.InvokeAsync(p, n, this.CreateDefaultProfileOperationCompleted, userState);
        }

        private void OnCreateDefaultProfileOperationCompleted(object arg) {
            // Skipped entirely if nobody has subscribed to this operation's completion.
            if ((this.createDefaultProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createDefaultProfileCompleted(this, new CreateDefaultProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ManagedObjectReference UpdateAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec) {
// Returns a ManagedObjectReference rather than the answer file itself. The work requested by
// configSpec is referred to by that reference.
string p = "UpdateAnswerFile_Task";
    object[] e;
    object[] n = new object[3];
    n[0] = _this;
    // host selects the target, while configSpec carries the answer-file content to apply.
    n[1] = host;
    n[2] = configSpec;
    e = Invoke(p, n);
    // The returned reference is handed back as is; this method does not wait on or track what it
    // refers to.
    return ((ManagedObjectReference)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, System.AsyncCallback callback, object asyncState) {
    string o = "UpdateAnswerFile_Task";
            object[] e = new object[3];
            e[0] = _this;
            e[1] = host;
            e[2] = configSpec;
            // Completes once the server has replied with the reference.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ManagedObjectReference EndUpdateAnswerFile_Task(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // The reference comes back here, or the call's fault is thrown.
            return ((ManagedObjectReference)(e[0]));
        }

        /// <remarks/>
        public void UpdateAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec) {
            this.UpdateAnswerFile_TaskAsync(_this, host, configSpec, null);
        }

        /// <remarks/>
        public void UpdateAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, object userState) {
            if ((this.UpdateAnswerFile_TaskOperationCompleted == null)) {
                // Lazily built and then reused for every later UpdateAnswerFile_Task Async call on
                // this proxy.
                this.UpdateAnswerFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAnswerFile_TaskOperationCompleted);
            }
            string p = "UpdateAnswerFile_Task";
            object[] n = new object[3];
            n[0] = _this;
            n[1] = host;
            n[2] = configSpec;
            // The outcome is reported through OnUpdateAnswerFile_TaskOperationCompleted.
            this.InvokeAsync(p, n, this.UpdateAnswerFile_TaskOperationCompleted, userState);
        }

        private void OnUpdateAnswerFile_TaskOperationCompleted(object arg) {
            // The delegate field ald is called with this proxy and typed args when it is not null.
            if ((this.ald != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ald(this, new UpdateAnswerFile_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public AnswerFileValidationResult ValidateAnswerFile(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, HostApplyProfile applyProfile) {
// Four parameters: host, the answer-file spec, and the HostApplyProfile to validate it against.
string p = "ValidateAnswerFile";
    object[] e;
    object[] n = new object[4];
    n[0] = _this;
    n[1] = host;
    n[2] = configSpec;
    // applyProfile fills the last slot. Dropping it would shift nothing else but leave the server
    // without that element.
    n[3] = applyProfile;
    e = Invoke(p, n);
    // The validation outcome is returned as one AnswerFileValidationResult, or null if slot 0 is
    // empty.
    return ((AnswerFileValidationResult)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginValidateAnswerFile(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, HostApplyProfile applyProfile, System.AsyncCallback callback, object asyncState) {
    string o = "ValidateAnswerFile";
            object[] e = new object[4];
            e[0] = _this;
            e[1] = host;
            e[2] = configSpec;
            e[3] = applyProfile;
            // Same four arguments in the same order as the blocking form.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public AnswerFileValidationResult EndValidateAnswerFile(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // Rethrows any failure from the validation call.
            return ((AnswerFileValidationResult)(e[0]));
        }

        /// <remarks/>
        public void ValidateAnswerFileAsync(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, HostApplyProfile applyProfile) {
            this.ValidateAnswerFileAsync(_this, host, configSpec, applyProfile, null);
        }

        /// <remarks/>
        public void ValidateAnswerFileAsync(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec, HostApplyProfile applyProfile, object userState) {
            if ((this.ValidateAnswerFileOperationCompleted == null)) {
                // Shared delegate for every ValidateAnswerFile Async call on this proxy.
                this.ValidateAnswerFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAnswerFileOperationCompleted);
            }
            string p = "ValidateAnswerFile";
            object[] n = new object[4];
            n[0] = _this;
            n[1] = host;
            n[2] = configSpec;
            n[3] = applyProfile;
            // userState is returned in ValidateAnswerFileCompletedEventArgs so the handler can
            // match results to requests.
            this.InvokeAsync(p, n, this.ValidateAnswerFileOperationCompleted, userState);
        }

        private void OnValidateAnswerFileOperationCompleted(object arg) {
            // Without a handler, validation results from Async calls are lost.
            if ((this.validateAnswerFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateAnswerFileCompleted(this, new ValidateAnswerFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public AnswerFile RetrieveAnswerFile(ManagedObjectReference _this, ManagedObjectReference host) {
// Only the host reference is sent besides _this.
string p = "RetrieveAnswerFile";
    object[] e;
    object[] n = new object[2];
    n[0] = _this;
    n[1] = host;
    e = Invoke(p, n);
    // The answer file comes back as a single AnswerFile object, or null.
    return ((AnswerFile)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveAnswerFile(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
    string o = "RetrieveAnswerFile";
            object[] e = new object[2];
            e[0] = _this;
            e[1] = host;
            // Pairs with EndRetrieveAnswerFile.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public AnswerFile EndRetrieveAnswerFile(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            return ((AnswerFile)(e[0]));
        }

        /// <remarks/>
        public void RetrieveAnswerFileAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.RetrieveAnswerFileAsync(_this, host, null);
        }

        /// <remarks/>
        public void RetrieveAnswerFileAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.RetrieveAnswerFileOperationCompleted == null)) {
                // Built once per proxy and reused.
                this.RetrieveAnswerFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAnswerFileOperationCompleted);
            }
            string p = "RetrieveAnswerFile";
            object[] n = new object[2];
            n[0] = _this;
            n[1] = host;
            // Non-blocking; the result arrives through retrieveAnswerFileCompleted.
            this.InvokeAsync(p, n, this.RetrieveAnswerFileOperationCompleted, userState);
        }

        private void OnRetrieveAnswerFileOperationCompleted(object arg) {
            // The handler field is tested before any work is done.
            if ((this.retrieveAnswerFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveAnswerFileCompleted(this, new RetrieveAnswerFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public AnswerFile RetrieveAnswerFileForProfile(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile) {
// Differs from RetrieveAnswerFile only by the extra applyProfile argument, which fills slot 2.
string p = "RetrieveAnswerFileForProfile";
    object[] e;
    object[] n = new object[3];
    n[0] = _this;
    n[1] = host;
    n[2] = applyProfile;
    e = Invoke(p, n);
    // The cast yields null if the reply has no returnval.
    return ((AnswerFile)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveAnswerFileForProfile(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile, System.AsyncCallback callback, object asyncState) {
    string o = "RetrieveAnswerFileForProfile";
            object[] e = new object[3];
            e[0] = _this;
            e[1] = host;
            e[2] = applyProfile;
            // Three arguments, as in the blocking form.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public AnswerFile EndRetrieveAnswerFileForProfile(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // Call once with the IAsyncResult from BeginRetrieveAnswerFileForProfile.
            return ((AnswerFile)(e[0]));
        }

        /// <remarks/>
        public void RetrieveAnswerFileForProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile) {
            this.RetrieveAnswerFileForProfileAsync(_this, host, applyProfile, null);
        }

        /// <remarks/>
        public void RetrieveAnswerFileForProfileAsync(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile, object userState) {
            if ((this.RetrieveAnswerFileForProfileOperationCompleted == null)) {
                // Created on the first Async call and kept for later ones.
                this.RetrieveAnswerFileForProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAnswerFileForProfileOperationCompleted);
            }
            string p = "RetrieveAnswerFileForProfile";
            object[] n = new object[3];
            n[0] = _this;
            n[1] = host;
            n[2] = applyProfile;
            // Completion runs later through the stored callback.
            this.InvokeAsync(p, n, this.RetrieveAnswerFileForProfileOperationCompleted, userState);
        }

        private void OnRetrieveAnswerFileForProfileOperationCompleted(object arg) {
            // Results go unseen unless this handler is set before the call completes.
            if ((this.retrieveAnswerFileForProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.retrieveAnswerFileForProfileCompleted(this, new RetrieveAnswerFileForProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ManagedObjectReference ExportAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host) {
// Like UpdateAnswerFile_Task, this returns a reference, not file content.
string p = "ExportAnswerFile_Task";
    object[] e;
    object[] n = new object[2];
    n[0] = _this;
    n[1] = host;
    e = Invoke(p, n);
    // The reference is handed back without further processing.
    return ((ManagedObjectReference)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginExportAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
    string o = "ExportAnswerFile_Task";
            object[] e = new object[2];
            e[0] = _this;
            e[1] = host;
            // Returns immediately with the pending IAsyncResult.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ManagedObjectReference EndExportAnswerFile_Task(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // Yields the reference or throws the call's error.
            return ((ManagedObjectReference)(e[0]));
        }

        /// <remarks/>
        public void ExportAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.ExportAnswerFile_TaskAsync(_this, host, null);
        }

        /// <remarks/>
        public void ExportAnswerFile_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.ExportAnswerFile_TaskOperationCompleted == null)) {
                // Built lazily on the first Async call, then reused.
                this.ExportAnswerFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportAnswerFile_TaskOperationCompleted);
            }
            string p = "ExportAnswerFile_Task";
            object[] n = new object[2];
            n[0] = _this;
            n[1] = host;
            // Reports through OnExportAnswerFile_TaskOperationCompleted.
            this.InvokeAsync(p, n, this.ExportAnswerFile_TaskOperationCompleted, userState);
        }

        private void OnExportAnswerFile_TaskOperationCompleted(object arg) {
            // The delegate field alh receives the typed completion args when it is set.
            if ((this.alh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.alh(this, new ExportAnswerFile_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ManagedObjectReference CheckAnswerFileStatus_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
// host is an array here, flattened into repeated host elements. For example, three hosts give
// three sibling elements, and null or empty gives none.
string p = "CheckAnswerFileStatus_Task";
    object[] e;
    object[] n = new object[2];
    n[0] = _this;
    n[1] = host;
    e = Invoke(p, n);
    // A single reference comes back even when many hosts are passed in.
    return ((ManagedObjectReference)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginCheckAnswerFileStatus_Task(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
    string o = "CheckAnswerFileStatus_Task";
            object[] e = new object[2];
            e[0] = _this;
            e[1] = host;
            // The host array goes in slot 1, as in the blocking form.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ManagedObjectReference EndCheckAnswerFileStatus_Task(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // Rethrows any fault from the call.
            return ((ManagedObjectReference)(e[0]));
        }

        /// <remarks/>
        public void CheckAnswerFileStatus_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.CheckAnswerFileStatus_TaskAsync(_this, host, null);
        }

        /// <remarks/>
        public void CheckAnswerFileStatus_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            if ((this.CheckAnswerFileStatus_TaskOperationCompleted == null)) {
                // One delegate is shared by all Async calls of this operation.
                this.CheckAnswerFileStatus_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAnswerFileStatus_TaskOperationCompleted);
            }
            string p = "CheckAnswerFileStatus_Task";
            object[] n = new object[2];
            n[0] = _this;
            n[1] = host;
            // Non-blocking; the completion is raised through ali.
            this.InvokeAsync(p, n, this.CheckAnswerFileStatus_TaskOperationCompleted, userState);
        }

        private void OnCheckAnswerFileStatus_TaskOperationCompleted(object arg) {
            // The delegate field ali is called with typed args only when it is not null.
            if ((this.ali != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ali(this, new CheckAnswerFileStatus_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public AnswerFileStatusResult[] QueryAnswerFileStatus(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
// Takes the same repeated host elements as CheckAnswerFileStatus_Task, but returns an array of
// status results directly instead of a reference.
string p = "QueryAnswerFileStatus";
    object[] e;
    object[] n = new object[2];
    n[0] = _this;
    n[1] = host;
    e = Invoke(p, n);
    // The cast yields null instead of an empty array if slot 0 is null.
    return ((AnswerFileStatusResult[])(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginQueryAnswerFileStatus(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
    string o = "QueryAnswerFileStatus";
            object[] e = new object[2];
            e[0] = _this;
            e[1] = host;
            // The argument layout matches QueryAnswerFileStatus.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public AnswerFileStatusResult[] EndQueryAnswerFileStatus(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // Wait for the call and rethrow any fault here.
            return ((AnswerFileStatusResult[])(e[0]));
        }

        /// <remarks/>
        public void QueryAnswerFileStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
            this.QueryAnswerFileStatusAsync(_this, host, null);
        }

        /// <remarks/>
        public void QueryAnswerFileStatusAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
            if ((this.QueryAnswerFileStatusOperationCompleted == null)) {
                // Built once per proxy and reused.
                this.QueryAnswerFileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAnswerFileStatusOperationCompleted);
            }
            string p = "QueryAnswerFileStatus";
            object[] n = new object[2];
            n[0] = _this;
            n[1] = host;
            // The result array is delivered through queryAnswerFileStatusCompleted.
            this.InvokeAsync(p, n, this.QueryAnswerFileStatusOperationCompleted, userState);
        }

        private void OnQueryAnswerFileStatusOperationCompleted(object arg) {
            // If no handler is set, the completed status array is dropped.
            if ((this.queryAnswerFileStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queryAnswerFileStatusCompleted(this, new QueryAnswerFileStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
/// <remarks/>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
public ComplianceResult CheckHostCompliance(ManagedObjectReference _this, HostProfileConfigInfo config, ProfileHostProfileEngineHostInfo hostInfo, [System.Xml.Serialization.XmlElementAttribute("deferredParam")] ProfileDeferredPolicyOptionParameter[] deferredParam) {
// Four parameters: the profile config, host info, and an array of deferred policy option
// parameters.
string p = "CheckHostCompliance";
    object[] e;
    object[] n = new object[4];
    n[0] = _this;
    n[1] = config;
    n[2] = hostInfo;
    // deferredParam is flattened into repeated deferredParam elements. For example, two entries
    // give two elements, and null sends none.
    n[3] = deferredParam;
    e = Invoke(p, n);
    // A single ComplianceResult comes back, or null.
    return ((ComplianceResult)(e[0]));
    }
    
        /// <remarks/>
        public System.IAsyncResult BeginCheckHostCompliance(ManagedObjectReference _this, HostProfileConfigInfo config, ProfileHostProfileEngineHostInfo hostInfo, ProfileDeferredPolicyOptionParameter[] deferredParam, System.AsyncCallback callback, object asyncState) {
    string o = "CheckHostCompliance";
            object[] e = new object[4];
            e[0] = _this;
            e[1] = config;
            e[2] = hostInfo;
            e[3] = deferredParam;
            // Same four arguments in the same order as the blocking form.
            return BeginInvoke(o, e, callback, asyncState);
    }
    
        /// <remarks/>
        public ComplianceResult EndCheckHostCompliance(System.IAsyncResult asyncResult) {
            object[] e = EndInvoke(asyncResult);
            // Rethrows any fault raised by the compliance check.
            return ((ComplianceResult)(e[0]));
        }

        /// <remarks/>
        public void CheckHostComplianceAsync(ManagedObjectReference _this, HostProfileConfigInfo config, ProfileHostProfileEngineHostInfo hostInfo, ProfileDeferredPolicyOptionParameter[] deferredParam) {
            // Forwards to the overload that takes a userState, passing null.
            this.CheckHostComplianceAsync(_this, config, hostInfo, deferredParam, null);
        }
    }
}

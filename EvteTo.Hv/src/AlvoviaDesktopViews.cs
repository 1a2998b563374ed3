/*
 * Wraps a generated service proxy in typed classes, one per managed object, each built from an
 * AlvoviaClient and a ManagedObjectReference that go straight to ViewBase. Every method follows
 * the same path. It builds a ViewApi request type, puts this instance's MoRef into _this and
 * converts each argument with VIConvert.ToWsdlType. It then wraps the request and sends it through
 * base.ViewApiServiceProxy. Returned objects come back through VIConvert.ToVim plus a cast, while
 * string and Boolean results are returned as read. A FaultException from any call is handed to
 * FaultUtility.HandleFault and its result is thrown; other exceptions pass through untouched, and
 * no method keeps state between calls beyond what the constructor gives ViewBase.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvteTo.Hv;
using ViewApi;

namespace EvteTo.Hv
{
    /// <summary>
    /// Read-only access to health records, with one lookup by id and one listing, both sent against
    /// the managed object given to the constructor.
    /// </summary>
    public class SecurityServerHealth : ViewBase
    {
        /// <summary>
        /// Stores nothing of its own; the client and reference go to ViewBase, and MoRef later
        /// becomes the _this target of each request this instance sends.
        /// </summary>
        public SecurityServerHealth(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Fetches one health record: the id is converted to its wire type, sent, and the reply's
        /// returnval is converted back and cast to SecurityServerHealthInfo.
        /// </summary>
        public SecurityServerHealthInfo SecurityServerHealth_Get(SecurityServerId id)
        {
            try
            {
                // The request object is local and built fresh on each call, so two calls on the
                // same instance never share a request object.
                ViewApi.SecurityServerHealth_GetRequestType runCmd = new ViewApi.SecurityServerHealth_GetRequestType();
                // _this names the server-side object the operation runs against; ToWsdlType
                // returns a general object, so the cast to the ViewApi reference type throws
                // InvalidCastException if the conversion yields anything else, and that exception
                // is not caught here.
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                // The argument is converted the same way as the reference; the local
                // SecurityServerId and the ViewApi SecurityServerId are different types, so a
                // plain assignment would not compile.
                runCmd.id = (ViewApi.SecurityServerId)VIConvert.ToWsdlType(id);

                // The proxy takes an outer request wrapper around the request type, and its reply
                // is a wrapper too: the Response1 object holds an inner
                // SecurityServerHealth_GetResponse whose returnval carries the result.
                ViewApi.SecurityServerHealth_GetResponse1 response = base.ViewApiServiceProxy.SecurityServerHealth_Get(new ViewApi.SecurityServerHealth_GetRequest(runCmd));
                // ToVim returns an object, so the cast restores the local type; a null reference
                // passes the cast unchanged, while an object of another type raises
                // InvalidCastException, which escapes because only FaultException is handled.
                return (SecurityServerHealthInfo)VIConvert.ToVim(response.SecurityServerHealth_GetResponse.returnval);
            }
            catch (FaultException e)
            {
                // The caller sees whatever exception HandleFault returns in place of the
                // FaultException; if HandleFault throws on its own, that exception propagates
                // instead.
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Lists every health record the service returns for this managed object; only _this is
        /// sent, as the operation takes no other argument.
        /// </summary>
        public SecurityServerHealthInfo[] SecurityServerHealth_List()
        {
            try
            {
                ViewApi.SecurityServerHealth_ListRequestType runCmd = new ViewApi.SecurityServerHealth_ListRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);

                // Unlike the single-value call above, the reply wrapper here exposes the array
                // directly as SecurityServerHealth_ListResponse1, with no returnval step, so get
                // and list methods read their results from differently shaped replies.
                ViewApi.SecurityServerHealth_ListResponse response = base.ViewApiServiceProxy.SecurityServerHealth_List(new ViewApi.SecurityServerHealth_ListRequest(runCmd));
                // The whole array is converted in one ToVim call and cast to the local array type;
                // element conversion happens inside VIConvert rather than in a loop here.
                return (SecurityServerHealthInfo[])VIConvert.ToVim(response.SecurityServerHealth_ListResponse1);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Acts on sessions by SessionId. Besides one summary read, it offers disconnect, logoff,
    /// forced logoff, reset, restart and messaging. Each comes in a single-id form and a batch form
    /// that takes an array of ids and sends it in one request.
    /// </summary>
    public class Session : ViewBase
    {
        public Session(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// The one Session method with a result: the converted id goes out, and the returnval is
        /// converted back and cast to SessionLocalSummaryView.
        /// </summary>
        public SessionLocalSummaryView Session_GetLocalSummaryView(SessionId id)
        {
            try
            {
                ViewApi.Session_GetLocalSummaryViewRequestType runCmd = new ViewApi.Session_GetLocalSummaryViewRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);

                ViewApi.Session_GetLocalSummaryViewResponse1 response = base.ViewApiServiceProxy.Session_GetLocalSummaryView(new ViewApi.Session_GetLocalSummaryViewRequest(runCmd));
                return (SessionLocalSummaryView)VIConvert.ToVim(response.Session_GetLocalSummaryViewResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Returns nothing; success is signalled only by the lack of an exception, since the proxy
        /// call's reply is not read.
        /// </summary>
        public void Session_Disconnect(SessionId id)
        {
            try
            {
                ViewApi.Session_DisconnectRequestType runCmd = new ViewApi.Session_DisconnectRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);

                // The proxy's return value is discarded, so any data the service sends back for a
                // disconnect is not available to the caller.
                base.ViewApiServiceProxy.Session_Disconnect(new ViewApi.Session_DisconnectRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Batch form: the whole ids array is converted by one ToWsdlType call and sent as a single
        /// request, so the service gets one operation rather than one per id; nothing here checks
        /// the array for null, emptiness or duplicates before sending.
        /// </summary>
        public void Session_DisconnectSessions(SessionId[] ids)
        {
            try
            {
                ViewApi.Session_DisconnectSessionsRequestType runCmd = new ViewApi.Session_DisconnectSessionsRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                // The cast is to ViewApi.SessionId[], so ToWsdlType has to return an array of the
                // wire type for the whole input; a result of any other type throws
                // InvalidCastException before the request is sent.
                runCmd.ids = (ViewApi.SessionId[])VIConvert.ToWsdlType(ids);

                base.ViewApiServiceProxy.Session_DisconnectSessions(new ViewApi.Session_DisconnectSessionsRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Single-session logoff; its request carries the same fields as Session_LogoffForced, and
        /// the two differ only in which proxy operation is invoked.
        /// </summary>
        public void Session_Logoff(SessionId id)
        {
            try
            {
                ViewApi.Session_LogoffRequestType runCmd = new ViewApi.Session_LogoffRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);

                base.ViewApiServiceProxy.Session_Logoff(new ViewApi.Session_LogoffRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Same request contents as Session_Logoff; the forced behaviour is chosen by calling this
        /// method, not by a flag in the request.
        /// </summary>
        public void Session_LogoffForced(SessionId id)
        {
            try
            {
                ViewApi.Session_LogoffForcedRequestType runCmd = new ViewApi.Session_LogoffForcedRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);

                base.ViewApiServiceProxy.Session_LogoffForced(new ViewApi.Session_LogoffForcedRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Batch counterpart of Session_Logoff, sending all ids in one request built the same way
        /// as Session_DisconnectSessions.
        /// </summary>
        public void Session_LogoffSessions(SessionId[] ids)
        {
            try
            {
                ViewApi.Session_LogoffSessionsRequestType runCmd = new ViewApi.Session_LogoffSessionsRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.ids = (ViewApi.SessionId[])VIConvert.ToWsdlType(ids);

                base.ViewApiServiceProxy.Session_LogoffSessions(new ViewApi.Session_LogoffSessionsRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Batch counterpart of Session_LogoffForced; as with the single-id pair, only the proxy
        /// operation differs from Session_LogoffSessions.
        /// </summary>
        public void Session_LogoffSessionsForced(SessionId[] ids)
        {
            try
            {
                ViewApi.Session_LogoffSessionsForcedRequestType runCmd = new ViewApi.Session_LogoffSessionsForcedRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.ids = (ViewApi.SessionId[])VIConvert.ToWsdlType(ids);

                base.ViewApiServiceProxy.Session_LogoffSessionsForced(new ViewApi.Session_LogoffSessionsForcedRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Sends a message of the given msgType to one session, addressed by its converted id.
        /// </summary>
        public void Session_SendMessage(SessionId id, System.String msgType, System.String message)
        {
            try
            {
                ViewApi.Session_SendMessageRequestType runCmd = new ViewApi.Session_SendMessageRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);
                // msgType and message are plain strings copied into the request as they are, with
                // no conversion or checking, unlike the id, which goes through ToWsdlType.
                runCmd.msgType = msgType;
                runCmd.message = message;

                base.ViewApiServiceProxy.Session_SendMessage(new ViewApi.Session_SendMessageRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Sends one msgType and message pair together with the whole ids array in a single
        /// request, rather than calling Session_SendMessage once per id.
        /// </summary>
        public void Session_SendMessages(SessionId[] ids, System.String msgType, System.String message)
        {
            try
            {
                ViewApi.Session_SendMessagesRequestType runCmd = new ViewApi.Session_SendMessagesRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.ids = (ViewApi.SessionId[])VIConvert.ToWsdlType(ids);
                runCmd.msgType = msgType;
                runCmd.message = message;

                base.ViewApiServiceProxy.Session_SendMessages(new ViewApi.Session_SendMessagesRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Single-session reset; the request holds only _this and the converted id, and the reply
        /// is not read.
        /// </summary>
        public void Session_Reset(SessionId id)
        {
            try
            {
                ViewApi.Session_ResetRequestType runCmd = new ViewApi.Session_ResetRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);

                base.ViewApiServiceProxy.Session_Reset(new ViewApi.Session_ResetRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Batch reset built like the other batch methods: one converted ids array, one request, no
        /// per-id result returned to the caller.
        /// </summary>
        public void Session_ResetSessions(SessionId[] ids)
        {
            try
            {
                ViewApi.Session_ResetSessionsRequestType runCmd = new ViewApi.Session_ResetSessionsRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.ids = (ViewApi.SessionId[])VIConvert.ToWsdlType(ids);

                base.ViewApiServiceProxy.Session_ResetSessions(new ViewApi.Session_ResetSessionsRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Single-session restart; its request shape matches Session_Reset, and only the proxy
        /// operation called differs.
        /// </summary>
        public void Session_Restart(SessionId id)
        {
            try
            {
                ViewApi.Session_RestartRequestType runCmd = new ViewApi.Session_RestartRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SessionId)VIConvert.ToWsdlType(id);

                base.ViewApiServiceProxy.Session_Restart(new ViewApi.Session_RestartRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Batch counterpart of Session_Restart; if the call faults, the caller gets one exception
        /// for the whole batch, not one per id.
        /// </summary>
        public void Session_RestartSessions(SessionId[] ids)
        {
            try
            {
                ViewApi.Session_RestartSessionsRequestType runCmd = new ViewApi.Session_RestartSessionsRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.ids = (ViewApi.SessionId[])VIConvert.ToWsdlType(ids);

                base.ViewApiServiceProxy.Session_RestartSessions(new ViewApi.Session_RestartSessionsRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Create, read, list, update and delete for sites, each request addressed to the managed
    /// object this instance was built with.
    /// </summary>
    public class Site : ViewBase
    {
        public Site(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Internal method used to create Site for use in create Site
        /// service.
        /// </summary>
        /// <param name="base">Information about the site. The details vary based on the configured brokerMode.
        public SiteId Site_Create(SiteBase @base)
        {
            try
            {
                ViewApi.Site_CreateRequestType runCmd = new ViewApi.Site_CreateRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                // The parameter carries an @ prefix because base is a C# keyword; runCmd.@base is
                // the request field named base, whereas base.ViewApiServiceProxy two lines below
                // refers to the ViewBase class.
                runCmd.@base = (ViewApi.SiteBase)VIConvert.ToWsdlType(@base);

                ViewApi.Site_CreateResponse1 response = base.ViewApiServiceProxy.Site_Create(new ViewApi.Site_CreateRequest(runCmd));
                // Create hands back only the new SiteId, not a SiteInfo; a caller that needs the
                // stored details passes that id to Site_Get.
                return (SiteId)VIConvert.ToVim(response.Site_CreateResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to get configured information for use in
        /// getting a Site.
        /// </summary>
        /// <param name="id">Site to read information for.
        public SiteInfo Site_Get(SiteId id)
        {
            try
            {
                ViewApi.Site_GetRequestType runCmd = new ViewApi.Site_GetRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SiteId)VIConvert.ToWsdlType(id);

                ViewApi.Site_GetResponse1 response = base.ViewApiServiceProxy.Site_Get(new ViewApi.Site_GetRequest(runCmd));
                // Same reply shape as the other single-value reads: the Response1 wrapper, then
                // Site_GetResponse, then returnval, converted and cast to SiteInfo.
                return (SiteInfo)VIConvert.ToVim(response.Site_GetResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to list Sites.
        /// </summary>
        public SiteInfo[] Site_List()
        {
            try
            {
                ViewApi.Site_ListRequestType runCmd = new ViewApi.Site_ListRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);

                ViewApi.Site_ListResponse response = base.ViewApiServiceProxy.Site_List(new ViewApi.Site_ListRequest(runCmd));
                // The array is read straight from Site_ListResponse1, as in the other list
                // methods, and cast as a whole to SiteInfo[].
                return (SiteInfo[])VIConvert.ToVim(response.Site_ListResponse1);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to update Site.
        /// </summary>
        /// <param name="id">Site to udpate.
        /// <param name="updates">Fields and values with which to udpate.
        public void Site_Update(SiteId id, MapEntry[] updates)
        {
            try
            {
                ViewApi.Site_UpdateRequestType runCmd = new ViewApi.Site_UpdateRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SiteId)VIConvert.ToWsdlType(id);
                // updates is a partial change set of MapEntry pairs converted as one array; fields
                // left out of it are not sent, and nothing here checks the keys or values.
                runCmd.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);

                base.ViewApiServiceProxy.Site_Update(new ViewApi.Site_UpdateRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to delete Site.
        /// </summary>
        /// <param name="id">Site to delete.
        public void Site_Delete(SiteId id)
        {
            try
            {
                ViewApi.Site_DeleteRequestType runCmd = new ViewApi.Site_DeleteRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.SiteId)VIConvert.ToWsdlType(id);

                // Delete returns nothing, so a caller learns of failure only through the exception
                // thrown from the catch block.
                base.ViewApiServiceProxy.Site_Delete(new ViewApi.Site_DeleteRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Asks which space-reclamation level a target supports, with one method for each kind of
    /// target: one takes a virtualCenter id, the other a ServerDefinition.
    /// </summary>
    public class SpaceReclamation : ViewBase
    {
        public SpaceReclamation(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Gets the SREC level supported by the VirtualCenter queried for.
        /// Callers must use "SpaceReclamation_IsSupportedByServerDefinition" to
        /// query for supported level for standalone ESX hosts.
        /// </summary>
        /// <param name="virtualCenter">VirtualCenter to query for supported space reclamation level</param>
        public String SpaceReclamation_IsSupportedByVirtualCenter(VirtualCenterId virtualCenter)
        {
            try
            {
                ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequestType runCmd = new ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.virtualCenter = (ViewApi.VirtualCenterId)VIConvert.ToWsdlType(virtualCenter);

                ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse1 response = base.ViewApiServiceProxy.SpaceReclamation_IsSupportedByVirtualCenter(new ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequest(runCmd));
                // returnval is already a System.String, so it is returned as read without going
                // through VIConvert.ToVim; String in the signature is the same type through the
                // using System directive.
                System.String res = response.SpaceReclamation_IsSupportedByVirtualCenterResponse.returnval;
                return res;
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Gets the SREC level supported by the standalone ESX host queried for.
        /// Callers must use "SpaceReclamation_IsSupportedByVirtualCenter" to query
        /// for supported level for VirtualCenter.
        /// </summary>
        /// <param name="serverDefinition">Standalone ESX server identifier</param>
        public System.String SpaceReclamation_IsSupportedByServerDefinition(ServerDefinition serverDefinition)
        {
            try
            {
                ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequestType runCmd = new ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.serverDefinition = (ViewApi.ServerDefinition)VIConvert.ToWsdlType(serverDefinition);

                ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse1 response = base.ViewApiServiceProxy.SpaceReclamation_IsSupportedByServerDefinition(new ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequest(runCmd));
                // Same string handling as the virtualCenter query; only the argument type and the
                // proxy operation differ.
                System.String res = response.SpaceReclamation_IsSupportedByServerDefinitionResponse.returnval;
                return res;
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Lists storage accelerator status records. Both methods return arrays, including
    /// ListByServerDefinition, whose single ServerDefinition argument still yields a
    /// StorageAcceleratorHostInfo[].
    /// </summary>
    public class StorageAcceleratorHost : ViewBase
    {
        public StorageAcceleratorHost(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Gets the list of storage accelerator statuses of all ESX hosts
        /// configured in a VirtualCenter.
        /// </summary>
        /// <param name="virtualCenter">VirtualCenter for which to list the
        /// storage accelerator statuses of ESXhosts.
        public StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByVirtualCenter(VirtualCenterId virtualCenter)
        {
            try
            {
                ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequestType runCmd = new ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.virtualCenter = (ViewApi.VirtualCenterId)VIConvert.ToWsdlType(virtualCenter);

                ViewApi.StorageAcceleratorHost_ListByVirtualCenterResponse response = base.ViewApiServiceProxy.StorageAcceleratorHost_ListByVirtualCenter(new ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequest(runCmd));
                // The array comes directly from
                // StorageAcceleratorHost_ListByVirtualCenterResponse1 and is converted and cast in
                // one step.
                return (StorageAcceleratorHostInfo[])VIConvert.ToVim(response.StorageAcceleratorHost_ListByVirtualCenterResponse1);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Gets the storage accelerator status of a standalone ESX host.
        /// </summary>
        /// <param name="serverDefinition">Standalone ESX server identifier
        /// for which to get the storage accelerator status.
        public StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByServerDefinition(ServerDefinition serverDefinition)
        {
            try
            {
                ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequestType runCmd = new ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.serverDefinition = (ViewApi.ServerDefinition)VIConvert.ToWsdlType(serverDefinition);

                ViewApi.StorageAcceleratorHost_ListByServerDefinitionResponse response = base.ViewApiServiceProxy.StorageAcceleratorHost_ListByServerDefinition(new ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequest(runCmd));
                // This reply is also read as an array, so callers of the ServerDefinition form
                // must handle a result with any number of entries, not a single record.
                return (StorageAcceleratorHostInfo[])VIConvert.ToVim(response.StorageAcceleratorHost_ListByServerDefinitionResponse1);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Reads and partially updates one syslog configuration, so neither method takes an id; the
    /// managed object reference alone says which configuration is used.
    /// </summary>
    public class Syslog : ViewBase
    {
        public Syslog(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Update configured settings for syslog. This "update" operation
        /// partially updates the configuration structure.
        /// </summary>
        /// <param name="updates">List of name/value pairs that represent options
        /// the caller wishes to update.
        public void Syslog_Update(MapEntry[] updates)
        {
            try
            {
                ViewApi.Syslog_UpdateRequestType runCmd = new ViewApi.Syslog_UpdateRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                // updates is converted as one MapEntry array; options left out of it are not sent
                // with the request.
                runCmd.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);

                base.ViewApiServiceProxy.Syslog_Update(new ViewApi.Syslog_UpdateRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Returns the currently configured Syslog configuration.
        /// </summary>
        public SyslogInfo Syslog_Get()
        {
            try
            {
                ViewApi.Syslog_GetRequestType runCmd = new ViewApi.Syslog_GetRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);

                ViewApi.Syslog_GetResponse1 response = base.ViewApiServiceProxy.Syslog_Get(new ViewApi.Syslog_GetRequest(runCmd));
                // Returns the configuration object converted from returnval and cast to
                // SyslogInfo; it takes no argument besides _this.
                return (SyslogInfo)VIConvert.ToVim(response.Syslog_GetResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// This class is named Task inside EvteTo.Hv. In files that also import
    /// System.Threading.Tasks, the bare name Task becomes ambiguous and must be qualified.
    /// </summary>
    public class Task : ViewBase
    {
        public Task(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Reads one task's TaskInfo by id, going through the same Response1 and returnval chain as
        /// the other single-value reads.
        /// </summary>
        public TaskInfo Task_Get(TaskId id)
        {
            try
            {
                ViewApi.Task_GetRequestType runCmd = new ViewApi.Task_GetRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.TaskId)VIConvert.ToWsdlType(id);

                ViewApi.Task_GetResponse1 response = base.ViewApiServiceProxy.Task_Get(new ViewApi.Task_GetRequest(runCmd));
                return (TaskInfo)VIConvert.ToVim(response.Task_GetResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        public void Task_Cancel(TaskId id)
        {
            try
            {
                ViewApi.Task_CancelRequestType runCmd = new ViewApi.Task_CancelRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.TaskId)VIConvert.ToWsdlType(id);

                // Returns once the proxy call completes; nothing here waits for the task to stop,
                // so a caller that needs the outcome reads the task again with Task_Get.
                base.ViewApiServiceProxy.Task_Cancel(new ViewApi.Task_CancelRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Create, read, update, delete and list for URL redirections, keyed by URLRedirectionId and
    /// sent against this instance's managed object.
    /// </summary>
    public class URLRedirection : ViewBase
    {
        public URLRedirection(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Internal method used to create URLRedirection for use in create
        /// URLRedirection service.
        /// </summary>
        /// <param name="urlRedirectionSpec">Specification for the URLRedirection to be
        /// created.
        public URLRedirectionId URLRedirection_Create(URLRedirectionSpec urlRedirectionSpec)
        {
            try
            {
                ViewApi.URLRedirection_CreateRequestType runCmd = new ViewApi.URLRedirection_CreateRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.urlRedirectionSpec = (ViewApi.URLRedirectionSpec)VIConvert.ToWsdlType(urlRedirectionSpec);

                ViewApi.URLRedirection_CreateResponse1 response = base.ViewApiServiceProxy.URLRedirection_Create(new ViewApi.URLRedirection_CreateRequest(runCmd));
                // Create returns only the new URLRedirectionId, the same id type that Get, Update
                // and Delete take.
                return (URLRedirectionId)VIConvert.ToVim(response.URLRedirection_CreateResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to get configured information for use in
        /// getting a URLRedirection.
        /// </summary>
        /// <param name="id">URLRedirectionId for URLRedirection to read information for.
        public URLRedirectionInfo URLRedirection_Get(URLRedirectionId id)
        {
            try
            {
                ViewApi.URLRedirection_GetRequestType runCmd = new ViewApi.URLRedirection_GetRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.URLRedirectionId)VIConvert.ToWsdlType(id);

                ViewApi.URLRedirection_GetResponse1 response = base.ViewApiServiceProxy.URLRedirection_Get(new ViewApi.URLRedirection_GetRequest(runCmd));
                // The returnval is converted and cast to URLRedirectionInfo; an object of another
                // type here would raise InvalidCastException rather than a translated fault.
                return (URLRedirectionInfo)VIConvert.ToVim(response.URLRedirection_GetResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Update a url redirection performs a partial update of that
        /// redirection. The redirection's configuration settings are
        /// passed into this service in the "updates" argument.
        /// </summary>
        /// <param name="id">URLRedirectionId for the redirection to update.
        /// <param name="updates">List of name/value pairs that represent options
        /// the caller wishes to update.
        public void URLRedirection_Update(URLRedirectionId id, MapEntry[] updates)
        {
            try
            {
                ViewApi.URLRedirection_UpdateRequestType runCmd = new ViewApi.URLRedirection_UpdateRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.URLRedirectionId)VIConvert.ToWsdlType(id);
                // The id and the updates array are converted separately, and both must convert
                // before the request is sent, so a failed conversion leaves the redirection
                // untouched by this call.
                runCmd.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);

                base.ViewApiServiceProxy.URLRedirection_Update(new ViewApi.URLRedirection_UpdateRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to delete URLRedirection.
        /// </summary>
        /// <param name="id">URLRedirectionId for URLRedirection to delete.
        public void URLRedirection_Delete(URLRedirectionId id)
        {
            try
            {
                ViewApi.URLRedirection_DeleteRequestType runCmd = new ViewApi.URLRedirection_DeleteRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.id = (ViewApi.URLRedirectionId)VIConvert.ToWsdlType(id);

                // The reply from the delete is not read; completing without an exception is the
                // only sign of success.
                base.ViewApiServiceProxy.URLRedirection_Delete(new ViewApi.URLRedirection_DeleteRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Internal method used to list URLRedirections.
        /// </summary>
        public URLRedirectionInfo[] URLRedirection_List()
        {
            try
            {
                ViewApi.URLRedirection_ListRequestType runCmd = new ViewApi.URLRedirection_ListRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);

                ViewApi.URLRedirection_ListResponse response = base.ViewApiServiceProxy.URLRedirection_List(new ViewApi.URLRedirection_ListRequest(runCmd));
                // As in the other list methods, the array is read straight from
                // URLRedirection_ListResponse1 and cast as a whole to URLRedirectionInfo[].
                return (URLRedirectionInfo[])VIConvert.ToVim(response.URLRedirection_ListResponse1);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

    /// <summary>
    /// Manages users set up for unauthenticated access by UserOrGroupId, with create, get, delete
    /// and list operations and a check of whether an id is such a user.
    /// </summary>
    public class UnauthenticatedAccessUser : ViewBase
    {
        public UnauthenticatedAccessUser(AlvoviaClient client, ManagedObjectReference moRef)
            : base(client, moRef)
        {
        }

        /// <summary>
        /// Create a new unauthenticated access user.
        /// </summary>
        /// <param name="userData">Unauthenticated access user desired attributes.</param>
        public UserOrGroupId UnauthenticatedAccessUser_Create(UnauthenticatedAccessUserData userData)
        {
            try
            {
                ViewApi.UnauthenticatedAccessUser_CreateRequestType runCmd = new ViewApi.UnauthenticatedAccessUser_CreateRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.userData = (ViewApi.UnauthenticatedAccessUserData)VIConvert.ToWsdlType(userData);

                ViewApi.UnauthenticatedAccessUser_CreateResponse1 response = base.ViewApiServiceProxy.UnauthenticatedAccessUser_Create(new ViewApi.UnauthenticatedAccessUser_CreateRequest(runCmd));
                // Create hands back a UserOrGroupId, the id type that Get, Delete and
                // UnauthenticatedAccessUser_IsUnauthenticatedAccessUser take.
                return (UserOrGroupId)VIConvert.ToVim(response.UnauthenticatedAccessUser_CreateResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Retrieve the description of an unauthenticated access user.
        /// </summary>
        /// <param name="userId">Identify the user.</param>
        public UnauthenticatedAccessUserInfo UnauthenticatedAccessUser_Get(UserOrGroupId userId)
        {
            try
            {
                ViewApi.UnauthenticatedAccessUser_GetRequestType runCmd = new ViewApi.UnauthenticatedAccessUser_GetRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.userId = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userId);

                ViewApi.UnauthenticatedAccessUser_GetResponse1 response = base.ViewApiServiceProxy.UnauthenticatedAccessUser_Get(new ViewApi.UnauthenticatedAccessUser_GetRequest(runCmd));
                // Reads one user's description; the userId field name differs from the id field
                // used by the other classes, but it is converted the same way.
                return (UnauthenticatedAccessUserInfo)VIConvert.ToVim(response.UnauthenticatedAccessUser_GetResponse.returnval);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Delete a unauthenticated access user.
        /// </summary>
        /// <param name="userId">Identify the user to delete.</param>
        public void UnauthenticatedAccessUser_Delete(UserOrGroupId userId)
        {
            try
            {
                ViewApi.UnauthenticatedAccessUser_DeleteRequestType runCmd = new ViewApi.UnauthenticatedAccessUser_DeleteRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.userId = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userId);

                base.ViewApiServiceProxy.UnauthenticatedAccessUser_Delete(new ViewApi.UnauthenticatedAccessUser_DeleteRequest(runCmd));
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// List all unauthenticated access users.
        /// </summary>
        public UnauthenticatedAccessUserInfo[] UnauthenticatedAccessUser_List()
        {
            try
            {
                ViewApi.UnauthenticatedAccessUser_ListRequestType runCmd = new ViewApi.UnauthenticatedAccessUser_ListRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);

                ViewApi.UnauthenticatedAccessUser_ListResponse response = base.ViewApiServiceProxy.UnauthenticatedAccessUser_List(new ViewApi.UnauthenticatedAccessUser_ListRequest(runCmd));
                // The array is read straight from UnauthenticatedAccessUser_ListResponse1 and cast
                // to UnauthenticatedAccessUserInfo[] in one step.
                return (UnauthenticatedAccessUserInfo[])VIConvert.ToVim(response.UnauthenticatedAccessUser_ListResponse1);
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

        /// <summary>
        /// Determine if a given user/group is currently configured for
        /// unauthenticated access.
        /// </summary>
        /// <param name="userId">User/Group to be checked.</param>
        /// <returns>true if the user is configured for unauthenticated access,
        /// and false if not.</returns>
        public Boolean UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(UserOrGroupId userId)
        {
            try
            {
                ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequestType runCmd = new ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequestType();
                runCmd._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
                runCmd.userId = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(userId);

                ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1 response = base.ViewApiServiceProxy.UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(new ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest(runCmd));
                // returnval is assigned to a System.Boolean and returned without VIConvert; a bool
                // cannot be null, so the method yields true or false unless an exception is
                // raised.
                System.Boolean res = response.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse.returnval;
                return res;
            }
            catch (FaultException e)
            {
                throw FaultUtility.HandleFault(e);
            }
        }

    }

}

/*
 * Runs queries against the ViewApi service and manages their result sessions on the server.
 * QueryService_GetCount and QueryService_Query each answer in a single call, QueryService_Create
 * starts a paged result from its definition, and QueryService_GetNext and QueryService_Delete work
 * on a result by its QueryId, while QueryService_DeleteAll takes none. Each method sets _this from
 * the inherited MoRef, converts arguments with VIConvert.ToWsdlType, calls ViewApiServiceProxy
 * and, apart from GetCount, converts results back with VIConvert.ToVim; a FaultException becomes
 * the exception FaultUtility.HandleFault returns.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   public class QueryService : ViewBase {

      public QueryService(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <summary>
      /// The only method that returns a primitive: the int returnval is copied as it is, with no
      /// ToVim step.
      /// </summary>
      public int QueryService_GetCount(QueryDefinition definition) {
         // A count of 0 from the service and this initial 0 look the same, but the initial value
         // is never returned on a fault because the catch always throws.
         int result_ = 0;
         try {
            ViewApi.QueryService_GetCountRequestType requestValues_ = new ViewApi.QueryService_GetCountRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.definition = (ViewApi.QueryDefinition)VIConvert.ToWsdlType(definition);
            ViewApi.QueryService_GetCountResponse1 response_ = ViewApiServiceProxy.QueryService_GetCount(new ViewApi.QueryService_GetCountRequest(requestValues_));
            int response = response_.QueryService_GetCountResponse.returnval;
            result_ = response;
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Execute a query and return one page of data.
      /// </summary>
      /// <param name="definition">Query definition.</param>
      public QueryResults QueryService_Query(QueryDefinition definition) {
         // Takes the same QueryDefinition as QueryService_Create and returns the same QueryResults
         // type; the two differ only in which proxy operation receives the request.
         QueryResults result_ = null;
         try {
            ViewApi.QueryService_QueryRequestType requestValues_ = new ViewApi.QueryService_QueryRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.definition = (ViewApi.QueryDefinition)VIConvert.ToWsdlType(definition);
            ViewApi.QueryService_QueryResponse1 response_ = ViewApiServiceProxy.QueryService_Query(new ViewApi.QueryService_QueryRequest(requestValues_));
            ViewApi.QueryResults response = response_.QueryService_QueryResponse.returnval;
            result_ = (QueryResults)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Execute a query and create one page of data.
      /// </summary>
      /// <param name="definition">Query definition including query pagination specification. 
      /// If LimitInformation is not specified in the QueryDefinition, default values will be used. 
      /// Maximum number of items per request is limited, but server allows multiple requests at the 
      /// same time. Server creates a snapshot of the requested data, and sends it in chunks back to the client.</param>
      public QueryResults QueryService_Create(QueryDefinition definition) {
         QueryResults result_ = null;
         try {
            ViewApi.QueryService_CreateRequestType requestValues_ = new ViewApi.QueryService_CreateRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.definition = (ViewApi.QueryDefinition)VIConvert.ToWsdlType(definition);
            ViewApi.QueryService_CreateResponse1 response_ = ViewApiServiceProxy.QueryService_Create(new ViewApi.QueryService_CreateRequest(requestValues_));
            ViewApi.QueryResults response = response_.QueryService_CreateResponse.returnval;
            result_ = (QueryResults)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Sends only the QueryId and no definition, so the caller has to keep the id between calls.
      /// </summary>
      public QueryResults QueryService_GetNext(QueryId id) {
         QueryResults result_ = null;
         try {
            ViewApi.QueryService_GetNextRequestType requestValues_ = new ViewApi.QueryService_GetNextRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.QueryId)VIConvert.ToWsdlType(id);
            ViewApi.QueryService_GetNextResponse1 response_ = ViewApiServiceProxy.QueryService_GetNext(new ViewApi.QueryService_GetNextRequest(requestValues_));
            ViewApi.QueryResults response = response_.QueryService_GetNextResponse.returnval;
            result_ = (QueryResults)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Delete a single query result session.
      /// </summary>
      /// <param name="id">Query result to be deleted.</param>
      public void QueryService_Delete(QueryId id) {
         try {
            ViewApi.QueryService_DeleteRequestType requestValues_ = new ViewApi.QueryService_DeleteRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.QueryId)VIConvert.ToWsdlType(id);
            ViewApi.QueryService_DeleteResponse1 response_ = ViewApiServiceProxy.QueryService_Delete(new ViewApi.QueryService_DeleteRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

      /// <summary>
      /// Delete all query result sessions.
      /// </summary>
      public void QueryService_DeleteAll() {
         // Sends no id, so unlike QueryService_Delete it is not limited to one QueryId.
         try {
            ViewApi.QueryService_DeleteAllRequestType requestValues_ = new ViewApi.QueryService_DeleteAllRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.QueryService_DeleteAllResponse1 response_ = ViewApiServiceProxy.QueryService_DeleteAll(new ViewApi.QueryService_DeleteAllRequest(requestValues_));
         } catch (FaultException exception_) {
            // As in every method here, only FaultException is caught and replaced by HandleFault's
            // result.
            throw FaultUtility.HandleFault(exception_);
         }
      }

   }
}

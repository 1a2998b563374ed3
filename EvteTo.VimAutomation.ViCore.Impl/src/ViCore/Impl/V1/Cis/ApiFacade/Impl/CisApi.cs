/*
 * Wraps one VimClient's CIS connection and exposes tagging and data services through interfaces.
 * CisApi creates the CisClient and each service lazily, so nothing contacts the CIS endpoint until
 * a service's Value is first read. Each service takes the CisApi in its constructor, reads
 * CisApi.Client.Value, casts its ConnectionService to CisConnectionServiceBase and requests one
 * typed service stub; after that, its methods pass arguments and results straight through. Reading
 * any service's Value therefore also forces creation of the CisClient. With the default Lazy mode,
 * an exception thrown by a factory is cached and rethrown on every later Value read.
 */
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using System;
using evteto.vapi.std;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade.Impl
{
   internal class CisApi : ICisApi
   {
      /// <summary>
      /// The client whose CisService supplies the CIS connection; it is set only in the
      /// constructor.
      /// </summary>
      internal VimClient _vimClient { get; private set; }
      internal CisApi(VimClient client)
      {
         _vimClient = client;
         // The CisClient is requested with the "https" argument on the first Client.Value read and
         // then shared by all four services.
         Client = new Lazy<global::EvteTo.VimAutomation.Cis.Core.Interop.V1.CisClient>(() => {
            return _vimClient.CisService.GetCisClient("https");
         });
         // Each factory captures this instance, so every service, whenever it is built, uses the
         // same CisApi and therefore the same CisClient.
         Tag = new Lazy<ICisTagService>(() => { return new CisTagService(this); });
         TagAssociation = new Lazy<ICisTagAssociationService>(() => { return new CisTagAssociationService(this); });
         TagCategory = new Lazy<ICisTagCategoryService>(() => { return new CisTagCategoryService(this); });    
         DataService = new Lazy<ICisDataService>(() => { return new CisDataService(this); });           
      }

      internal Lazy<CisClient> Client { get; private set; }
      public Lazy<ICisTagService> Tag { get; private set;}
      public Lazy<ICisTagAssociationService> TagAssociation { get; private set;}
      public Lazy<ICisTagCategoryService> TagCategory { get; private set;}
      public Lazy<ICisDataService> DataService { get; private set; }
   }

   /// <summary>
   /// Shared base that gives each service access to its owning CisApi; it holds no connection state
   /// of its own.
   /// </summary>
   internal class CisApiServiceBase : ServiceAdapter, CisServiceFacade
   {
      internal CisApi CisApi { get; private set;}
      internal CisApiServiceBase(CisApi cisApi) { 
         this.CisApi = cisApi;   
      }
   }

   internal class CisDataService : CisApiServiceBase, ICisDataService, CisServiceFacade
   {
      internal CisDataService(CisApi cisApi) : base(cisApi) {
         // CisApi is already set here because the base constructor runs before this body. The
         // ResourceModel stub is fetched once and reused for every Query call.
         DataService = ((global::EvteTo.VimAutomation.Cis.Core.Interop.V1.Service.CisConnectionServiceBase)CisApi.Client.Value.ConnectionService).GetService<global::evteto.cis.data.svc.ResourceModel>();
      }

      private  global::evteto.cis.data.svc.ResourceModel DataService { get; set; }
      public global::evteto.cis.data.svc.ResourceModelTypes.ResultSet Query(global::evteto.cis.data.svc.ResourceModelTypes.QuerySpec querySpec)
      {
         return DataService.Query(querySpec);
      }
   }

   internal class CisTagAssociationService : CisApiServiceBase, ICisTagAssociationService, CisServiceFacade
   {
      internal CisTagAssociationService(CisApi cisApi) : base(cisApi) {
         // The TagAssociation stub is fetched once from the shared connection service, following
         // the same pattern as CisDataService.
         TagAssociationService = ((global::EvteTo.VimAutomation.Cis.Core.Interop.V1.Service.CisConnectionServiceBase)cisApi.Client.Value.ConnectionService).GetService<global::evteto.cis.tagging.TagAssociation>();
      }

      private  global::evteto.cis.tagging.TagAssociation TagAssociationService { get; set; }

      /// <summary>
      /// Attach and Detach forward the tag id and DynamicID unchanged; neither value is checked
      /// here.
      /// </summary>
      public void Attach(string tagId, DynamicID objectId)
      {
          TagAssociationService.Attach(tagId, objectId);
      }

      public void Detach(string tagId, DynamicID objectId)
      {
          TagAssociationService.Detach(tagId, objectId);
      }

      /// <summary>
      /// The stub's result list is returned unchanged, and the tagIds list is forwarded as given,
      /// including when it is empty.
      /// </summary>
      public System.Collections.Generic.List<global::evteto.cis.tagging.TagAssociationTypes.TagToObjects> ListAttachedObjectsOnTags(System.Collections.Generic.List<string> tagIds)
      {
          return TagAssociationService.ListAttachedObjectsOnTags(tagIds);
      }
   }

   internal class CisTagCategoryService : CisApiServiceBase, ICisTagCategoryService, CisServiceFacade
   {
      internal CisTagCategoryService(CisApi cisApi) : base(cisApi) {
         CategoryService = ((global::EvteTo.VimAutomation.Cis.Core.Interop.V1.Service.CisConnectionServiceBase)cisApi.Client.Value.ConnectionService).GetService<global::evteto.cis.tagging.Category>();
      }

      /// <summary>
      /// Unlike the other services' stubs, this property is public and has a public setter, so it
      /// can be replaced after construction; each method below uses whatever stub it holds at call
      /// time.
      /// </summary>
      public global::evteto.cis.tagging.Category CategoryService { get; set; }

      public virtual void Update(string categoryId, global::evteto.cis.tagging.CategoryTypes.UpdateSpec updateSpec)
      {
          CategoryService.Update(categoryId, updateSpec);
      }

      public virtual string Create(global::evteto.cis.tagging.CategoryTypes.CreateSpec createSpec)
      {
          // Returns the identifier string that the stub produces for the new category.
          return CategoryService.Create(createSpec);
      }

      public virtual global::evteto.cis.tagging.CategoryModel Get(string categoryId)
      {
          return CategoryService.Get(categoryId);
      }
      public void Delete(string categoryId)
      {
          CategoryService.Delete(categoryId);
      }
   }


   internal class CisTagService : CisApiServiceBase, ICisTagService, CisServiceFacade
   {
      internal CisTagService(CisApi cisApi) : base(cisApi) {
         // The Tag stub is fetched once here, and List, Get, Create, Update and Delete all go
         // through it.
         TagService = ((global::EvteTo.VimAutomation.Cis.Core.Interop.V1.Service.CisConnectionServiceBase)cisApi.Client.Value.ConnectionService).GetService<global::evteto.cis.tagging.Tag>();
      }

      private  global::evteto.cis.tagging.Tag TagService { get; set; }    

      /// <summary>
      /// List, Get and Create are virtual and can be overridden by subclasses, while Update and
      /// Delete are not.
      /// </summary>
      public virtual System.Collections.Generic.List<string> List()
      {
        return TagService.List();
      }

      public virtual global::evteto.cis.tagging.TagModel Get(string tagId)
      {
        return TagService.Get(tagId);
      }

      public virtual string Create(global::evteto.cis.tagging.TagTypes.CreateSpec createSpec)
      {
        return TagService.Create(createSpec);
      }

      public void Update(String tagId, global::evteto.cis.tagging.TagTypes.UpdateSpec updateSpec)
      {
        TagService.Update(tagId, updateSpec);
      }

      public void Delete(String tagId)
      {
        TagService.Delete(tagId);
      }
   }        
}

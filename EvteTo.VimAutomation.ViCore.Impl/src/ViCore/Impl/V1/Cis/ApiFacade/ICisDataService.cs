namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade
{
   using global::EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api;

   using evteto.cis.data.svc;

   using ResourceModelTypes = evteto.cis.data.svc.ResourceModelTypes;

   /// <summary>
   /// Facade over the data query service; the result set holds only objects that meet the query
   /// spec.
   /// </summary>
   internal interface ICisDataService : CisServiceFacade
   {
      #region Methods

      /// <summary>
      /// Retrieves the collection of Data objects. The objects returned must conform to the set or look-up criteria defined in the query specification.
      /// </summary>
      ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec);

      #endregion
   }
}

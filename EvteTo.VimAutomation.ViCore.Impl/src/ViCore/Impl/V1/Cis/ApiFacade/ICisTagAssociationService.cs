namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade
{
   using global::EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api;

   using evteto.cis.tagging;
   using evteto.vapi.std;

   /// <summary>
   /// Facade for linking tags to objects. Objects are named by DynamicID, and the bulk listing
   /// takes many tag ids in one call.
   /// </summary>
   internal interface ICisTagAssociationService : CisServiceFacade
   {
      #region Methods

      /// <summary>
      /// Attach a tag to an object
      /// </summary>
      void Attach(string tagId, DynamicID objectId);

      /// <summary>
      /// Detach a tag from an object.
      /// </summary>
      void Detach(string tagId, DynamicID objectId);

      /// <summary>
      /// List all attached objects for a collection of tags.
      /// </summary>
      System.Collections.Generic.List<TagAssociationTypes.TagToObjects> ListAttachedObjectsOnTags(System.Collections.Generic.List<string> tagIds);

      #endregion
   }
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade
{
   using System.Collections.Generic;

   using global::EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api;

   using evteto.cis.tagging;

   /// <summary>
   /// Facade for tag CRUD. List returns tag ids only, and Get must be called for each id to load
   /// its TagModel.
   /// </summary>
   internal interface ICisTagService : CisServiceFacade
   {
      #region Methods

      /// <summary>
      /// List all existing tags.
      /// </summary>
      List<string> List();

      /// <summary>
      /// Returns information about the tag.
      /// </summary>
      TagModel Get(string tagId);

      /// <summary>
      /// Creates a tag according to a create spec.
      /// </summary>
      string Create(TagTypes.CreateSpec createSpec);

      /// <summary>
      /// Deletes an existing tag
      /// </summary>
      void Delete(string tagId);

      /// <summary>
      /// Updates a tag using the update spec.
      /// </summary>
      void Update(string tagId, TagTypes.UpdateSpec updateSpec);

      #endregion
   }
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade
{
    using global::EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api;
    
    using evteto.cis.tagging;

    /// <summary>
    /// Facade for tag category CRUD. Create returns the new category id, which the other methods
    /// take as their key.
    /// </summary>
    internal interface ICisTagCategoryService : CisServiceFacade
    {
        #region Methods

        /// <summary>
        /// Create a new category. 
        /// </summary>
        /// <returns>The identifier of the newly created category.</returns>
        string Create(CategoryTypes.CreateSpec createSpec);

        /// <summary>
        /// Returns information about an existing category.
        /// </summary>
        CategoryModel Get(string categoryId);

        /// <summary>
        /// Delete an existing category.
        /// </summary>
        void Delete(string categoryId);

        /// <summary>
        /// Updates an existing category.
        /// </summary>
        void Update(string categoryId, CategoryTypes.UpdateSpec updateSpec);

        #endregion
    }
}

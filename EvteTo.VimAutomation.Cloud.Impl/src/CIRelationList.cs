namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Rel values for the link elements
    /// </summary>
    public static class CIRelationList
    {
        /// <summary>
        /// Self link for the specified catalog item relative to the parent catalog's href.
        /// </summary>
        public const string CatalogItem = "catalogItem";

        /// <summary>
        /// Reverse reference to the catalog parent of the catalog item.
        /// </summary>
        public const string Alternative = "alternate";

        /// <summary>
        /// Link to the next page in a paged collection.
        /// </summary>
        public const string NextPage = "nextPage";

        /// <summary>
        /// Link to the prev. page in a paged collection.
        /// </summary>
        public const string PreviousPage = "previousPage";

        /// <summary>
        /// Link to the first page in a paged collection.
        /// </summary>
        public const string FirstPage = "firstPage";

        /// <summary>
        /// Link to the last page in a paged collection.
        /// </summary>
        public const string LastPage = "lastPage";

        /// <summary>
        /// Entity resolver link
        /// </summary>
        public const string EntityResolver = "entityResolver";

        /// <summary>
        /// The link to a down/child object or a set of down/child objects
        /// </summary>
        public const string Down = "down";

        /// <summary>
        /// The link to the up/self object
        /// </summary>
        public const string Up = "up";

    }
}

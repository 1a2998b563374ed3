namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade
{
   using System;

   /// <summary>
   /// Entry point to the tagging and data services. Each one is Lazy, so a service is built on its
   /// first Value access and not when the facade is made.
   /// </summary>
   internal interface ICisApi
   {
      #region Services 

      /// <summary>
      /// Gets the Tag service.
      /// </summary>
      Lazy<ICisTagService> Tag { get; }

      /// <summary>
      /// Gets the Tag Association Service.
      /// </summary>
      Lazy<ICisTagAssociationService> TagAssociation { get; }

      /// <summary>
      /// Gets the Tag Category service.
      /// </summary>
      Lazy<ICisTagCategoryService> TagCategory { get; }

      /// <summary>
      /// Gets the Data Service.
      /// </summary>
      Lazy<ICisDataService> DataService { get; }

      #endregion
   }
}

using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// Contract for raw cloud object views. Every overload yields SchemaConvertable items, so a
   /// caller casts to the concrete view type it expects.
   /// </summary>
   public interface ViewService
   {
      /// <summary>
      /// Get a collection of CI views based on the provided IDs, viewLevel option, and exact match option.
      /// </summary>
      /// <param name="id">list of IDs for searching</param>
      /// <param name="viewLevel">the specific view level for which this method should search if specified.
      ///                         If null, autodetect View level using id.</param>
      /// <param name="exactViewLevelOnly">If true, only the view that matches the specific viewLevel will be returned.
      ///                                  If false, methods will return CIView with its higher view level.
      ///                                  This value is ignored if viewLevel is null</param>
      /// <returns>a collection of CI views</returns>
      IEnumerable<SchemaConvertable> GetCiView(string[] id, CIViewLevel? viewLevel, Boolean exactViewLevelOnly = true);

      /// <summary>
      /// Get a collection of CI views based on the provided IDs and view type.
      /// </summary>
      /// <param name="id">list of IDs for searching</param>
      /// <param name="viewType">type representing the CI view to create</param>
      /// <returns>a collection of CI views</returns>
      IEnumerable<SchemaConvertable> GetCiView(string[] id, Type viewType);

      /// <summary>
      /// Get a collection of CI views using the provided CIObjectInterop list.
      /// </summary>
      /// <param name="cloudObjectList">cloudObjectList</param>
      /// <returns>a collection of CI views</returns>
      IEnumerable<SchemaConvertable> GetCiView(List<CIObjectInterop> cloudObjectList);

      /// <summary>
      /// Get a collection of CI views based on the provided hrefs.
      /// </summary>
      /// <param name="href">list of Href for searching</param>
      /// <returns>a collection of CI views</returns>
      IEnumerable<SchemaConvertable> GetCiView(string[] href);
   }
}

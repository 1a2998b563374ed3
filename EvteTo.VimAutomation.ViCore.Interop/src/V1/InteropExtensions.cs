using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   /// <summary>
   /// Helpers on interop objects used by the services.
   /// </summary>
   public static class InteropExtensions
   {
      /// <summary>
      /// A new list holding only <paramref name="item"/>, for the service calls that take lists.
      /// </summary>
      public static List<T> CreateSingleElementList<T>(this T item) where T : VIObjectCoreInterop
      {
         return new List<T> { item };
      }
   }
}

using System;
using System.Linq;

namespace EvteTo.Vim
{
   public partial class ViewBase
   {
      /// <summary>
      /// Copies the listed properties of a collector result for this object into the view. A
      /// property counts when its path equals one of <paramref name="properties"/> or lies under
      /// it (for "config", also "config.name"). Null or empty takes every property of the result.
      /// </summary>
      public void SetViewData(ObjectContent objectContent, string[] properties)
      {
         if (properties == null || properties.Length == 0 || objectContent == null || objectContent.PropSet == null)
         {
            ViewData.Set(this, objectContent);
            return;
         }
         foreach (var property in objectContent.PropSet)
         {
            if (property == null || string.IsNullOrEmpty(property.Name))
            {
               continue;
            }
            if (properties.Any(p => !string.IsNullOrEmpty(p) &&
                  (property.Name == p || property.Name.StartsWith(p + ".", StringComparison.Ordinal))))
            {
               ViewData.SetPath(this, property.Name, property.Val);
            }
         }
      }
   }
}

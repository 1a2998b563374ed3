using System.Globalization;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// Texts about server objects for messages.
   /// </summary>
   public static class GenericServerCallHelper
   {
      /// <summary>
      /// The object's kind (its class name without "Impl") and its name, such as
      /// "Folder 'Discovered'"; null for no object.
      /// </summary>
      public static string GetViObjectFriendlyName(VIObjectInterop viObject)
      {
         if (viObject == null)
         {
            return null;
         }
         string kind = viObject.GetType().Name;
         if (kind.EndsWith("Impl"))
         {
            kind = kind.Substring(0, kind.Length - "Impl".Length);
         }
         return string.Format(CultureInfo.InvariantCulture, "{0} '{1}'", kind, viObject.Name);
      }
   }
}

using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VimManagedObjectReference = EvteTo.Vim.ManagedObjectReference;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// Converts between the ids of the ViCore objects ("Type-value", for example
   /// "VirtualMachine-vm-42") and the managed object references of the server.
   /// </summary>
   public static class MoHelper
   {
      public static string GetIdByTypeAndValue(string type, string value)
      {
         return type + "-" + value;
      }

      /// <summary>
      /// Splits an id at its first '-': the type before, the value after. An id without '-' has
      /// no type.
      /// </summary>
      public static void GetTypeAndValueById(string id, out string type, out string value)
      {
         if (id == null)
            throw new ArgumentNullException("id");

         var dash = id.IndexOf('-');
         if (dash < 0)
         {
            type = null;
            value = id;
            return;
         }
         type = id.Substring(0, dash);
         value = id.Substring(dash + 1);
      }

      public static string GetIdValue(string id)
      {
         if (id == null)
            return null;

         string type, value;
         GetTypeAndValueById(id, out type, out value);
         return value;
      }

      public static string ConvertToStringId(this VimManagedObjectReference moRef)
      {
         return moRef == null ? null : GetIdByTypeAndValue(moRef.Type, moRef.Value);
      }

      public static VimManagedObjectReference ConvertToViNetMoRef(this string id)
      {
         if (id == null)
            return null;

         string type, value;
         GetTypeAndValueById(id, out type, out value);
         return new VimManagedObjectReference { Type = type, Value = value };
      }

      /// <summary>
      /// True when both objects come from the same server connection.
      /// </summary>
      public static bool ClientEquals(object first, object second)
      {
         var firstObject = first as VIObjectCoreInterop;
         var secondObject = second as VIObjectCoreInterop;
         if (firstObject == null || secondObject == null)
            return false;

         return ReferenceEquals(firstObject.GetClient(), secondObject.GetClient());
      }
   }
}

/*
 * Extension helpers that convert between string ids and managed object references, for both the
 * main Vim type and the InternalVimApi_50 type. A string becomes a reference by way of
 * MoHelper.GetTypeAndValueById. A reference becomes a string by joining type and value with a
 * hyphen, so type "VirtualMachine" with value "vm-12" gives "VirtualMachine-vm-12". A null
 * reference becomes the empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   static class InteropHelper
   {
      public static ManagedObjectReference ConvertToMoRef(this string id)
      {
         string type;
         string value;
         MoHelper.GetTypeAndValueById(id, out type, out value);
         return new ManagedObjectReference
         {
            Type = type,
            Value = value
         };
      }

      /// <summary>
      /// Keeps input order and makes one reference per id; a null array throws on the foreach.
      /// </summary>
      public static ManagedObjectReference[] ConvertToMoRef(this string[] idList)
      {
         var result = new List<ManagedObjectReference>();
         foreach (string idString in idList)
         {
            result.Add(ConvertToMoRef(idString));
         }
         return result.ToArray();
      }

      /// <summary>
      /// Same parsing as ConvertToMoRef, but it fills the internal type, whose type property is
      /// lower-case.
      /// </summary>
      public static InternalVimApi_50.ManagedObjectReference ConvertToMoRef50(this string id)
      {
         string type;
         string value;
         MoHelper.GetTypeAndValueById(id, out type, out value);
         return new InternalVimApi_50.ManagedObjectReference
         {
            type = type,
            Value = value
         };
      }

      /// <summary>
      /// Copies type and value field by field; a null internalMoref throws here.
      /// </summary>
      public static ManagedObjectReference ConvertToMoRef(this InternalVimApi_50.ManagedObjectReference internalMoref)
      {
         return new ManagedObjectReference
         {
            Type = internalMoref.type,
            Value = internalMoref.Value
         };
      }

      /// <summary>
      /// Takes the value of the uid's relative distinguished name and parses it as an id, so that
      /// value must be in the same type-value form.
      /// </summary>
      public static ManagedObjectReference ConvertUidToMoRef(string uid)
      {
         var moId = DistinguishedName.GetRdnValue(uid);
         return ConvertToMoRef(moId);
      }

      public static string ConvertToStringId(this ManagedObjectReference moRef)
      {
         if (moRef == null)
         {
            return "";
         }
         return GetIdByTypeAndValue(moRef.Type, moRef.Value);
      }

      public static string ConvertToStringId(this InternalVimApi_50.ManagedObjectReference moRef)
      {
         if (moRef == null)
         {
            return "";
         }
         return GetIdByTypeAndValue(moRef.type, moRef.Value);
      }

      /// <summary>
      /// A null type returns the value alone with no hyphen, so such an id keeps no type.
      /// </summary>
      private static string GetIdByTypeAndValue(string type, string value)
      {
         if (type == null)
         {
            return value;
         }
         return type + "-" + value;
      }
   }
}

using System;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Lets the user give objects by Uid where a cmdlet's Id parameter expects the server-side id:
   /// with SimplifyIds (the default) each value of the cmdlet's string Id parameter that is a Uid
   /// (a distinguished name) is replaced, for the current record, by the id it names (the value of
   /// its last relative name). Cmdlets that compare ids in their full form turn it off.
   /// </summary>
   public class UidDispatchHelper
   {
      private const string IdParameterName = "Id";

      private readonly Cmdlet _cmdlet;

      public UidDispatchHelper(Cmdlet cmdlet)
      {
         _cmdlet = cmdlet;
         SimplifyIds = true;
      }

      public bool SimplifyIds { get; set; }

      /// <summary>
      /// Replaces the Uids in the Id parameter by their ids, when SimplifyIds is set.
      /// </summary>
      public void SimplifyIdParameter()
      {
         if (!SimplifyIds)
         {
            return;
         }
         var property = _cmdlet.GetType().GetProperty(IdParameterName, BindingFlags.Public | BindingFlags.Instance);
         if (property == null || !property.CanRead || !property.CanWrite ||
             !property.IsDefined(typeof(ParameterAttribute), true))
         {
            return;
         }
         if (property.PropertyType == typeof(string[]))
         {
            var ids = (string[])property.GetValue(_cmdlet, null);
            if (ids != null && ids.Any(DistinguishedName.IsDistinguishedName))
            {
               property.SetValue(_cmdlet, ids.Select(SimplifyId).ToArray(), null);
            }
         }
         else if (property.PropertyType == typeof(string))
         {
            var id = (string)property.GetValue(_cmdlet, null);
            if (DistinguishedName.IsDistinguishedName(id))
            {
               property.SetValue(_cmdlet, SimplifyId(id), null);
            }
         }
      }

      /// <summary>
      /// The id a Uid names; anything else unchanged.
      /// </summary>
      public static string SimplifyId(string id)
      {
         return DistinguishedName.IsDistinguishedName(id) ? DistinguishedName.GetRdnValue(id) : id;
      }
   }
}

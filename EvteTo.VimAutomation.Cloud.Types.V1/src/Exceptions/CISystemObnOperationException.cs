/*
 * Error for names on which an operation is unavailable. The constructor turns the names into a
 * quoted, comma-separated list and inserts it into the resource message before the base
 * constructor runs. It fixes the category and severity, and keeps both the name and type lists for
 * callers. A null names list fails inside FormatList before any of this completes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvteTo.VimAutomation.Cloud.Types.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class CISystemObnOperationException : CIException
   {
      private readonly IList<string> _names;
      private readonly IList<Type> _types;

      private const string ITEM_SEPARATOR = ", ";

      public CISystemObnOperationException(IList<string> names, IList<Type> types, string errorId, object targetObject,
         Exception innerException, string connectionId)
         : base(
            errorId, VimException.ErrorCategory.InvalidOperation,
            string.Format(Strings.Core_Types_CloudSystemObnOperation_Unavailable, FormatList<string>(names)),
            VimException.VimExceptionSeverity.Severe, targetObject, innerException,
            Strings.Cloud_Types_InvalidOperationAction, connectionId)
      {
         _names = names;
         _types = types;
      }

      public IList<string> Names { get { return _names; } }

      public IList<Type> Types { get { return _types; } }

      /// <summary>
      /// Must be static, because it runs inside the base constructor's argument list, where
      /// instance members cannot be used.
      /// </summary>
      private static String FormatList<T>(IEnumerable<T> list)
      {
         StringBuilder sb = new StringBuilder();
         foreach (T item in list)
         {
            sb.AppendFormat("'{0}'{1}", item, ITEM_SEPARATOR);
         }

         // Drops the trailing separator. For example, items a and b first give 'a', 'b', and then
         // 'a', 'b' without the trailing comma. An empty list leaves the builder empty, so no
         // removal happens and the result is an empty string.
         if (sb.Length >= ITEM_SEPARATOR.Length)
         {
            sb.Remove(sb.Length - ITEM_SEPARATOR.Length, ITEM_SEPARATOR.Length);
         }
         return sb.ToString();
      }
   }
}

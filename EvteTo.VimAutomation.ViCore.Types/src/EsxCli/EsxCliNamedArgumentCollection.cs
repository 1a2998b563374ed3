using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   /// <summary>
   /// Represents a collection of commandline arguments that have names/values.
   /// </summary>
   public class EsxCliNamedArgumentCollection : Dictionary<string, Object>
   {
      /// <summary>
      /// Creates an empty collection that callers fill with argument names and values.
      /// </summary>
      public EsxCliNamedArgumentCollection()
      {
      }

      /// <summary>
      /// Copies the given entries; a null dictionary or duplicate keys make the base constructor
      /// throw.
      /// </summary>
      public EsxCliNamedArgumentCollection(IDictionary<string, Object> dictionary) : base(dictionary)
      {
      }
   }
}

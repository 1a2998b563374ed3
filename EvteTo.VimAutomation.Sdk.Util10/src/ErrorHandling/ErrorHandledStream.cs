using System;
using System.Collections;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Sdk.Util10.ErrorHandling
{
   /// <summary>
   /// Passes a stream through; an error the stream throws while it is read goes to the error
   /// service instead of to the reader, and the stream ends there.
   /// </summary>
   public class ErrorHandledStream<T> : IEnumerable<T>
   {
      private readonly IEnumerable<T> _source;

      public ErrorHandledStream(IEnumerable<T> source)
      {
         _source = source;
      }

      public IEnumerator<T> GetEnumerator()
      {
         if (_source == null)
         {
            yield break;
         }
         using (var enumerator = _source.GetEnumerator())
         {
            while (true)
            {
               T current;
               try
               {
                  if (!enumerator.MoveNext())
                  {
                     yield break;
                  }
                  current = enumerator.Current;
               }
               catch (VimException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  yield break;
               }
               yield return current;
            }
         }
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         return GetEnumerator();
      }
   }
}

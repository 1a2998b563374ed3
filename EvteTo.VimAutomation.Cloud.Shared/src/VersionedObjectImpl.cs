/*
 * Converts or tests an object only against types it already implements, using plain casts and
 * instance checks.
 */
using System;
using EvteTo.VimAutomation.Sdk.Interop;

namespace EvteTo.VimAutomation.Cloud.Shared
{
   abstract public class VersionedObjectImpl : VersionedObjectInterop
   {
      public T ConvertToVersion<T>()
      {
         return (T) (object) this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType.IsInstanceOfType(this);
      }
   }
}

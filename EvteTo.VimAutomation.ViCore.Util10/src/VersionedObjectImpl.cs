using System;
using EvteTo.VimAutomation.Sdk.Interop;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// Base of the implementation objects: an object is its own version of every interface it
   /// implements.
   /// </summary>
   public abstract class VersionedObjectImpl : VersionedObjectInterop
   {
      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType != null && toType.IsInstanceOfType(this);
      }
   }
}

using System;

namespace EvteTo.VimAutomation.Sdk.Interop
{
   /// <summary>
   /// An object that can be seen as another version of itself (another interface of the same
   /// object model).
   /// </summary>
   public interface VersionedObjectInterop
   {
      /// <summary>
      /// This object as T; throws InvalidCastException when it cannot be converted.
      /// </summary>
      T ConvertToVersion<T>();

      bool IsConvertableTo(Type toType);
   }
}

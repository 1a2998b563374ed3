/*
 * Serves as the base for the string wrappers. It keeps the text it was built from and a settable
 * ExtendedInfo object, and handles version conversion by casting itself.
 */
using System;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperImpl : EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper, VersionedObjectInterop
   {
      public StringWrapperImpl(string str)
      {
         _str = str;
      }

      private readonly string _str;
      public string String
      {
         get { return _str; }
      }

      private object _extendedInfo;

      public object ExtendedInfo
      {
         get { return _extendedInfo; }
         set { _extendedInfo = value; }
      }

      public T ConvertToVersion<T>()
      {
         // Casts this object itself, so T must be a type it implements or the cast throws
         // InvalidCastException.
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         // Agrees with ConvertToVersion: true exactly when that cast to toType would succeed.
         return toType.IsInstanceOfType(this);
      }
   }
}

/*
 * Wraps one string so it can be passed as a StringWrapper and as a versioned interop object, with
 * an ExtendedInfo slot that starts null and can be set at any time. Version conversion never
 * builds a new object; it only reinterprets this instance.
 */
using System.Diagnostics.Contracts;
using System.Diagnostics;
using EvteTo.VimAutomation.Sdk.Interop;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {
   using StringWrapper = EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper;

   /// <summary>
   /// Generic StringWrapper
   /// </summary>
   public class StringWrapperImpl : StringWrapper, VersionedObjectInterop {
      readonly string _str;
      object _extendedInfo;

      #region Constructors

      /// <summary>
      /// There is no null check, so a null string is stored and later returned by String.
      /// </summary>
      public StringWrapperImpl(string str) {
         _str = str;
      }
      #endregion

      public string String {
         [DebuggerStepThrough]
         get {
            return _str;
         }
      }
      public object ExtendedInfo {
         [DebuggerStepThrough]
         get {
            return _extendedInfo;
         }
         [DebuggerStepThrough]
         set {
            _extendedInfo = value;
         }
      }

      #region VersionedObjectInterop Members

      /// <summary>
      /// Casting through object lets the generic cast compile; if this instance is not a T, the
      /// cast throws InvalidCastException, so check IsConvertableTo first.
      /// </summary>
      public T ConvertToVersion<T>() {
         return (T) (object) this;
      }

      /// <summary>
      /// True for any type this instance derives from or implements; for a StringWrapperPIServer,
      /// typeof(PIServer) returns true.
      /// </summary>
      public bool IsConvertableTo(System.Type toType) {
         return toType.IsInstanceOfType(this);
      }

      #endregion
   }
}

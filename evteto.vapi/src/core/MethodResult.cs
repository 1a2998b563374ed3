using System;
using evteto.vapi.data;

namespace evteto.vapi.core {
   /// <summary>
   /// The outcome of a method invocation: either an output value or an error value.
   /// </summary>
   public sealed class MethodResult {
      public MethodResult(IDataValue output, ErrorValue error) {
         if (output != null && error != null) {
            throw new ArgumentException("A method result holds either an output or an error, not both.");
         }
         Output = output;
         Error = error;
      }

      public static MethodResult NewResult(IDataValue output) {
         return new MethodResult(output, null);
      }

      public static MethodResult NewErrorResult(ErrorValue error) {
         if (error == null) {
            throw new ArgumentNullException("error");
         }
         return new MethodResult(null, error);
      }

      public IDataValue Output { get; private set; }

      public ErrorValue Error { get; private set; }

      /// <summary>
      /// True when the result carries no error.
      /// </summary>
      public bool Success {
         get { return Error == null; }
      }

      public override string ToString() {
         return Success ? "MethodResult(output=" + Output + ")" : "MethodResult(error=" + Error + ")";
      }
   }
}

using System;

using evteto.vapi.data;

namespace evteto.vapi.provider.introspection {
   /// <summary>
   /// Thrown when storing the result of an operation which returned an error.
   /// </summary>
   public class ErrorValueException : Exception {
      /// <summary>
      /// Creates a new ErrorValueException instance.
      /// </summary>
      /// <param name="errorValue">ErrorValue instance that needs to be stored.</param>
      public ErrorValueException(ErrorValue errorValue) {
         // A null is refused so ErrorValue is never null and ToString can always read it.
         if (errorValue == null) {
            throw new ArgumentNullException("errorValue");
         }

         this.ErrorValue = errorValue;
      }

      /// <summary>
      /// Gets the ErrorValue instance associated with this exception.
      /// </summary>
      /// <value>ErrorValue instance associated with this exception.</value>
      public ErrorValue ErrorValue { private set; get; }

      /// <summary>
      /// Provides a string representation of this instance.
      /// </summary>
      /// <returns>Returns a string representation of this instance.</returns>
      public override string ToString() {
         // Returns the error value's text in place of the usual exception text, so the message and
         // stack trace are not included.
         return ErrorValue.ToString();
      }
   }
}

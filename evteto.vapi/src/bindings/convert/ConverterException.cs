using System;

namespace evteto.vapi.bindings.convert
{
   /**
    * Signals that a conversion error occurred.
    */
   public class ConverterException : CoreException
   {
      /**
       * Constructs a ConverterException instance with the given Message and cause
       *
       * @param message Message object that contains the localizable message and arguments
       * @param cause Throwable object that is the cause of the conversion error
       */
      public ConverterException(Message message, Exception cause)
         : base(message, cause)
      {
      }

      /**
       * Constructs a ConverterException instance with the given Message
       *
       * @param message Message object that contains the localizable message and arguments
       */
      public ConverterException(Message message)
         : base(message)
      {
      }

      /**
       * Constructs a ConverterException instance with the given  message-id and arguments
       *
       * @param messageId Message identifier
       * @param args Message arguments
       */
      public ConverterException(String messageId, params String[] args)
         : base(messageId, args)
      {
      }
   }
}

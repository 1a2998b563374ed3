using System;

namespace evteto.vapi.provider.introspection {
   /// <summary>
   /// Exception indicating error when invoking the introspection service API.
   /// </summary>
   public sealed class IntrospectionException : CoreException {
      /// <summary>
      /// Creates a new IntrospectionException instance.
      /// </summary>
      /// <param name="message">Message to be logged.</param>
      /// <param name="cause">Inner exception.</param>
      public IntrospectionException(Message message, Exception cause) : base(message, cause) { }

      /// <summary>
      /// Creates a new IntrospectionException instance.
      /// </summary>
      /// <param name="message">Message to be logged.</param>
      public IntrospectionException(Message message) : this(message, null) {}

      /// <summary>
      /// Creates a new IntrospectionException instance.
      /// </summary>
      /// <param name="messageId">Message id string associated with this exception.</param>
      /// <param name="args">Arguments to the message identified by messageId.</param>
      public IntrospectionException(string messageId, params string[] args) : base(messageId, args) { }
   }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace evteto.vapi {
   /// <summary>
   /// Base exception of the runtime. It carries one or more localizable messages; the exception
   /// message is the first of them.
   /// </summary>
   public class CoreException : Exception {
      private readonly List<Message> messages;

      public CoreException(Message message) : this(message, null) {
      }

      public CoreException(Message message, Exception cause)
         : base(message == null ? null : message.ToString(), cause) {
         messages = new List<Message>();
         if (message != null) {
            messages.Add(message);
         }
      }

      /// <summary>
      /// The template is formatted with the arguments, as MessageFactory.GetMessage does.
      /// </summary>
      public CoreException(string messageTemplate, params string[] args)
         : this(MessageFactory.GetMessage(messageTemplate, args)) {
      }

      public CoreException(List<Message> messages)
         : base(messages == null || messages.Count == 0 ? null : messages[0].ToString()) {
         this.messages = messages == null ? new List<Message>() : new List<Message>(messages);
      }

      /// <summary>
      /// All messages, in the order they were given.
      /// </summary>
      public List<Message> GetMessages() {
         return new List<Message>(messages);
      }

      public override string ToString() {
         return GetType().FullName + ": " + string.Join("; ", messages.Select(m => m.ToString()))
                + (InnerException != null ? " ---> " + InnerException : "");
      }
   }
}

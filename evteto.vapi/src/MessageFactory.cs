using System;
using System.Linq;
using System.Text;
using System.Resources;
using System.Reflection;

namespace evteto.vapi {
    /// <summary>
    /// <para>Encapsulates message resources lookup implementation.</para>
    /// </summary>
    /// <remarks>
    /// 
    /// <para>
    /// Library messages are looked up in the RuntimeMessages resources
    /// embedded in the runtime assembly.
    /// </para>
    ///
    /// <para>
    /// The message templates are formatted with <see cref="String.Format(string, object[])"/>.
    /// </para>
    ///
    /// </remarks>
    public sealed class MessageFactory {
        /// <summary>
        /// Templates are read from the resources embedded in this assembly, looked up by the name
        /// given to GetMessageByName.
        /// </summary>
        private static ResourceManager resourceManager;
        static MessageFactory() {
            // Ensure the right ResourceManager has been initialized
            resourceManager = new ResourceManager(
                "evteto.vapi.RuntimeMessages",
                typeof(MessageFactory).GetTypeInfo().Assembly);
        }

        /// <summary>
        /// Returns a <see cref="Message"/> using specified message id and formatting it with
        /// the specified arguments.
        /// </summary>
        /// <param name="name">Id of the message to lookup</param>
        /// <param name="args">Arguments to format the message with if found</param>
        /// <returns>a <see cref="Message"/> containing the formatted message if found, about unavailable message otherwise</returns>
        public static Message GetMessageByName(string name, params string[] args) {
            // GetString returns null for an unknown name, which selects the fallback message
            // rather than throwing.
            string msg = resourceManager.GetString(name);
            if (msg != null) {
                return BuildMessage(name, msg, args);
            } else {
                return BuildUnavailableMessage(name, args);
            }
        }

        /// <summary>
        /// Returns a simple <see cref="Message"/> formatter with the specified arguments.
        /// </summary>
        /// <param name="msgTemplate">Message format with placeholders</param>
        /// <param name="args">Arguments to format the message with</param>
        /// <returns>a <see cref="Message"/> containing the formatted message</returns>
        public static Message GetMessage(string msgTemplate, params string[] args) {
            if (msgTemplate != null) {
                // The template itself doubles as the message id, since there is no resource name.
                return BuildMessage(msgTemplate, msgTemplate, args);
            } else {
                return BuildUnavailableMessage(msgTemplate, args);
            }
        }

        /// <summary>
        /// String.Format throws FormatException if the template has a placeholder index beyond the
        /// supplied args or malformed braces.
        /// </summary>
        private static Message BuildMessage(string id, string msgTemplate, params string[] args) {
            string msg = String.Format(msgTemplate, args);
            return new Message(id, msg, args);
        }

        /// <summary>
        /// The fallback carries no args, so its Equals and GetHashCode depend only on its text; the
        /// requested id and args appear inside that text instead.
        /// </summary>
        private static Message BuildUnavailableMessage(string id, params string[] args) {
            return new Message("VapiMessageUnknown",
               String.Format("Unknown message ID '{0}'" +
                   " requested with parameters '{1}'", id,
                   string.Join(", ", args)), new string[] { });
        }
    }
}

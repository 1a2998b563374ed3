using System;
using System.Collections.Generic;
using evteto.vapi.data;
using evteto.vapi.std;

namespace evteto.vapi.std {
    /// <summary>
    /// Builds and reads standard error values whose messages field is a list of localizable message
    /// structures. The field name constants here match the fields of
    /// StructDefinitions.localizableMessage, so change both together.
    /// </summary>
    public class StandardDataFactory {
        private static StructDefinition locMessageDef;
        public static readonly string ALREADY_EXISTS = "com.evteto.vapi.std.errors.already_exists";
        public static readonly string INTERNAL_SERVER_ERROR = "com.evteto.vapi.std.errors.internal_server_error";
        public static readonly string SERVICE_NOT_FOUND = "com.evteto.vapi.std.errors.service_not_found";
        public static readonly string INVALID_ARGUMENT = "com.evteto.vapi.std.errors.invalid_argument";
        public static readonly string NOT_FOUND = "com.evteto.vapi.std.errors.not_found";
        public static readonly string DATA_FIELD_NAME = "data";
        public static readonly string MESSAGE_STRUCT_NAME = "com.evteto.vapi.std.localizable_message";
        public static readonly string ID_FIELD_NAME = "id";
        public static readonly string DEFAUL_MSG_FIELD_NAME = "default_message";
        public static readonly string ARGS_FIELD_NAME = "args";
        public static readonly string MESSAGES_FIELD_NAME = "messages";

        /// <summary>
        /// locMessageDef must be built first, because the standard error field map wraps it in a
        /// list definition. Swapping these two statements would capture a null element definition.
        /// </summary>
        static StandardDataFactory() {
            locMessageDef = new StructDefinition(MESSAGE_STRUCT_NAME, new Dictionary<string, DataDefinition> {
                { ID_FIELD_NAME, StringDefinition.Instance },
                { DEFAUL_MSG_FIELD_NAME, StringDefinition.Instance },
                { ARGS_FIELD_NAME, new ListDefinition(StringDefinition.Instance) }
            });
            STANDARD_ERROR_FIELDS = new Dictionary<string, DataDefinition> {
                { MESSAGES_FIELD_NAME, new ListDefinition(locMessageDef) }
            };
        }
        /// <summary>
        /// This has no initializer and is set only in the static constructor. Every standard error
        /// definition shares this one dictionary.
        /// </summary>
        public static readonly Dictionary<string, DataDefinition> STANDARD_ERROR_FIELDS;

        /**
         * Returns the structure definition for the ``LocalizableMessage`` type.
         *
         */
        public static StructDefinition GetLocalizableMessageDefinition() {
            return locMessageDef;
        }

        /**
         * Returns the "standard" error definition with a given name. The error definition will have
         * a ``List<LocalizableMessage>`` field named ``messages``.
         *
         * @param errorName error name
         * @return error definition
         */
        public static ErrorDefinition CreateStandardErrorDefinition(string errorName) {
            // Each call makes a new definition, but all of them point at the same
            // STANDARD_ERROR_FIELDS dictionary.
            return new ErrorDefinition(errorName, STANDARD_ERROR_FIELDS);
        }

        /**
         * Creates an {@link ErrorValue} instance of error with a given name having the list of
         * specified messages.
         *
         * <pre>
         * messages: no messages should be null
         * </pre>
         *
         * @param errorName  error name
         * @param messages   messages to be set
         * @return the error value created
         * @throws IllegalArgumentException if any of the input message is null
         */
        public static ErrorValue CreateErrorValueForMessages(String errorName, List<Message> messages) {
            // Builds a fresh standard definition for the name, then applies the same checks as the
            // overload below.
            return CreateErrorValueForMessages(CreateStandardErrorDefinition(errorName), messages);
        }

        /**
         * Creates an {@link ErrorValue} instance of error for the given
         * error definition which has the specified messages.
         *
         * <pre>
         * errorDef: not null; must be a ErrorDefinition
         * messages: no message should be null
         * </pre>
         *
         * @param errorDef  error definition
         * @param messages  messages to be set
         * @return the error value created
         * @throws IllegalArgumentException if any of the input message is null
         */
        public static ErrorValue CreateErrorValueForMessages(ErrorDefinition errorDef,
                                                List<Message> messages) {
            // The checks run in this order, so a null definition is reported before any problem
            // with the messages. An empty list is also rejected, because a standard error carries
            // at least one message.
            if (errorDef == null) {
                throw new ArgumentNullException("errorDef");
            }
            if (messages == null) {
                throw new ArgumentNullException("messages");
            }
            if (messages.Count < 1) {
                throw new ArgumentException("The messages parameter must contain at least 1 message");
            }

            try {
                // A single null entry rejects the whole list before any conversion starts, so no
                // partial error value is built.
                if (messages.Contains(null)) {
                    throw new ArgumentException("null message detected");
                }
            } catch (NullReferenceException) {
            }

            // The list value keeps the messages in the same order as the input list.
            ListValue messageList = new ListValue();
            foreach (var s in messages) {
                messageList.Add(ConvertMessageToDataValue(s));
            }
            ErrorValue errVal = errorDef.NewValue();
            errVal.SetField(MESSAGES_FIELD_NAME, messageList);
            return errVal;
        }

        /// <summary>
        /// The field names written here are the ones BuildLegacyMessage reads back. A round trip
        /// through these two methods keeps the id, the default message and the arguments.
        /// </summary>
        private static StructValue ConvertMessageToDataValue(Message msg) {
            StructDefinition structDef = GetLocalizableMessageDefinition();
            StructValue messageStruct = structDef.NewValue();
            messageStruct.SetField(ID_FIELD_NAME, msg.Id);
            messageStruct.SetField(DEFAUL_MSG_FIELD_NAME, msg.DefaultMsg);
            messageStruct.SetField(ARGS_FIELD_NAME, ConvertArgsToDataValue(msg.Args));
            return messageStruct;
        }

        /// <summary>
        /// Null arguments become an empty list rather than a missing field, so the args field is
        /// always set.
        /// </summary>
        private static IDataValue ConvertArgsToDataValue(String[] args) {
            ListValue argList = new ListValue();
            if (args != null) {
                foreach (string arg in args) {
                    argList.Add(new StringValue(arg));
                }
            }
            return argList;
        }

        /**
         * Extracts messages from an error value if the messages are not null.
         *
         * @param error error value
         * @return list of error messages if error value has valid messages; else empty list
         */
        public static List<Message> GetMessagesFromErrorValue(ErrorValue error) {
            // Any CoreException while reading, such as a missing or wrongly typed messages field,
            // yields an empty list instead of an error.
            try {
                ListValue messageList = error.GetList(MESSAGES_FIELD_NAME);
                List<Message> messages = new List<Message>();
                foreach (var t in messageList) {
                    messages.Add(BuildLegacyMessage((StructValue)t));
                }
                return messages;
            } catch (CoreException) {
                // If messages field not found or not of the right type, we do nothing
                return new List<Message>();
            }
        }

        private static Message BuildLegacyMessage(StructValue messageStruct) {
            string id = messageStruct.GetString(ID_FIELD_NAME);
            string defaultMsg = messageStruct.GetString(DEFAUL_MSG_FIELD_NAME);
            ListValue vaargList = messageStruct.GetList(ARGS_FIELD_NAME);
            // An empty stored list gives an empty argument array.
            List<string> args = vaargList.GetStringList();
            return new Message(id, defaultMsg, args.ToArray());
        }

    }
}

using System;
using System.Linq;

namespace evteto.vapi {

    /// <summary>
    /// <para>Encapsulates a localizable runtime message.</para>
    /// </summary>
    /// <remarks>
    /// <para>
    /// This module contains the encapsulation of a runtime message which
    /// can be returned from vAPI calls. These includes both error and information messages.
    /// </para>
    /// </remarks>
    public class Message {
        /// <summary>
        /// Id, DefaultMsg and Args are set only by the constructor, so Equals and GetHashCode stay
        /// stable for the object's lifetime.
        /// </summary>
        public string Id { get; private set; }
        public string DefaultMsg { get; private set; }
        public string[] Args { get; private set; }

        /// <summary>
        /// Blank or whitespace-only id or format is rejected; a null args array is stored as empty
        /// so Equals and GetHashCode can enumerate it.
        /// </summary>
        public Message(string id, string format, params string[] args) {
            if (string.IsNullOrWhiteSpace(id)) {
                throw new ArgumentNullException("id");
            }
            if (string.IsNullOrWhiteSpace(format)) {
                throw new ArgumentNullException("format");
            }
            Id = id;
            DefaultMsg = format;
            Args = args ?? new string[] { };
        }

        /// <summary>
        /// Equal when id, text and every argument match in order; two messages with the same text
        /// but different args differ.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj is Message) {
                var b = obj as Message;
                return b.Id.Equals(Id)
                    && b.DefaultMsg.Equals(DefaultMsg)
                    && Args.SequenceEqual(b.Args);
            } else return false;
        }

        /// <summary>
        /// Combines the same fields Equals compares, each step multiplying by 31 with unchecked
        /// wraparound; a null entry in Args would throw here.
        /// </summary>
        public override int GetHashCode() {
            var a = 31;
            var result = 1;
            result = a * result + Id.GetHashCode();
            result = a * result + DefaultMsg.GetHashCode();

            foreach (var arg in Args) {
                result = a * result + arg.GetHashCode();
            }
            return result;
        }

        public override string ToString() {
            return DefaultMsg;
        }
    }
}

/*
 * Holds one answer option, an integer Id with its Text, and converts it to and from
 * VmQuestionAnswerChoiceType; VmPendingQuestion keeps an array of these.
 */
using System;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmQuestionAnswerChoice : SchemaConvertable {
        /// <summary>
        /// Id has no Specified flag, so it is always copied in both directions and is 0 on a new
        /// instance.
        /// </summary>
        private Int32 _id;
        private String _text;

        internal VmQuestionAnswerChoice(VmQuestionAnswerChoiceType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmQuestionAnswerChoiceType schemaObject = (VmQuestionAnswerChoiceType) schemaObjectData; 
            _id = schemaObject.Id;
            _text = schemaObject.Text;
            AfterUpdateFromServer();
        }

        public VmQuestionAnswerChoice() : base() {
        }

        public Int32 Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        public String Text {
            get {
                return _text;
            }
            set {
                _text = value;
            }
        }

        internal override Object GetSchemaObject() {
            VmQuestionAnswerChoiceType schemaObject = new VmQuestionAnswerChoiceType();
            schemaObject.Id = Id;
            schemaObject.Text = Text;
            return schemaObject;
        }
    }
}

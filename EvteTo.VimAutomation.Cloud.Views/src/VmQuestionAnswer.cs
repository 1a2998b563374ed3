/*
 * Pairs a question id with a chosen answer id and converts it to and from VmQuestionAnswerType;
 * VmPendingQuestion.Answer accepts one as the source of its request body.
 */
using System;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmQuestionAnswer : SchemaConvertable {
        /// <summary>
        /// ChoiceId is a plain Int32, so a new instance holds 0 until set and GetSchemaObject
        /// always sends a value. QuestionId may be null.
        /// </summary>
        private Int32 _choiceId;
        private String _questionId;

        internal VmQuestionAnswer(VmQuestionAnswerType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmQuestionAnswerType schemaObject = (VmQuestionAnswerType) schemaObjectData; 
            _choiceId = schemaObject.ChoiceId;
            _questionId = schemaObject.QuestionId;
            AfterUpdateFromServer();
        }

        public VmQuestionAnswer() : base() {
        }

        public Int32 ChoiceId {
            get {
                return _choiceId;
            }
            set {
                _choiceId = value;
            }
        }

        public String QuestionId {
            get {
                return _questionId;
            }
            set {
                _questionId = value;
            }
        }

        internal override Object GetSchemaObject() {
            VmQuestionAnswerType schemaObject = new VmQuestionAnswerType();
            schemaObject.ChoiceId = ChoiceId;
            schemaObject.QuestionId = QuestionId;
            return schemaObject;
        }
    }
}

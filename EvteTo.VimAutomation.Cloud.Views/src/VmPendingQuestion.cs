/*
 * Represents a question a VM is waiting on, with its text, its id and the answer choices, and lets
 * the caller answer it. Data comes from VmPendingQuestionType through PopulateFromSchemaObject,
 * either at construction or after a GET in UpdateViewData. Both Answer overloads post a
 * VmQuestionAnswerType to an address built from this object's Href and discard the reply.
 */
using System;
using System.Xml;

using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmPendingQuestion : Resource {
        private String _question;
        private String _questionId;
        private VmQuestionAnswerChoice[] _choices;

        internal VmPendingQuestion(VmPendingQuestionType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The question text and id are overwritten even with null, while a null Choices array
        /// keeps the choices already held.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmPendingQuestionType schemaObject = (VmPendingQuestionType) schemaObjectData; 
            _question = schemaObject.Question;
            _questionId = schemaObject.QuestionId;
            if (schemaObject.Choices != null) {
                _choices = new VmQuestionAnswerChoice[schemaObject.Choices.Length];
                for (int i = 0; i < schemaObject.Choices.Length; i++) {
                    _choices[i] = SchemaConvertable.ConvertFromSchemaObject<VmQuestionAnswerChoice>(schemaObject.Choices[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public VmPendingQuestion(String href, CloudClient client) : base(href, client) {
        }

        public VmPendingQuestion() : base() {
        }

        public String Question {
            get {
                return _question;
            }
            set {
                _question = value;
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

        public VmQuestionAnswerChoice[] Choices {
            get {
                return _choices;
            }
            set {
                _choices = value;
            }
        }

        /// <summary>
        /// Rebuilds the Resource members and then the question fields. Each choice is converted
        /// through VmQuestionAnswerChoice.GetSchemaObject, so every entry must be non-null.
        /// </summary>
        internal override Object GetSchemaObject() {
            VmPendingQuestionType schemaObject = new VmPendingQuestionType();
            ((ResourceType) schemaObject).type = Type;
            ((ResourceType) schemaObject).href = Href;
            ((VCloudExtensibleType) schemaObject).AnyAttr = AnyAttr == null ? null : (XmlAttribute[]) AnyAttr;
            if (VCloudExtension != null) {
                ((VCloudExtensibleType) schemaObject).VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++) {
                    ((VCloudExtensibleType) schemaObject).VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null) {
                ((ResourceType) schemaObject).Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++) {
                    ((ResourceType) schemaObject).Link[i] = (LinkType) Link[i].GetSchemaObject();
                }
            }
            schemaObject.Question = Question;
            schemaObject.QuestionId = QuestionId;
            if (Choices != null) {
                schemaObject.Choices = new VmQuestionAnswerChoiceType[Choices.Length];
                for (int i = 0; i < Choices.Length; i++) {
                    schemaObject.Choices[i] = (VmQuestionAnswerChoiceType) Choices[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }

        /// <summary>
        /// Reloads from GetHref and repopulates in place. The GET's exception is converted by
        /// ExceptionUtil before it is thrown, and nothing changes when the GET fails.
        /// </summary>
        public override void UpdateViewData() {
            VmPendingQuestionType schemaObject;
            try {
                schemaObject = Client.RestClient.GetForObject<VmPendingQuestionType>(GetHref());


            } catch(Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }

        /// <summary>
        /// The questionId and choiceId are sent as given, without checking them against this
        /// object's QuestionId or Choices.
        /// </summary>
        virtual public void Answer(String questionId, int choiceId) {
            VmQuestionAnswerType body = new VmQuestionAnswerType();
            body.QuestionId = questionId;
            body.ChoiceId = choiceId;

            // ComposeOperationHref receives the client's absolute base URI, this resource's Href
            // and the answer path template containing {id}. Its result is the target of the POST.
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vApp/{id}/question/action/answer");
            try {
                Client.RestClient.PostForMessage(href, body);
            }
            catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
        }

        /// <summary>
        /// Makes the same request as the other overload, but the body comes from converting the
        /// supplied VmQuestionAnswer with CommonUtils.ConvertSingleObjectToSchemaObject.
        /// </summary>
        virtual public void Answer(VmQuestionAnswer vmQuestionAnswer) {
            VmQuestionAnswerType body = (VmQuestionAnswerType) CommonUtils.ConvertSingleObjectToSchemaObject<VmQuestionAnswerType>(vmQuestionAnswer);

            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/vApp/{id}/question/action/answer");
            try {
                Client.RestClient.PostForMessage(href, body);
            }
            catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
        }
    }
}

using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace evteto.vapi.util.security {
    /// <summary>
    /// Represents a SAML token. Provides representation of the basic properties that
    /// are exposed by the token.
    /// </summary>
    public class SamlToken {
        /// <summary>
        /// Constructs a new instance of SamlToken
        /// </summary>
        /// <param name="token"><see cref="XmlElement"/> <code>saml2:Assertion</code></param>
        public SamlToken(XmlElement token) {
            // Only null is checked; a missing ID, IssueInstant or SubjectConfirmation element
            // makes the lookups below throw NullReferenceException.
            if (token == null) {
                throw new ArgumentNullException("token");
            }

            AssertionId = token.Attributes.GetNamedItem(strAssertionId).Value;
            IssueInstant = token.Attributes.GetNamedItem(strIssueInstant).Value;

            // Only the first SubjectConfirmation element is read, matched by its prefixed tag
            // name, so the assertion must use the saml2 prefix.
            var subjectConfirmationNode = token.GetElementsByTagName(strSubjectConfirmationNode).Item(0);
            var SubjectConfirmationNodeMethdoValue = subjectConfirmationNode.Attributes.GetNamedItem(strSubjectConfirmationMethodValueAttribute).Value;

            // The method URI must match one of the two constants exactly, since comparison is
            // ordinal and case-sensitive; any other value aborts construction.
            if (SubjectConfirmationNodeMethdoValue == strSubjectConfirmationMethodValueTypeHoK) {
                ConfirmationType = SamlTokenConfirmationType.HOLDER_OF_KEY;
            } else if (SubjectConfirmationNodeMethdoValue == strSubjectConfirmationMethodValueTypeBearer) {
                ConfirmationType = SamlTokenConfirmationType.BEARER;
            } else {
                throw new Exception("Unknown token type.");
            }

            // The full assertion XML is kept so the token can be sent on unchanged.
            TokenString = token.OuterXml;
        }

        /// <summary>
        /// SAML token confirmation method.
        /// </summary>
        public SamlTokenConfirmationType ConfirmationType { get; private set; }

        /// <summary>
        /// Returns the SAML token assertion ID.
        /// </summary>
        public string AssertionId { get; private set; }

        /// <summary>
        /// Returns the SAML token assertion timestamp.
        /// </summary>
        public string IssueInstant { get; private set; }

        /// <summary>
        /// Returns the XML string representation of the current SAML token.
        /// </summary>
        public string TokenString { get; private set; }

        public override string ToString() {
            return "AssertionId: " + AssertionId + Environment.NewLine +
                "ConfirmationType: " + ConfirmationType.ToString() + Environment.NewLine +
                "IssueInstant: " + IssueInstant;
        }

        private static string strAssertionId = "ID";
        private static string strIssueInstant = "IssueInstant";
        private static string strSubjectConfirmationNode = "saml2:SubjectConfirmation";
        private static string strSubjectConfirmationMethodValueAttribute = "Method";
        private static string strSubjectConfirmationMethodValueTypeBearer = "urn:oasis:names:tc:SAML:2.0:cm:bearer";
        private static string strSubjectConfirmationMethodValueTypeHoK = "urn:oasis:names:tc:SAML:2.0:cm:holder-of-key";
    }
}

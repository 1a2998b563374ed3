namespace evteto.vapi.dsig.json {
   using System.Security.Cryptography;
   using util.security;

   /**
    * Generates a digital signature at the client side using the client's signature algorithm
    * with client's private key and SAML token information.
    *
    * If the digest algorithm is not specified on this object than the default is used.
    * Signature is constructed by applying signature algorithm with the client's private
    * key on the canonical JSON message, represented as a byte array. The signature and signature
    * algorithm are base-64 encoded before adding this information to the message.
    * The standard base64 alphabet from Section 4 of RFC 4648 [RFC4648] is used.
    *
    */
   public interface ISigner {
      /**
      * The JSON-encoding of the request message is canonicalized and signed using
      * the client's private key. The signature is base-64 encoded and added to
      * the message as an additional object member. The SAML security token and
      * the signature algorithm URI are also included in the SignatureElement
      * object member. The JSON-encoded message payload's signature using a
      * PRIVATE_KEY which is a part of the SAML security token:
      *
      *  "_typeName": "SignatureElement",
      *   "signature": "signatureBase64Encoded",
      *   "timestamp":  "2012-10-12T00:35:28.000Z"
      *   "signatureAlgorithm": "TBD",
      *   "tokenType":  "SAML2.0",
      *   "token": "samlTokenBase64Encoded"
      */
      string Sign(string payload, SamlToken samlToken, AsymmetricAlgorithm privateKey);
   }
}

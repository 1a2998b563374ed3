namespace evteto.vapi.util.security {
   /**
    * @brief Support confirmation modes of a SAML Token
    */
   public enum SamlTokenConfirmationType {
      /// <summary>
      /// The token is used as presented; the holder does not prove possession of a key.
      /// </summary>
      BEARER,
      /// <summary>
      /// The holder must prove possession of a key tied to the token, for example by signing.
      /// </summary>
      HOLDER_OF_KEY
   }
}

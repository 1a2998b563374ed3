using System;

namespace EvteTo.ImageBuilder.Types {
   /// <summary>
   /// How far a package or image profile is trusted, from most to least. The member names are the
   /// strings the image factory server sends and receives.
   /// </summary>
   public enum AcceptanceLevels {
      EvteToCertified,
      EvteToAccepted,
      PartnerSupported,
      CommunitySupported
   }
}

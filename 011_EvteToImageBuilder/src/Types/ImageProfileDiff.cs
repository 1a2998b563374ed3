using System;

namespace EvteTo.ImageBuilder.Types {
   /// <summary>
   /// Holds the result of comparing a reference profile with a compared profile: package names
   /// found in only one of them, names upgraded or downgraded from the reference, and both
   /// acceptance levels.
   /// </summary>
   public class ImageProfileDiff {
      public ImageProfileDiff () {
      }

      public bool Equal {
         get {
            return _equal;
         }
      }

      public bool PackagesEqual {
         get {
            return _pkgsEqual;
         }
      }

      public AcceptanceLevels RefAcceptanceLevel {
         get {
            return _refAcceptance;
         }
      }

      public AcceptanceLevels CompAcceptanceLevel {
         get {
            return _compAcceptance;
         }
      }

      public String[] OnlyInRef {
         get {
            return _onlyInRef;
         }
      }

      public String[] OnlyInComp {
         get {
            return _onlyInComp;
         }
      }

      public String[] UpgradeFromRef {
         get {
            return _upgradeFromRef;
         }
      }

      public String[] DowngradeFromRef {
         get {
            return _downgradeFromRef;
         }
      }

      /// <summary>
      /// Nothing shown assigns these fields, so they keep their defaults of false, null and the
      /// first enum value.
      /// </summary>
      private bool _equal;
      private bool _pkgsEqual;
      private String[] _onlyInRef;
      private String[] _onlyInComp;
      private String[] _upgradeFromRef;
      private String[] _downgradeFromRef;
      private AcceptanceLevels _refAcceptance;
      private AcceptanceLevels _compAcceptance;
   }
}

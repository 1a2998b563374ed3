/*
 * Turns the server's comparison of a reference profile and a comparison profile into plain arrays
 * of package IDs, plus equality flags and both acceptance levels. The constructor sorts each
 * result element into one of four lists by its type and exposes the lists through read-only
 * properties.
 */
using System;
using System.Collections.Generic;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Types {
   public class ImageProfileDiff {
      public ImageProfileDiff () {
      }

      /// <summary>
      /// Takes the server's comparison: each differing package goes to its list by its VIB ID
      /// (an upgrade or downgrade by the comparison profile's package).
      /// </summary>
      public ImageProfileDiff (IPCompareResult result) {
         // Both flags are copied as the server reports them, with no local recomputation.
         _equal = result.identical;
         _pkgsEqual = result.packagesIdentical;
         // Both acceptance levels arrive as strings and are mapped to the enum the same way
         // ImageProfile reads its own level.
         _refAcceptance = AcceptanceConverter.ToAcceptance (result.refProfileAcceptanceLevel);
         _compAcceptance = AcceptanceConverter.ToAcceptance (result.compProfileAcceptanceLevel);

         List<String> onlyInRef = new List<String> ();
         List<String> onlyInComp = new List<String> ();
         List<String> upgradeFromRef = new List<String> ();
         List<String> downgradeFromRef = new List<String> ();
         // A null compareResult gives four empty arrays, not null. Element types other than the
         // four below are skipped.
         if (result.compareResult != null) {
            foreach (IPCompareResultElement element in result.compareResult) {
               if (element is IPOnlyInRef) {
                  onlyInRef.Add (((IPOnlyInRef) element).packageId);
               }
               else if (element is IPOnlyInComp) {
                  onlyInComp.Add (((IPOnlyInComp) element).packageId);
               }
               else if (element is IPUpgradeFromRef) {
                  // Only the comparison side's ID is kept; the ID of the reference package it
                  // replaces is not recorded.
                  upgradeFromRef.Add (((IPUpgradeFromRef) element).compPackageId);
               }
               else if (element is IPDowngradeFromRef) {
                  downgradeFromRef.Add (((IPDowngradeFromRef) element).compPackageId);
               }
            }
         }
         // The arrays are built once here and the properties return them directly, so every caller
         // shares the same arrays.
         _onlyInRef = onlyInRef.ToArray ();
         _onlyInComp = onlyInComp.ToArray ();
         _upgradeFromRef = upgradeFromRef.ToArray ();
         _downgradeFromRef = downgradeFromRef.ToArray ();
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
      /// Set from the server's comparison; a diff made without one keeps the defaults of false,
      /// null and the first enum value.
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

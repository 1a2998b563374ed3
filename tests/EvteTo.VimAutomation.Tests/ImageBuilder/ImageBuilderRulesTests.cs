/*
 * Checks the image builder's model types without any server: version ordering, package
 * constraints, and the conversion of profiles and profile comparisons from the server's SOAP types
 * into the model and back. Each test builds the SOAP objects by hand and asserts only on the
 * model's output, so these cases pin down the parsing and matching rules that the cmdlet tests
 * rely on.
 */
using System;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ImageBuilder
{
    /// <summary>
    /// The image builder's rules that need no server: version order, package constraints, and the
    /// conversion of profiles and comparisons from the server's form.
    /// </summary>
    public class ImageBuilderRulesTests
    {
        /// <summary>
        /// Worked cases: 1.2.10 sorts after 1.2.9 because fields compare as numbers and not as
        /// text. 1.2 sorts before 1.2.0 because the shorter version comes first. A release part, as
        /// in -1, makes a version later than none. Release 0.3.12 beats 0.3.2. A suffix such as
        /// beta makes 1.0beta later than 1.0.
        /// </summary>
        [Theory]
        [InlineData("1.2.10", "1.2.9", 1)]
        [InlineData("1.2", "1.2.0", -1)]
        [InlineData("1.0-1", "1.0", 1)]
        [InlineData("5.0.0-0.3.12", "5.0.0-0.3.2", 1)]
        [InlineData("1.0beta", "1.0", 1)]
        public void SoftwareVersionsCompareFieldByField(string comparison, string reference, int expected)
        {
            // Only the sign of Compare is checked, so any negative or positive magnitude passes.
            Assert.Equal(expected, Math.Sign(SoftwareVersion.Compare(comparison, reference)));
        }

        [Fact]
        public void AVersionWithTwoReleaseSeparatorsIsRefused()
        {
            // A second hyphen gives two release parts, and the constructor must refuse it.
            Assert.Throws<ArgumentException>(() => new SoftwareVersion("1.0-a-b"));
        }

        /// <summary>
        /// Every constraint built here names net-driver, so the provides below match or fail on
        /// name and version alone.
        /// </summary>
        private static SoftwareConstraint Constraint(ImagefactoryPkgComponentRelationOperator op, string version)
        {
            return new SoftwareConstraint(new ImagefactoryPkgComponentRelation { name = "net-driver", op = op, version = version });
        }

        [Fact]
        public void ConstraintsMatchProvidesByNameAndVersion()
        {
            // Later 2.0-1: 2.1-1 matches and 1.9-1 does not. The equal version is not tested here.
            var later = Constraint(ImagefactoryPkgComponentRelationOperator.Later, "2.0-1");
            Assert.True(later.MatchesProvide(new SoftwareProvide("net-driver", "2.1-1")));
            Assert.False(later.MatchesProvide(new SoftwareProvide("net-driver", "1.9-1")));
            // StrictlyEarlier excludes the bound itself, so 2.0 fails where 1.5 passes.
            var earlier = Constraint(ImagefactoryPkgComponentRelationOperator.StrictlyEarlier, "2.0");
            Assert.True(earlier.MatchesProvide(new SoftwareProvide("net-driver", "1.5")));
            Assert.False(earlier.MatchesProvide(new SoftwareProvide("net-driver", "2.0")));

            // Exactly needs the full version including the release: 2.0-2 fails, and so does the
            // same version under another name.
            var exactly = Constraint(ImagefactoryPkgComponentRelationOperator.Exactly, "2.0-1");
            Assert.True(exactly.MatchesProvide(new SoftwareProvide("net-driver", "2.0-1")));
            Assert.False(exactly.MatchesProvide(new SoftwareProvide("net-driver", "2.0-2")));
            Assert.False(exactly.MatchesProvide(new SoftwareProvide("other-driver", "2.0-1")));
            // A versioned constraint never matches a provide without a version.
            Assert.False(exactly.MatchesProvide(new SoftwareProvide("net-driver", "")));
        }

        [Fact]
        public void AnUnversionedConstraintMatchesAPackageThroughItsProvides()
        {
            // A relation with only a name has no operator, so Relation is empty. The package
            // matches through its provide vmkapi_2_0 and not through its own name net-driver.
            var constraint = new SoftwareConstraint(new ImagefactoryPkgComponentRelation { name = "vmkapi_2_0" });
            var spec = new ImagefactoryPkgVibPackageSpec
            {
                name = "net-driver", versionStr = "1.0-1", Guid = "Vendor_bootbank_net-driver_1.0-1",
                relation = new ImagefactoryPkgComponentRelationship(),
                provides = new[] { new ImagefactoryPkgComponentSpec { name = "vmkapi_2_0", versionStr = "" } },
            };

            Assert.Equal("", constraint.Relation);
            Assert.True(constraint.MatchesProvide(new SoftwarePackage(spec)));
        }

        [Fact]
        public void AServerProfileConvertsAndGoesBackWithItsPackagesAndLevel()
        {
            // The first entry is a package spec with an unknown acceptance level. The second is a
            // plain component spec, so both element kinds take part in the round trip.
            var wsdl = new ImagefactoryPkgImageProfile
            {
                name = "standard", vendor = "Vendor", profileId = "id-1", serialno = 4, acceptanceLevel = "PartnerSupported",
                viblist = new ImagefactoryPkgComponentSpec[]
                {
                    new ImagefactoryPkgVibPackageSpec { name = "a", versionStr = "1.0", Guid = "g-a", acceptanceLevel = "NoSuchLevel",
                        relation = new ImagefactoryPkgComponentRelationship() },
                    new ImagefactoryPkgComponentSpec { name = "b", versionStr = "2.0", Guid = "g-b" },
                },
                rules = new[] { new ImagefactoryPkgImageProfileProfileRule { key = "cpu", values = new[] { "x86" } } },
            };

            var profile = new ImageProfile(wsdl);
            Assert.Equal(AcceptanceLevels.PartnerSupported, profile.AcceptanceLevel);
            // An unknown level from the server falls back to CommunitySupported.
            Assert.Equal(AcceptanceLevels.CommunitySupported, profile.VibList[0].AcceptanceLevel);
            // Rules print as key, colon, then the values in brackets.
            Assert.Equal("cpu: [x86]", profile.Rules[0].ToString());

            // After UpdateModifiedTime and the conversion back, the serial number is expected to
            // rise from 4 to 5.
            profile.UpdateModifiedTime();
            var back = profile.ToWsdlImageProfile();
            Assert.Equal("id-1", back.profileId);
            Assert.Equal(5, back.serialno);
            Assert.Equal("PartnerSupported", back.acceptanceLevel);
            // The package Guids come back in their original order.
            Assert.Equal(new[] { "g-a", "g-b" }, Array.ConvertAll(back.viblist, s => s.Guid));
            Assert.True(back.statelessReadySpecified);

            // A clone is the same profile by content but gets its own id.
            var clone = new ImageProfile(profile);
            // The clone gets a new Guid yet still equals the source, so profile equality must not
            // depend on the Guid.
            Assert.NotEqual(profile.Guid, clone.Guid);
            Assert.Equal(profile, clone);
        }

        [Fact]
        public void AComparisonFromTheServerSortsPackagesByHowTheyDiffer()
        {
            // The element subclasses decide which list a package lands in. The IPIdentical "same"
            // must appear in none of the four lists checked below.
            var diff = new ImageProfileDiff(new IPCompareResult
            {
                identical = false, packagesIdentical = false,
                refProfileAcceptanceLevel = "EvteToCertified", compProfileAcceptanceLevel = "CommunitySupported",
                compareResult = new IPCompareResultElement[]
                {
                    new IPIdentical { packageId = "same" },
                    new IPOnlyInRef { packageId = "removed" },
                    new IPOnlyInComp { packageId = "added" },
                    new IPUpgradeFromRef { compPackageId = "newer", refPackageIds = new[] { "older" } },
                    new IPDowngradeFromRef { compPackageId = "older2", refPackageIds = new[] { "newer2" } },
                },
            });

            Assert.Equal(new[] { "removed" }, diff.OnlyInRef);
            Assert.Equal(new[] { "added" }, diff.OnlyInComp);
            // Upgrades and downgrades are listed by the package id of the compared profile, not by
            // the reference ids.
            Assert.Equal(new[] { "newer" }, diff.UpgradeFromRef);
            Assert.Equal(new[] { "older2" }, diff.DowngradeFromRef);
            // The acceptance levels arrive as strings and must be parsed into the enum.
            Assert.Equal(AcceptanceLevels.EvteToCertified, diff.RefAcceptanceLevel);
            Assert.Equal(AcceptanceLevels.CommunitySupported, diff.CompAcceptanceLevel);
        }
    }
}

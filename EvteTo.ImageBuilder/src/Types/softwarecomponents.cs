using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using System.Web.Services.Protocols;
using ImagefactoryApi;
using EvteTo.ImageBuilder;
using EvteTo.ImageBuilder.Types;
using EvteTo.ImageBuilder.PrivateTypes;
using EvteTo.ImageBuilder.Impl;

namespace EvteTo.ImageBuilder.Types
{
   public class ReadOnlyProfileException : Exception
   {
      public ReadOnlyProfileException( string message )
         : base( message )
      {
      }
   }

   public class SoftwareChannel
   {
       public SoftwareChannel(DepotManagerChannelSpec channelSpec)
       {
           this._uniqueId = channelSpec.Guid;
           this._name = channelSpec.channelName;
       }
       String _uniqueId, _name;
       public string ChannelId
       {
           get
           { return _uniqueId; }
       }
       public string   Name
       {
           get
           { return _name; }
       }
       /// <summary>
       /// Every channel reports itself as enabled.
       /// </summary>
       public bool     Enabled
       {
           get
           { return true; }
       }

       public static string userChannel = "UserCreated";
   }

   public class SoftwareDepot
   {
      /// <summary>
      /// A null vendorIndex or channel list in the spec just yields fewer channels, or none.
      /// </summary>
      public SoftwareDepot(DepotManagerDepotSpec depotSpec)
      {
         this._url = depotSpec.depotIndexUrl;
         if(depotSpec.vendorIndex != null)
         {
             foreach(DepotManagerVendorIndexSpec indexSpec in depotSpec.vendorIndex)
             {
                 if(indexSpec.channel != null)
                 {
                     foreach(DepotManagerChannelSpec channelSpec in indexSpec.channel)
                     {
                         this._channels.Add(new SoftwareChannel(channelSpec));
                     }
                 }
             }
         }

      }
      /// <summary>
      /// A depot built from a URL alone has no channels.
      /// </summary>
      public SoftwareDepot( string depotUrl )
      {
          _url = depotUrl;
      }

      string _url;
      List<SoftwareChannel> _channels = new List<SoftwareChannel>();
      public string DepotUrl
      {
         get { return _url; }
      }
   }

   public static class AcceptanceConverter
   {
      /// <summary>
      /// Enum.Parse is case-sensitive. A null, unknown or wrongly cased name falls back to
      /// CommunitySupported instead of throwing.
      /// </summary>
      public static AcceptanceLevels ToAcceptance( string acceptanceLevel )
      {
         try
         {
            return (AcceptanceLevels) Enum.Parse( typeof(AcceptanceLevels), acceptanceLevel );
         }
         catch( Exception )
         {
            return AcceptanceLevels.CommunitySupported;
         }
      }
   }

    /// <summary>
    /// Class representing the version of a Software Package.
    /// The software version has two components: a version field representing the
    /// version of the software, and a release field representing revisions of the
    /// packaging for a particular software version.  Any software object which
    /// implements versioning can use this class.
    /// </summary>
    public class SoftwareVersion : System.IComparable
    {
        /// <summary>
		/// Compares the version comparisonVersion to the reference version referenceVersion.
		/// </summary>
		/// <param name="comparisonVersion">the version to compare to the reference version</param>
		/// <param name="referenceVersion">the reference version</param>
		/// <returns>-1 if comparisonVersion is less than referenceVersion, 0 if they are equal, and 1 if comparisonVersion is greater than referenceVersion.</returns>
        public static int Compare(string comparisonVersion, string referenceVersion)
        {
            // A null version sorts before any version, and two nulls are equal. Both strings must
            // be non-empty, because the constructor rejects "".
            if (comparisonVersion == null || referenceVersion == null)
            {
                if (comparisonVersion != null)
                {
                    return 1;
                }
                else if (referenceVersion != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            SoftwareVersion comparison = new SoftwareVersion(comparisonVersion);
            SoftwareVersion reference = new SoftwareVersion(referenceVersion);
            return comparison.CompareTo(reference);
        }

        /// <summary>
        /// Create a software version class with the provided version string.
		/// Throw an ArgumentException if the version string cannot be parsed.
		/// It should look something like: "3.5.0-Release1"
        /// </summary>
        /// <param name="versionStr">the software version</param>
        public SoftwareVersion(string versionStr)
        {
            // For example "3.5.0-Release1" gives version "3.5.0" and release "Release1". "1.0" has
            // no release, and "1.0-a-b" throws because it contains two '-'.
            if (versionStr == null || versionStr.Length == 0)
            {
                throw new ArgumentException("Software version can not be empty.");
            }

            string[] rev = versionStr.Split('-');

            if( rev.Length > 2 )
            {
            throw new ArgumentException( "Could not parse Software Version :" + versionStr + 
                "more than one '-' is in the version string." );
            }
            this.version = new SimpleVersion( rev[0] );
            if (rev.Length > 1)
            {
                this.release = new SimpleVersion(rev[1]); 
            }
        }

        /// <summary>
        /// Compares this version to another version.
        /// </summary>
        /// <param name="obj">the other version</param>
		/// <returns>-1 if this version is less than other, 0 if they are equal, and 1 if this version is greater than other</returns>
        public int CompareTo(Object obj)
        {
            if (obj == null) return 1;

            SoftwareVersion other = obj as SoftwareVersion;
            if (other == null) throw new ArgumentException("Object is not a SoftwareVersion");

            // The version part decides first; the release only breaks ties.
            int versionComparison = version.CompareTo(other.version);

            if (versionComparison != 0)
            {
                return versionComparison;
            }

            // When only this side has a release, SimpleVersion.CompareTo returns 1 for the null,
            // so "1.0-1" > "1.0".
            if (release != null)
                return release.CompareTo(other.release);
            
            // When only the other side has a release, this one is lower, so "1.0" < "1.0-1".
            if (other.release != null)
                return -1;
            
            return 0;
        }

		/// <summary>
		/// Compares this object with another object using the Equals method.
		/// </summary>
		/// <param name="obj">The other object</param>
		/// <returns>True if the objects are equal</returns>
		public override bool Equals(object obj)
		{
			if (obj is SoftwareVersion)
			{
			  SoftwareVersion other = (SoftwareVersion)obj;
			  return ( this.CompareTo( other ) == 0 );
			}
			else
			{
			  return false;
			}
        }

		/// <summary>
		/// Gets the hash code of this version.
		/// </summary>
		/// <returns>The hash code for this version</returns>
		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}


        /// <summary>
        /// Gets a string containing the original form of the version.
        /// </summary>
        /// <returns>The software version</returns>
        public override string ToString()
        {
            string verStr = version.ToString();
            // Rebuilds the original form; the '-' is added only when a release exists.
            if (release != null) verStr += '-' + release.ToString();
            return verStr;
        }

        /// <summary>
        /// The version component of this software version.
        /// </summary>
        public string Version
        {
            get { return version.ToString(); }
        }

        /// <summary>
        /// The release component of this software version.
        /// </summary>
        public string Release
        {
            get
            {
                if (release != null)
                {
                    return release.ToString();
                }
                else
                {
                    // Returns "" rather than null when there is no release.
                    return "";
                }
            }
        }

        SimpleVersion version;
        SimpleVersion release;
    }


   /// <summary>
   /// Software component provided by a package
   /// </summary>
   [Serializable]
   public class SoftwareProvide : IProvide
   {
      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="name">package name</param>
      /// <param name="versionStr">version string</param>
      public SoftwareProvide( string name, string versionStr )
      {
         this.name = name;
         this.version = versionStr;
      }

      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="component">XmlConvert result from IF server</param>
      public SoftwareProvide( ImagefactoryPkgComponentSpec component )
      {
         name = component.name;
         version = component.versionStr;
      }

      /// <summary>
      /// override
      /// </summary>
      /// <returns>string representation of this object</returns>
      public override string ToString()
      {
         // The version is printed only when it is non-empty, e.g. "name 1.0" or just "name".
         if( version != null &&
             version.Length > 0 )
         {
            return name + " " + version;
         }
         else
         {
            return name;
         }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string Name
      {
         get { return name;        }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string Version
      {
         get { return version;     }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public SoftwareVersion VersionObject
      {
         get
         {
            // Returns null rather than throwing when the provide has no version.
            if ((version == null || version.Length == 0))
               return null;
            
            return new SoftwareVersion(version);
         }
      }

      private string name;
      private string version;
   }

   /// <summary>
   /// constraint on a named component and its version
   /// </summary>
   [Serializable]
   public class SoftwareConstraint
   {
      /// <summary>
      /// Maps server relation operators to the textual forms that MatchesProvide tests for.
      /// </summary>
      private static Dictionary<ImagefactoryPkgComponentRelationOperator, string> opmap;
      /// Set up support for version comparisons
      static SoftwareConstraint()
      {
          opmap = new Dictionary<ImagefactoryPkgComponentRelationOperator, string>();

          opmap.Add( ImagefactoryPkgComponentRelationOperator.StrictlyEarlier, "<<" );
          opmap.Add( ImagefactoryPkgComponentRelationOperator.Earlier, "<=" );
          opmap.Add( ImagefactoryPkgComponentRelationOperator.Exactly, "=" );
          opmap.Add( ImagefactoryPkgComponentRelationOperator.Later, ">=" );
          opmap.Add( ImagefactoryPkgComponentRelationOperator.StrictlyLater, ">>" );
      }

      public SoftwareConstraint()
      {
      }
      /// <summary>
      /// Constructor used by the serializer
      /// </summary>
      /// <param name="compRelation">XmlConvert result from IF server</param>
      public SoftwareConstraint( ImagefactoryPkgComponentRelation compRelation )
      {
         name = compRelation.name;
         version = compRelation.version;
         if( version != null )
         {
            // An operator missing from opmap throws KeyNotFoundException here. When there is no
            // version, Relation is "".
            relation = opmap[compRelation.op];
         }
         else
         {
            relation = "";
         }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string PackageName
      {
         get
         {
            return name;
         }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string Relation
      {
         get
         {
            return relation;
         }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string Version
      {
         get
         {
            return version;
         }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public SoftwareVersion VersionObject
      {
         get
         {
            if ((version == null  || version.Length == 0))
               return null;

            return new SoftwareVersion(version);
         }
      }

      /// <summary>
      /// verify whether this package constraint matches the given software provide
      /// </summary>
      /// <param name="provide">software provide to match this package constraint against</param>
      /// <returns>true if provide implements this package constraint, else false</returns>
      public bool MatchesProvide( IProvide provide )
      {
         // Names must match exactly; String.Compare here is case-sensitive.
         if (String.Compare(name, provide.Name) != 0)
            return false;

        // A constraint without a version accepts any version of the named component.
        if (version == null || version.Length == 0)
        {
                return true;
        }

        // A versioned constraint never matches a provide that has no version.
        if (provide.Version == null || provide.Version.Length == 0)
        {
            return false;
        }

        // If we get here, we know the name is the same
        SoftwareVersion thisVersion = new SoftwareVersion(version);
        SoftwareVersion otherVersion = new SoftwareVersion(provide.Version);
        int comparison;

        if (thisVersion.Release.Length == 0)
        {
            comparison = otherVersion.Version.CompareTo(thisVersion.Version);
        }
        else
        {
            comparison = otherVersion.CompareTo(thisVersion);
        }

        if (relation.Equals("<<"))
        {
            return (comparison < 0);
        }
        if (relation.Equals("<="))
        {
            return (comparison < 0 || comparison == 0);
        }
        if (relation.Equals("="))
        {
            return (comparison == 0);
        }
        if (relation.Equals(">="))
        {
            return (comparison == 0 || comparison > 0);
        }
        if (relation.Equals(">>"))
        {
            return (comparison > 0);
        }
        else
        {
            // Any relation text outside the five known operators never matches.
            return false;
        }
      }

      /// <summary>
      /// verify whether this package constraint matches the given software package
      /// </summary>
      /// <param name="pkg">software package to match this package constraint against</param>
      /// <returns>true if either pkg or one of its provides matches this package constraint, else false</returns>
      public bool MatchesProvide( SoftwarePackage pkg )
      {
         // The package's own name and version are tried first, then each entry in its Provides.
         SoftwareProvide self = new SoftwareProvide( pkg.Name, pkg.Version );
         if (MatchesProvide(self))
         {
            return true;
         }
         else
         {
            if (pkg.Provides != null)
            {
               foreach (SoftwareProvide provide in pkg.Provides)
               {
                  if (MatchesProvide(provide))
                  {
                     return true;
                  }
               }
            }
            return false;
         }
      }

      public override string ToString()
      {
         if (version != null)
         {
            return name + " " + relation + " " + version;
         }
         else
         {
            return name;
         }
      }

      private string name;
      private string relation;
      private string version;
   }

   /// <summary>
   /// base class for logical references
   /// </summary>
   [Serializable]
   public class SupportReference
   {
      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="taggedUrl">XmlConvert result from IF server</param>
      public SupportReference( ImagefactoryPkgVibPackageSpecTaggedUrl taggedUrl )
      {
         title = taggedUrl.tag;
         url = taggedUrl.url;
      }

      /// <summary>
      /// override
      /// </summary>
      /// <returns>string representation of this object</returns>
      public override string ToString()
      {
         // Rendered as "title|url".
         return title + "|" + url;
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string Title
      {
         get { return title; }
      }

      /// <summary>
      /// Accessor
      /// </summary>
      public string URL
      {
         get { return url; }
      }

      private string title;
      private string url;
   }

   /// <summary>
   /// Software package
   /// </summary>
    [Serializable]
    public class SoftwarePackage
    {
        public SoftwarePackage()
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="packageID">package id</param>
        public SoftwarePackage(string packageID)
        {
            // A package known only by its id. Name and version are set to "", so ToString shows
            // the id.
            guid = packageID;
            name = "";
            version = "";
        }

        private SupportReference[] fromTaggedUrls(ImagefactoryPkgVibPackageSpecTaggedUrl[] taggedUrls)
        {
            // A null list from the server becomes an empty array, so callers can iterate without a
            // null check.
            if (taggedUrls == null) return new SupportReference[0];
            SupportReference[] supportReferences = new SupportReference[taggedUrls.Length];
            for (int i = 0; i < taggedUrls.Length; ++i )
            {
                supportReferences[i] = new SupportReference(taggedUrls[i]);
            }
            return supportReferences;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="vibPkgSpec">XmlConvert result from IF server</param>
        public SoftwarePackage(ImagefactoryPkgVibPackageSpec vibPkgSpec)
        {
            this.fromComponentSpec(vibPkgSpec);
            this.description = vibPkgSpec.description;
            this.urls = fromTaggedUrls(vibPkgSpec.linkedInfo);
            // An acceptance level that cannot be parsed becomes CommunitySupported.
            this.acceptanceLevel = AcceptanceConverter.ToAcceptance(vibPkgSpec.acceptanceLevel);

            // vibPkgSpec.relation must be non-null. Null lists inside it become empty arrays.
            depends = fromComponentRelationList(vibPkgSpec.relation.depends);
            conflicts = fromComponentRelationList(vibPkgSpec.relation.conflicts);
            replaces = fromComponentRelationList(vibPkgSpec.relation.replaces);
            provides = fromComponentSpecList(vibPkgSpec.provides);
            liveInstallOk = vibPkgSpec.liveInstallAllowed;
            liveRemoveOk = vibPkgSpec.liveRemovalAllowed;
            maintModeRequired = vibPkgSpec.maintenanceModeRequired;
            statelessReady = vibPkgSpec.statelessReady;
            swTags = vibPkgSpec.swTags;
            hwPlatform = vibPkgSpec.hwplatform;
        }

        /// <summary>
        /// Constructor used by the serializer
        /// </summary>
        /// <param name="compSpec">XmlConvert result from IF server</param>
        public SoftwarePackage(ImagefactoryPkgComponentSpec compSpec)
        {
            this.fromComponentSpec(compSpec);
        }

        private void fromComponentSpec(object component)
        {
            // Throws InvalidCastException if given anything other than an
            // ImagefactoryPkgComponentSpec.
            ImagefactoryPkgComponentSpec comp = (ImagefactoryPkgComponentSpec)component;
            this.name = comp.name;
            this.version = comp.versionStr;
            this.vendor = comp.vendor;
            this.guid = comp.Guid;
            this.summary = comp.summary;
            this.sourceUrls = comp.sourceUrl;
            this.releaseDate = comp.releaseDateTime;
        }

        /// <summary>
        /// Serialize this object to the imagefactory componentspec object.
        /// </summary>
        /// <returns>an imagefactory componentSpec object corresponding to this object.</returns>
        public ImagefactoryPkgComponentSpec ToComponentSpec()
        {
            // Only identity, version, vendor, source and date fields are written; summary and the
            // package details are not included.
            ImagefactoryPkgComponentSpec spec = new ImagefactoryPkgComponentSpec();
            spec.name = this.name;
            spec.versionStr = this.version;
            spec.Guid = this.guid;
            spec.vendor = this.vendor;
            spec.sourceUrl = this.sourceUrls;
            spec.releaseDateTime = this.releaseDate;
            return spec;
        }
        private static SoftwareConstraint[] fromComponentRelationList(ImagefactoryPkgComponentRelation[] relations)
        {
            List<SoftwareConstraint> constraints = new List<SoftwareConstraint>();

            if (relations != null)
            {
                foreach (ImagefactoryPkgComponentRelation rel in relations)
                {
                    constraints.Add(new SoftwareConstraint(rel));
                }
            }

            return constraints.ToArray();
        }

        private static SoftwareProvide[] fromComponentSpecList(ImagefactoryPkgComponentSpec[] specs)
        {
            List<SoftwareProvide> provides = new List<SoftwareProvide>();

            if (specs != null)
            {
                foreach (ImagefactoryPkgComponentSpec spec in specs)
                {
                    provides.Add(new SoftwareProvide(spec));
                }
            }

            return provides.ToArray();
        }
        /// <summary>
        /// override
        /// </summary>
        /// <returns>string representation of this object</returns>
        public override string ToString()
        {
            // Falls back to the id when either the name or the version is empty.
            if (name != "" && version != "")
            {
                return name + " " + version;
            }
            else
            {
                return guid;
            }
        }

        /// <summary>
        /// override
        /// </summary>
        /// <param name="obj">object being compared</param>
        /// <returns>true if equiv, else false</returns>
        public override bool Equals(object obj)
        {
            if (obj is SoftwarePackage)
            {
                SoftwarePackage other = (SoftwarePackage)obj;
                // Identity is the guid alone; name and version play no part in Equals or
                // GetHashCode.
                return guid == other.guid;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// override
        /// </summary>
        /// <returns>hashcode for this object</returns>
        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }

        /// <summary>
        /// Accessor
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Accessor
        /// </summary>
        public string Version
        {
            get { return version; }
        }

        /// <summary>
        /// Accessor
        /// </summary>
        public SoftwareVersion VersionObject
        {
            // Unlike the other VersionObject getters, this one throws ArgumentException for an
            // empty or null version.
            get { return new SoftwareVersion(version); }
        }

        /// <summary>
        /// Accessor
        /// </summary>
        public string Vendor
        {
            get { return vendor; }
        }

        public string Summary
        {
            get { return summary; }
        }

        public string Description
        {
            get { return description; }
        }

        public SupportReference[] ReferenceURLs
        {
            get { return urls; }
        }

        public DateTime CreationDate
        {
            get { return releaseDate; }
        }

        public SoftwareConstraint[] Depends
        {
            get { return depends; }
        }

        public SoftwareConstraint[] Conflicts
        {
            get { return conflicts; }
        }

        public SoftwareConstraint[] Replaces
        {
            get { return replaces; }
        }

        public SoftwareProvide[] Provides
        {
            get { return provides; }
        }

        public AcceptanceLevels AcceptanceLevel
        {
            get { return acceptanceLevel; }
        }

        public bool MaintenanceMode
        {
            get { return maintModeRequired; }
        }

        /// <summary>
        /// Is it OK to install this package without requesting a maintenance mode
        /// </summary>
        public bool LiveInstallOk
        {
            get { return liveInstallOk; }
        }

        /// <summary>
        /// Is it OK to remove this package without requesting a maintenance mode
        /// </summary>
        public bool LiveRemoveOk
        {
            get { return liveRemoveOk; }
        }

        /// <summary>
        /// Source URLs for the package
        /// </summary>
        public string[] SourceUrls
        {
            get { return sourceUrls; }
        }

        public string Guid
        { get { return guid; } }

        /// <summary>
        /// True if this package is stateless ready
        /// </summary>
        public bool StatelessReady
        {
            get { return this.statelessReady; }
        }

        /// <summary>
        /// Tags that classify this package
        /// </summary>
        public string[] Tags
        { get { return swTags; } }

        public string[] HwPlatforms
        {
            get { return this.hwPlatform; }
        }

        private string name;
        private string version;
        private string vendor;
        private string guid;
        private string summary;
        private string description;
        private SupportReference[] urls;
        private DateTime releaseDate;
        private AcceptanceLevels acceptanceLevel;
        private string[] sourceUrls;

        private SoftwareConstraint[] depends;
        private SoftwareConstraint[] conflicts;
        private SoftwareConstraint[] replaces;
        private SoftwareProvide[] provides;
        private bool liveInstallOk;
        private bool liveRemoveOk;
        private bool maintModeRequired;
        private bool statelessReady;
        private string[] swTags;
        private string[] hwPlatform;
    }
}

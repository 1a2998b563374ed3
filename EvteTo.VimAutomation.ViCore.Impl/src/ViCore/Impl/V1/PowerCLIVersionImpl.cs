using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   #region Type declarations

   /// <summary>
   /// Use the Get-PowerCLIVersion cmdlet to get information about the currently installed EvteTo PowerCLI version.
   /// </summary>
   public class PowerCLIVersionImpl :
      Interop.V1.PowerCLIVersionInterop, ViCore.Types.V1.PowerCLIVersion
   {
      #region Fields and Properties
      private readonly int _build;
      private readonly string _company;
      private readonly string _copyright;
      private readonly int _major;
      private readonly int _minor;
      private readonly int _revision;
      private readonly string _userFriendlyVersion;
      private readonly SnapinVersion[] _snapinVersions;

      /// <summary>
      /// Gets the major version component of the PowerCLI version.
      /// </summary>
      public int Major
      {
         get
         {
            return _major;
         }
      }

      /// <summary>
      /// Gets the minor version component of the PowerCLI version.
      /// </summary>
      public int Minor
      {
         get
         {
            return _minor;
         }
      }

      /// <summary>
      /// Gets the build version component of the PowerCLI version.
      /// </summary>
      public int Build
      {
         get
         {
            return _build;
         }
      }

      /// <summary>
      /// Gets the revision version component of the PowerCLI version.
      /// </summary>
      public int Revision
      {
         get
         {
            return _revision;
         }
      }

      /// <summary>
      /// Gets the copyright information of the PowerCLI version.
      /// </summary>
      public string Copyright
      {
         get
         {
            return _copyright;
         }
      }

      /// <summary>
      /// Company information of the PowerCLI version.
      /// </summary>
      public string Company
      {
         get
         {
            return _company;
         }
      }

      /// <summary>
      /// Gets user friendly string of the PowerCLI name and version.
      /// </summary>
      public string UserFriendlyVersion
      {
         get
         {
            return _userFriendlyVersion;
         }
      }

      /// <summary>
      /// Gets information about all modules that are part of the PowerCLI.
      /// </summary>
      public SnapinVersion[] SnapinVersions
      {
         get
         {
            return _snapinVersions;
         }
      }
      #endregion

      #region Constructors

      internal PowerCLIVersionImpl(int major, int minor, int build, int revision, 
                                   string copyright, string company, 
                                   string userFriendlyVersion, SnapinVersion[] snapinVersions)
      {
         _major = major;
         _minor = minor;
         _build = build;
         _revision = revision;
         _copyright = copyright;
         _company = company;
         _userFriendlyVersion = userFriendlyVersion;
         // The array is kept by reference, so any change a caller makes to it after construction
         // shows up in SnapshotVersions.
         _snapinVersions = snapinVersions;
      }
      #endregion

      #region Public Methods

      /// <summary>
      /// Returns only the friendly string, so formatting a version object prints the product name
      /// and version rather than the separate numeric components.
      /// </summary>
      public override string ToString()
      {
         return UserFriendlyVersion;
      }
      #endregion
   }
   #endregion
}

using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents a PowerCLI version.
   /// </summary>
   public interface PowerCLIVersion
   {
      /// <summary>
      /// Gets the first part of the PowerCLI version.
      /// </summary>
      int Major { get; }

      /// <summary>
      /// Gets the second part of the PowerCLI version.
      /// </summary>
      int Minor { get; }

      /// <summary>
      /// Gets the third part of the PowerCLI version.
      /// </summary>
      int Build { get; }

      /// <summary>
      /// Gets the fourth part of the PowerCLI version.
      /// </summary>
      int Revision { get; }

      string Copyright { get; }

      string Company { get; }

      string UserFriendlyVersion { get; }

      /// <summary>
      /// Gets the versions of all snap-ins.
      /// </summary>
      SnapinVersion[] SnapinVersions { get; }
   }
}

using System;

namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// Name and version of one module assembly that is part of the product.
   /// </summary>
   public class SnapinVersion
   {
      public SnapinVersion(string name, Version version)
      {
         Name = name;
         Version = version ?? new Version(0, 0);
      }

      public string Name { get; private set; }

      public Version Version { get; private set; }

      public int Major { get { return Version.Major; } }

      public int Minor { get { return Version.Minor; } }

      public int Build { get { return Version.Build; } }

      public int Revision { get { return Version.Revision; } }

      public override string ToString()
      {
         return string.Format("{0} {1}", Name, Version);
      }
   }
}

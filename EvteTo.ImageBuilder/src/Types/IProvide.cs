using System;

namespace EvteTo.ImageBuilder.Types {
   /// <summary>
   /// Something a package provides, which a <see cref="SoftwareConstraint"/> can be matched against:
   /// a component name and an optional version.
   /// </summary>
   public interface IProvide {
      string Name { get; }

      string Version { get; }
   }
}

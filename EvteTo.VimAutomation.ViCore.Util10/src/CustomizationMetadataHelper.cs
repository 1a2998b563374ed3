using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Util10
{
   /// <summary>
   /// What the services need to know about the extension properties users added: the extension
   /// data the properties of a type read, so it can be retrieved with the objects.
   /// </summary>
   public static class CustomizationMetadataHelper
   {
      /// <summary>
      /// The extension data paths the extension properties of the type are based on; null when
      /// the type has no extension properties.
      /// </summary>
      public static List<string> GetHintPathForType(Type type)
      {
         return CustomizationMetadataRepository.GetHintPaths(type);
      }
   }
}

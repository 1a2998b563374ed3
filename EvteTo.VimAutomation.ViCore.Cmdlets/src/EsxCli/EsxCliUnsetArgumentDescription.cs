using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
   /// <summary>
   /// Internal helper class which carries information about 
   /// the type as well as the optional state of an input 
   /// argument (parameter) of an external API method. 
   /// This class is used by the <see cref="EsxCliWrappingFactoryV2"/>
   /// </summary>
   internal class EsxCliUnsetArgumentDescription
   {
      private readonly string _typeName;
      private readonly bool _optional;

      /// <summary>
      /// Initializes an instance of the EsxCliUnsetArgumentDescription
      /// class.
      /// </summary>
      public EsxCliUnsetArgumentDescription(
         string typeName,
         bool optional)
      {
         _typeName = typeName;
         _optional = optional;
      }

      /// <summary>
      /// Overrides the standard ToString() method to return the class
      /// as a human readable string.
      /// </summary>
      public override string ToString()
      {
         // A required string argument gives "[string]"; an optional one gives "[string],
         // optional". The result is then placed into the localized resource format.
         string optionalText = _optional
            ? string.Format("[{0}], {1}", _typeName, "optional")
            : string.Format("[{0}]", _typeName);

         return string.Format(Strings.ViCore_EsxCliUnsetArgumentDescription, optionalText);
      }
   }
}

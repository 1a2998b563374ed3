using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   /// <summary>
   /// A node in the command tree, such as a namespace or command group.
   /// </summary>
   public interface EsxCliElement : VIObjectCore
   {
      /// <summary>
      /// Id of this element.
      /// </summary>
      string Id { get; }

      /// <summary>
      /// Name of this element.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Fullname of this element.
      /// </summary>
      string FullName { get; }

      /// <summary>
      /// Get the help about the element.
      /// </summary>
      /// <returns>EsxCliHelp</returns>
      EsxCliHelp help();

      /// <summary>
      /// Get the help about the method.
      /// </summary>
      /// <returns>EsxCliMethodHelp</returns>
      EsxCliMethodHelp help(string methodName);
   }
}

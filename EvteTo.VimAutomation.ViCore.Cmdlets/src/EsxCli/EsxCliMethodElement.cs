namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
   /// <summary>
   /// Class representing an ESXCli method, which will be wrapped in a PSObject 
   /// when extending it.
   /// </summary>
   internal class EsxCliMethodElement
   {
      /// <summary>
      /// Only the name is stored; the callable members are attached to the wrapping PSObject.
      /// </summary>
      public string Name { get; private set; }

      public EsxCliMethodElement(string name)
      {
         this.Name = name;
      }
   }
}

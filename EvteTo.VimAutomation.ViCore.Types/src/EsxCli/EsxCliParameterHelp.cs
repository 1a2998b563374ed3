namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   using System.Linq;

   /// <summary>
   /// The esxcli parameter HELP object for responses.
   /// Will be used from commandlets that implement the Get-EsxCliHelp.
   /// </summary>
   public interface EsxCliParameterHelp 
   {          
      /// <summary>Parameter display name.(readonly property) </summary>
      string DisplayName { get; }

      /// <summary>Full display name of the method the parameter is for.(readonly property) </summary>
      string MethodFullDisplayName { get; }
     
       /// <summary>Name.(readonly property) </summary>
      string Name { get; }

      /// <summary>Help.(readonly property) </summary>
      string Help { get; }     
      
      /// <summary>Constraint.(readonly property) </summary>
      string[] Constraint { get; }

      /// <summary>Default value.(readonly property) </summary>
      string Default { get; }

      /// <summary>Aliases.(readonly property) </summary>
      string[] Aliases { get; }      
   }   
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

   /// <summary>
   /// Help information for an ESXCLI element.
   /// </summary>
   public class EsxCliHelpImpl : EsxCliHelpInterop
   {
       private readonly string _displayName;
       private readonly string _fullDisplayName;
       private readonly string _name;
       private readonly string _help;
       /// <summary>
       /// Not readonly, unlike the other fields, because child help is assigned after construction
       /// through the internal setter.
       /// </summary>
       private List<EsxCliHelp> _childElement;
       /// <summary>
       /// Method help is stored as the list that was passed in, so a null list stays null.
       /// </summary>
       private readonly List<EsxCliMethodHelp> _method;

      /// <summary>
      /// Creates a new instance of EsxCliHelpImpl.
      /// </summary>
      /// <param name="displayName"></param>
      /// <param name="fullDisplayName"></param>
      /// <param name="name"></param>
      /// <param name="help"></param>
      /// <param name="method"></param>
      internal EsxCliHelpImpl(
         string displayName,
         string fullDisplayName,
         string name,
         string help,
         List<EsxCliMethodHelp> method)
      {
         // Any argument may be null; nothing is checked here.
         _displayName = displayName;
         _fullDisplayName = fullDisplayName;
         _name = name;
         _help = help;
         _method = method;
      }

      /// <summary>
      /// Returns a friendly name indicating that this instance is an EsxCliHelp instance.
      /// </summary>
      public string DisplayName
      {
         // Passes the field through; nothing is computed here.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _displayName; }
      }

      /// <summary>
      /// Returns a friendly name indicating that this instance is an EsxCliHelp instance.
      /// </summary>
      public string FullDisplayName
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _fullDisplayName; }
      }

      /// <summary>
      /// Returns the friendly name of the ESXCLI Element.
      /// </summary>
      public string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _name; }
      }

      /// <summary>
      /// Returns the help text of the current ESXCLI Element.
      /// </summary>
      public string Help
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _help; }
      }

      /// <summary>
      /// Returns the collection of child elements for this element.
      /// </summary>
      public List<EsxCliHelp> ChildElement
      {
         // Null until a child list is assigned, so readers must handle a missing child list.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _childElement; }

         [System.Diagnostics.DebuggerStepThrough]
         internal set { _childElement = value;  }
      }

      /// <summary>
      /// Returns the collection of methods exposed on this element.
      /// </summary>
      public List<EsxCliMethodHelp> Method
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _method; }
      }

      #region Overriden methods

      /// <summary>
      /// Gets the string representation of the current view.
      /// 
      /// Returns the display name.
      /// </summary>
      /// <returns>Returns the string representation of the current view.</returns>
      public override string ToString()
      {
         // The display name is what a shell shows when it prints this object.
         return _displayName;
      }
      #endregion
   }
}
